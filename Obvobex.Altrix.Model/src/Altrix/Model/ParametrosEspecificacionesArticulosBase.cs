/*
 * Holds one row of a six-column table in an inner data object and wraps it in an entity that
 * tracks edits, change state and copies. Each column setter writes into entityData, moves an
 * Unchanged entity to Changed, and raises ColumnChanging, ColumnChanged and PropertyChanged;
 * ColumnChanged also tells the parent list, unless events are suppressed or an edit is open.
 * BeginEdit snapshots entityData into backupData, and CancelEdit puts it back. AcceptChanges
 * snapshots it into _originalData, which the change checks compare against and CancelChanges
 * restores. Copies go through MakeCopyOf with a dictionary of finished copies, so a shared related
 * object is copied once.
 */
#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entity base class for the <c>Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"</c> Entity.
	///		This file contains the base implementation of all methods and the most basic properties.
	///	</summary>
	[Serializable, CLSCompliant(true)]
	public abstract class ParametrosEspecificacionesArticulosBase 
		: EntityBase,
			IParametrosEspecificacionesArticulos,
			IEntityId<ParametrosEspecificacionesArticulosKey>
	{
			#region Entity Data Struct	
		/// <summary>
		/// This class holds the actual entity data.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametrosEspecificacionesArticulosEntityData : System.ICloneable, Obvobex.Altrix.Model.ICloneableEx
		{
			/// <summary>
			/// Primary key value. The outer setter also copies it into EntityId, and
			/// EntityTrackingKey is built from it.
			/// </summary>
			public int IdArticuloParametroEspecificacion;
			/// <summary>
			/// Set only through the outer OriginalIdArticuloParametroEspecificacion property and by
			/// copying. The key setter leaves it alone, so it keeps the earlier key across a key
			/// change.
			/// </summary>
			public int OriginalIdArticuloParametroEspecificacion;
			/// <summary>
			/// Starts as an empty string, not null, so a new entity passes the NotNull rule for
			/// IdArticulo until something assigns null.
			/// </summary>
			public string IdArticulo = string.Empty;
			public int IdParametroEspecificacion = (int)0;
			/// <summary>
			/// The three optional text columns start as null. ValueEquals treats null and "" as
			/// different values.
			/// </summary>
			public string ValorMaximo = null;
			public string ValorMinimo = null;
			public string Observaciones = null;
			/// <summary>
			/// Related objects are held only in memory; the outer properties that expose them are
			/// XmlIgnore.
			/// </summary>
			private Articulos _idArticuloSource = null;
			private ParametrosEspecificaciones _idParametroEspecificacionSource = null;
			/// <summary>
			/// Created on first read by ParamEspecArticulosClientesCollection.
			/// </summary>
			private TList<ParamEspecArticulosClientes> _paramEspecArticulosClientesIdArticuloParametroEspecificacion;

			#region Source Properties
            /// <summary>
            /// Gets or sets the related Articulos for property IdArticuloSource.
            /// </summary>
            [XmlIgnore, Browsable(false),]
            public virtual Articulos IdArticuloSource
            {
                get { return this._idArticuloSource; }
                set { this._idArticuloSource = value; }
            }
            
            /// <summary>
            /// Gets or sets the related ParametrosEspecificaciones for property IdParametroEspecificacionSource.
            /// </summary>
            [XmlIgnore, Browsable(false),]
            public virtual ParametrosEspecificaciones IdParametroEspecificacionSource
            {
                get { return this._idParametroEspecificacionSource; }
                set { this._idParametroEspecificacionSource = value; }
            }
            #endregion

			#region One To Many
			public TList<ParamEspecArticulosClientes> ParamEspecArticulosClientesCollection
			{
				get
				{
					// A null field, whether never set or set to null, is replaced by a new empty
					// list, so this getter never returns null.
					if( _paramEspecArticulosClientesIdArticuloParametroEspecificacion == null )
					{
						_paramEspecArticulosClientesIdArticuloParametroEspecificacion = new TList<ParamEspecArticulosClientes>();
					}
					return _paramEspecArticulosClientesIdArticuloParametroEspecificacion;
				}
				set { _paramEspecArticulosClientesIdArticuloParametroEspecificacion = value; }
			}
			#endregion

			#region Our Additional Properties
			///<summary>
			///	EntityState property, for internal use only, otherwise is like a complete clone.
			///</summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// New data starts as Added. Setters only move Unchanged to Changed, so a new entity
			/// stays Added through edits.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion

			///<summary>
			///	Creates a deep copy of the entire Entity.
			///</summary>
			public object Clone()
			{
				// Strings are immutable, so sharing them is enough for the scalar fields. Related
				// objects are copied through the overload without a dictionary, so no record of
				// earlier copies is kept here.
				ParametrosEspecificacionesArticulosEntityData _tmp = new ParametrosEspecificacionesArticulosEntityData();
					
				_tmp.IdArticuloParametroEspecificacion = this.IdArticuloParametroEspecificacion;
				_tmp.OriginalIdArticuloParametroEspecificacion = this.OriginalIdArticuloParametroEspecificacion;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdParametroEspecificacion = this.IdParametroEspecificacion;
				_tmp.ValorMaximo = this.ValorMaximo;
				_tmp.ValorMinimo = this.ValorMinimo;
				_tmp.Observaciones = this.Observaciones;
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = ParametrosEspecificacionesArticulosBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdParametroEspecificacionSource != null)
					_tmp.IdParametroEspecificacionSource = ParametrosEspecificacionesArticulosBase.MakeCopyOf(this.IdParametroEspecificacionSource) as ParametrosEspecificaciones;
				// Checks the backing field rather than the property, so an untouched list is not
				// created just to be copied and the copy's list stays null.
				if (this._paramEspecArticulosClientesIdArticuloParametroEspecificacion != null)
					_tmp.ParamEspecArticulosClientesCollection = (TList<ParamEspecArticulosClientes>)ParametrosEspecificacionesArticulosBase.MakeCopyOf(this.ParamEspecArticulosClientesCollection);
				// The state is copied too, so a backup restored by CancelEdit brings back the
				// state from before the edit.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			///<summary>
			///	Creates a deep copy of the entire Entity.
			///</summary>
			///<param name="existingCopies">Provide an object which will contain any existing copies that you might already have when you start.
			///<br />This is used to stop infinite loops when you have a circular reference.</param>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced so the Contains lookups below can run.
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				ParametrosEspecificacionesArticulosEntityData _tmp = new ParametrosEspecificacionesArticulosEntityData();
					
				_tmp.IdArticuloParametroEspecificacion = this.IdArticuloParametroEspecificacion;
				_tmp.OriginalIdArticuloParametroEspecificacion = this.OriginalIdArticuloParametroEspecificacion;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdParametroEspecificacion = this.IdParametroEspecificacion;
				_tmp.ValorMaximo = this.ValorMaximo;
				_tmp.ValorMinimo = this.ValorMinimo;
				_tmp.Observaciones = this.Observaciones;
				// If this related object was already copied in the same operation, that copy is
				// reused instead of copying again. A shared reference therefore maps to one copy,
				// and a cycle does not recurse forever.
				if (this.IdArticuloSource != null)
				if (existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = ParametrosEspecificacionesArticulosBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdParametroEspecificacionSource != null)
				if (existingCopies.Contains(this.IdParametroEspecificacionSource))
					_tmp.IdParametroEspecificacionSource = existingCopies[this.IdParametroEspecificacionSource] as ParametrosEspecificaciones;
				else
					_tmp.IdParametroEspecificacionSource = ParametrosEspecificacionesArticulosBase.MakeCopyOf(this.IdParametroEspecificacionSource, existingCopies) as ParametrosEspecificaciones;
				
				// Unlike Clone(), this reads through the property, whose getter creates an empty
				// list. The copy therefore always gets a list, even if the source never had one.
				_tmp.ParamEspecArticulosClientesCollection = (TList<ParamEspecArticulosClientes>)ParametrosEspecificacionesArticulosBase.MakeCopyOf(this.ParamEspecArticulosClientesCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}
			#endregion
		#region Variable Declarations
		/// <summary>
		/// Current values. Every property reads and writes here. CancelEdit and CancelChanges
		/// replace the whole object.
		/// </summary>
		private ParametrosEspecificacionesArticulosEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. While it is null, IsPropertyChanged and HasDataChanged
		/// report a change for every column.
		/// </summary>
		private ParametrosEspecificacionesArticulosEntityData _originalData;
		/// <summary>
		/// Snapshot taken at BeginEdit, restored by CancelEdit and dropped by EndEdit.
		/// </summary>
		private ParametrosEspecificacionesArticulosEntityData backupData;

		/// <summary>
		/// Key used to trach changes
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. A nested BeginEdit does not take a new
		/// snapshot, and parent notifications are held back while it is true.
		/// </summary>
		private bool inTxn = false;
		#endregion 
		
		#region Parent/Child Members
        /// <summary>
        /// The owning list is not serialized. It is set through ParentCollection and cleared by
        /// Dispose.
        /// </summary>
        [field: NonSerializedAttribute()]
		[XmlIgnore, Browsable(false)]
		private TList<ParametrosEspecificacionesArticulos> parentCollection;
		#endregion
	
		#region Custom Methods
		/// <summary>
        ///		Method 'ParametrosEspecificacionesArticulosBase'
        /// </summary>
        public ParametrosEspecificacionesArticulosBase()
        {
            // No _originalData exists yet, so every change check returns true until AcceptChanges
            // is called.
            entityData = new ParametrosEspecificacionesArticulosEntityData();
            backupData = null;
        }

        /// <summary>
        ///		Method 'ParametrosEspecificacionesArticulosBase'
        /// </summary>
        public ParametrosEspecificacionesArticulosBase(int _idArticuloParametroEspecificacion, System.String _idArticulo, int _idParametroEspecificacion, System.String _valorMaximo, System.String _valorMinimo, System.String _observaciones)
        {
            this.entityData = new ParametrosEspecificacionesArticulosEntityData();
            this.backupData = null;

			// Assigning through the properties, not the fields, raises the column events and keeps
			// EntityId in step. Because the state starts as Added, it stays Added.
			this.IdArticuloParametroEspecificacion = _idArticuloParametroEspecificacion;
			this.IdArticulo = _idArticulo;
			this.IdParametroEspecificacion = _idParametroEspecificacion;
			this.ValorMaximo = _valorMaximo;
			this.ValorMinimo = _valorMinimo;
			this.Observaciones = _observaciones;
		}
		
		/// <summary>
		///		Static create method.
		/// </summary>
		public static ParametrosEspecificacionesArticulos CreateParametrosEspecificacionesArticulos(int _idArticuloParametroEspecificacion, System.String _idArticulo, int _idParametroEspecificacion, System.String _valorMaximo, System.String _valorMinimo, System.String _observaciones)
        {
            // Builds the concrete subclass with its parameterless constructor, then sets each
            // column through its property, so the same events and key updates happen as in the
            // parameterized constructor.
            ParametrosEspecificacionesArticulos newParametrosEspecificacionesArticulos = new ParametrosEspecificacionesArticulos();

			newParametrosEspecificacionesArticulos.IdArticuloParametroEspecificacion = _idArticuloParametroEspecificacion;
			newParametrosEspecificacionesArticulos.IdArticulo = _idArticulo;
			newParametrosEspecificacionesArticulos.IdParametroEspecificacion = _idParametroEspecificacion;
			newParametrosEspecificacionesArticulos.ValorMaximo = _valorMaximo;
			newParametrosEspecificacionesArticulos.ValorMinimo = _valorMinimo;
			newParametrosEspecificacionesArticulos.Observaciones = _observaciones;
	
			return newParametrosEspecificacionesArticulos;
		}
		#endregion
		
		
		#region Int32 Property IdArticuloParametroEspecificacion
		[Description("")]
  		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdArticuloParametroEspecificacion
		{
			get
			{
				return entityData.IdArticuloParametroEspecificacion;
			}

			set
			{
				// An equal value returns at once, so no events fire and EntityState does not
				// change.
				if(entityData.IdArticuloParametroEspecificacion == value)
					return;

				// ColumnChanging carries the old value; ColumnChanged, below, carries the new one.
				OnColumnChanging(ParametrosEspecificacionesArticulosColumn.IdArticuloParametroEspecificacion, entityData.IdArticuloParametroEspecificacion);
				entityData.IdArticuloParametroEspecificacion = value;
				// Keeps the key object in step with the column. Reading EntityId builds the key
				// object if it does not exist yet.
				EntityId.IdArticuloParametroEspecificacion = value;
				// Only Unchanged moves to Changed; any other state is left as it is.
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesArticulosColumn.IdArticuloParametroEspecificacion, entityData.IdArticuloParametroEspecificacion);
				OnPropertyChanged("IdArticuloParametroEspecificacion");
			}
		}		

        /// <summary>
        ///	This property can be used to see the original primary key value of the IdArticuloParametroEspecificacion field.
        ///  Useful for logic that involves changing primary key values.	
        /// </summary>
        [Browsable(false)]
		public virtual System.Int32 OriginalIdArticuloParametroEspecificacion
		{
			get
			{
				return entityData.OriginalIdArticuloParametroEspecificacion;
			}
			set
			{
				// Unlike the column setters, this raises no events and leaves EntityState
				// unchanged.
				entityData.OriginalIdArticuloParametroEspecificacion = value;
			}
		}		
		#endregion	
		
		#region String Property IdArticulo
		[Description("")]
  		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
			}

			set
			{
				// For strings, == compares contents, so assigning an equal string fires nothing.
				// Null and "" count as different values and do fire.
				if(entityData.IdArticulo == value)
					return;

				OnColumnChanging(ParametrosEspecificacionesArticulosColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesArticulosColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		#endregion
		
		#region Int32 Property IdParametroEspecificacion
		[Description("")]
  		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdParametroEspecificacion
		{
			get
			{
				return entityData.IdParametroEspecificacion;
			}

			set
			{
				// Same order as the other setters: early exit, changing event, store, state,
				// changed event, property notification.
				if(entityData.IdParametroEspecificacion == value)
					return;

				OnColumnChanging(ParametrosEspecificacionesArticulosColumn.IdParametroEspecificacion, entityData.IdParametroEspecificacion);
				entityData.IdParametroEspecificacion = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesArticulosColumn.IdParametroEspecificacion, entityData.IdParametroEspecificacion);
				OnPropertyChanged("IdParametroEspecificacion");
			}
		}
		#endregion
		
		#region String Property ValorMaximo
		[Description("")]
  		[Bindable(BindableSupport.Yes)]
		public virtual System.String ValorMaximo
		{
			get
			{
				return entityData.ValorMaximo;
			}

			set
			{
				// Null and "" differ here, so changing one to the other counts as an edit.
				if(entityData.ValorMaximo == value)
					return;

				OnColumnChanging(ParametrosEspecificacionesArticulosColumn.ValorMaximo, entityData.ValorMaximo);
				entityData.ValorMaximo = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesArticulosColumn.ValorMaximo, entityData.ValorMaximo);
				OnPropertyChanged("ValorMaximo");
			}
		}
		#endregion
		
		#region String Property ValorMinimo
		[Description("")]
  		[Bindable(BindableSupport.Yes)]
		public virtual System.String ValorMinimo
		{
			get
			{
				return entityData.ValorMinimo;
			}

			set
			{
				// A null value is allowed; validation checks only the length, up to 4000.
				if(entityData.ValorMinimo == value)
					return;

				OnColumnChanging(ParametrosEspecificacionesArticulosColumn.ValorMinimo, entityData.ValorMinimo);
				entityData.ValorMinimo = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesArticulosColumn.ValorMinimo, entityData.ValorMinimo);
				OnPropertyChanged("ValorMinimo");
			}
		}
		#endregion
		
		#region String Property Observaciones
		[Description("")]
  		[Bindable(BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones;
			}

			set
			{
				// A null value is allowed; validation checks only the length, up to 2048.
				if(entityData.Observaciones == value)
					return;

				OnColumnChanging(ParametrosEspecificacionesArticulosColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged) 
				   this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesArticulosColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		#endregion
		

		#region Source Property IdArticuloSource
		/// <summary>
		/// Gets or sets the related Articulos 
		/// for the IdArticulo property. 
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get
			{
				// Source properties live in entityData, so CancelEdit and CancelChanges replace
				// them along with the columns. Setting one raises no events, does not change
				// EntityState and does not update IdArticulo.
				return entityData.IdArticuloSource;
			}
			set {entityData.IdArticuloSource = value;}
		}		
		#endregion	
		
		#region Source Property IdParametroEspecificacionSource
		/// <summary>
		/// Gets or sets the related ParametrosEspecificaciones 
		/// for the IdParametroEspecificacion property. 
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual ParametrosEspecificaciones IdParametroEspecificacionSource
		{
			get
			{
				// Same as IdArticuloSource: stored in entityData, with no events and no change to
				// the IdParametroEspecificacion column.
				return entityData.IdParametroEspecificacionSource;
			}
			set {entityData.IdParametroEspecificacionSource = value;}
		}		
		#endregion	
		
		#region One To Many Property ParamEspecArticulosClientesCollection
		/// <summary>
		/// One To Many Collection Property for ParamEspecArticulosClientes.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParamEspecArticulosClientes> ParamEspecArticulosClientesCollection
		{
			// Reads go through the data object's lazy getter, so the result is never null.
			get { return entityData.ParamEspecArticulosClientesCollection; }
			set { entityData.ParamEspecArticulosClientesCollection = value; }
		}
		#endregion

		#region Validation
		/// <summary>
		/// Makes sure the values in the object are valid.
		/// </summary>
		protected override void AddValidationRules()
		{	
			// IdArticulo must be non-null and at most 20 characters; the other text columns have
			// only length limits. The key and IdParametroEspecificacion get no rules here.
			ValidationRules.AddRule(CommonRules.NotNull,
								new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
						new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
						new CommonRules.MaxLengthRuleArgs("ValorMaximo", "Valor Maximo", 4000));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
						new CommonRules.MaxLengthRuleArgs("ValorMinimo", "Valor Minimo", 4000));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
						new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));	
			// Lets outside code add rules after the built-in ones; handlers receive this instance.
			if (ParametrosEspecificacionesArticulosBase.AfterAddValidationRules != null)
				ParametrosEspecificacionesArticulosBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// Static, so one subscription applies to every instance and stays attached until it is
		/// removed.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region IComponent Members

		#region Properties

		/// <summary>
		/// The name of the underlying table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "ParametrosEspecificacionesArticulos"; }
		}

		/// <summary>
		/// The column names of the underlying table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each call, so callers may change it without affecting
				// one another. Its order matches the constructor parameters and ToString.
				return new string[] {"IdArticuloParametroEspecificacion", "IdArticulo", "IdParametroEspecificacion", "ValorMaximo", "ValorMinimo", "Observaciones"};
			}
		}

		/// <summary>
		/// Event fields are not serialized, so subscribers are not carried along with a serialized
		/// entity.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event ParametrosEspecificacionesArticulosEventHandler ColumnChanging;
		
		[field: NonSerializedAttribute()]
		public event ParametrosEspecificacionesArticulosEventHandler ColumnChanged;
		
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				// Copying the delegate to a local means an unsubscribe between the null check and
				// the call cannot leave a null to invoke.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion

		#region IEditableObject and INotifyPropertyChanging
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open keeps the first snapshot, so CancelEdit
			// always goes back to the state before the first BeginEdit.
			if (!inTxn)
			{
				// The data clone includes EntityState and copies of related objects and the child
				// list.
				backupData =  entityData.Clone() as ParametrosEspecificacionesArticulosEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			// Calling CancelEdit with no open edit does nothing.
			if (inTxn)
			{
				// The whole data object is swapped out, so columns, related objects and
				// EntityState all revert to the backup copies. Those are copies, not the instances
				// held before the edit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// An entity added through data binding and then cancelled is removed from its
				// parent list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) parentCollection.Remove((ParametrosEspecificacionesArticulos) this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if( inTxn )
			{
				backupData = null;
				// When nothing is dirty, the state is left as it is. When dirty, an entity added
				// through binding becomes Added; any other entity moves from Unchanged to Changed.
				if( this.IsDirty )
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared whether or not the entity was dirty, so a later CancelEdit will not
				// remove it from the list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection;}
			// A value that is not a list of this entity type becomes null through the as cast.
			set {parentCollection = value as TList<ParametrosEspecificacionesArticulos>;}
		}
		
		private void OnEntityChanged()
		{
			// Edits made inside BeginEdit and EndEdit do not notify the parent list column by
			// column.
			if( !SuppressEntityEvents && !inTxn )
			{
				if (this.parentCollection != null)
					this.parentCollection.EntityChanged(this as ParametrosEspecificacionesArticulos);
			}
		}
           
		#endregion

		#region ICloneable

		protected virtual ParametrosEspecificacionesArticulos Copy(System.Collections.IDictionary existingCopies)
		{
			// A null dictionary starts a fresh copy operation.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}			
			ParametrosEspecificacionesArticulos _tmp = new ParametrosEspecificacionesArticulos();			
			// Registers the new copy before related objects are copied, so a path that leads back
			// to this entity finds _tmp instead of copying again.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, _tmp);
			// Suppressing events stops the setters below from raising column events or notifying a
			// parent list. They are turned back on just before returning.
			_tmp.SuppressEntityEvents = true;
					
			// The key setter also updates _tmp's EntityId.
			_tmp.IdArticuloParametroEspecificacion = this.IdArticuloParametroEspecificacion;
			_tmp.OriginalIdArticuloParametroEspecificacion = this.OriginalIdArticuloParametroEspecificacion;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.IdParametroEspecificacion = this.IdParametroEspecificacion;
			_tmp.ValorMaximo = this.ValorMaximo;
			_tmp.ValorMinimo = this.ValorMinimo;
			_tmp.Observaciones = this.Observaciones;
		// Reuses an existing copy of the related object when there is one; otherwise copies it
		// with the shared dictionary.
		if (this.IdArticuloSource != null)
		if (existingCopies.Contains(this.IdArticuloSource))
			_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
		else
			_tmp.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
		
		if (this.IdParametroEspecificacionSource != null)
		if (existingCopies.Contains(this.IdParametroEspecificacionSource))
			_tmp.IdParametroEspecificacionSource = existingCopies[this.IdParametroEspecificacionSource] as ParametrosEspecificaciones;
		else
			_tmp.IdParametroEspecificacionSource = MakeCopyOf(this.IdParametroEspecificacionSource, existingCopies) as ParametrosEspecificaciones;
		
			
			// Clone CustomFields
			foreach ( System.Collections.DictionaryEntry entry in this.CustomFields)
			{
				// Custom fields from the base entity are written one by one onto the copy.
				_tmp.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
					
			// The child list is copied with the same dictionary, so children that point back to
			// this entity resolve to _tmp.
			_tmp.ParamEspecArticulosClientesCollection = (TList<ParamEspecArticulosClientes>) MakeCopyOf(this.ParamEspecArticulosClientesCollection, existingCopies);				
			// Assigned after all setters have run, so the copy ends in the source's state whatever
			// the setters did to it.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}
		
		/// <summary>
		///	Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>ParametrosEspecificacionesArticulos Instance</returns>		
		public virtual ParametrosEspecificacionesArticulos Copy()
		{
			// Starts a fresh copy operation with no earlier copies.
			return Copy(null);
		}

		public object Clone()
		{
			return Copy(null);
		}

		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// Lets a caller that is already copying a graph pass its dictionary, so this entity
			// joins the same operation.
			return Copy(existingCopies);
		}

		/// <summary>
		///	Creates a deep copy of the object passed in.
		/// </summary>
		/// <returns>Object</returns>
		/// <param name="x">Object</param>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null. An ICloneable input is cloned; anything else throws
			// NotSupportedException.
			if (x == null) return null;
			if (x is System.ICloneable)
				return (x as System.ICloneable).Clone();
				else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		///	Creates a deep copy of the object passed in.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies to help avoid infinite recursion. 
		///	Can be null and will be assigned automatically anyway.</param>
		/// <returns>Object</returns>
		/// <param name="x">Object</param>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the dictionary is passed on. An object that is only
			// ICloneable is cloned without it, and its copy is not recorded.
			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
				else if (x is System.ICloneable)
				return (x as System.ICloneable).Clone();
				else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
	/// <summary>
	/// Performs a 'deep' copy - by cascading relations.
	///		Similar to calling Clone for the ParametrosEspecificacionesArticulos
	///		and then calling Clone for each of its collections recursively (depth-first).
	/// </summary>
	/// <returns>ParametrosEspecificacionesArticulos</returns>
	public virtual ParametrosEspecificacionesArticulos DeepCopy()
	{
		// The as cast gives null when this instance is not a ParametrosEspecificacionesArticulos.
		return EntityHelper.Clone<ParametrosEspecificacionesArticulos>(this as ParametrosEspecificacionesArticulos);
	}
	#endregion 

		#region Changed Methods
		
		public override void CancelChanges()
		{
			// Any open edit is cancelled first, restoring backupData, but entityData is then
			// replaced anyway.
			IEditableObject iObj = this;
			iObj.CancelEdit();
			this.entityData = null;
			
			// restore original values
			if( this._originalData != null )
			{
				// A clone is taken so later edits do not change the snapshot, and the next
				// CancelChanges can restore it again.
				this.entityData = this._originalData.Clone() as ParametrosEspecificacionesArticulosEntityData;
			}
			else
			{
				// With no snapshot, the entity goes back to blank data: an empty IdArticulo, zero
				// numbers, null text and the Added state.
				this.entityData = new ParametrosEspecificacionesArticulosEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is taken after the base call and is a clone, so it captures entityData
			// as it stands then, including EntityState, and later edits cannot alter it.
			this._originalData = entityData.Clone() as ParametrosEspecificacionesArticulosEntityData;
		}

        public bool IsPropertyChanged(ParametrosEspecificacionesArticulosColumn column)
        {
			// With no snapshot, every column reports as changed. For example, after AcceptChanges
			// with ValorMaximo "10", setting "12" makes ValorMaximo report true; setting "10"
			// again makes it report false.
			if (_originalData == null)
				return true;
			switch (column)
			{					
				case ParametrosEspecificacionesArticulosColumn.IdArticuloParametroEspecificacion:
					return entityData.IdArticuloParametroEspecificacion != _originalData.IdArticuloParametroEspecificacion;
				case ParametrosEspecificacionesArticulosColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case ParametrosEspecificacionesArticulosColumn.IdParametroEspecificacion:
					return entityData.IdParametroEspecificacion != _originalData.IdParametroEspecificacion;
				case ParametrosEspecificacionesArticulosColumn.ValorMaximo:
					return entityData.ValorMaximo != _originalData.ValorMaximo;
				case ParametrosEspecificacionesArticulosColumn.ValorMinimo:
					return entityData.ValorMinimo != _originalData.ValorMinimo;
				case ParametrosEspecificacionesArticulosColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				default:
					// A column value not listed above reports no change.
					return false;
			}
        }

        public bool HasDataChanged()
        {
			bool _dataChanged = false;
			// With no snapshot, the data counts as changed.
			if (_originalData == null)
				return true;
					
			// Compares only the six columns; related objects, the child list and EntityState are
			// not checked.
			_dataChanged = _dataChanged || entityData.IdArticuloParametroEspecificacion != _originalData.IdArticuloParametroEspecificacion;
			_dataChanged = _dataChanged || entityData.IdArticulo != _originalData.IdArticulo;
			_dataChanged = _dataChanged || entityData.IdParametroEspecificacion != _originalData.IdParametroEspecificacion;
			_dataChanged = _dataChanged || entityData.ValorMaximo != _originalData.ValorMaximo;
			_dataChanged = _dataChanged || entityData.ValorMinimo != _originalData.ValorMinimo;
			_dataChanged = _dataChanged || entityData.Observaciones != _originalData.Observaciones;
			return _dataChanged;
        }

		public ParametrosEspecificacionesArticulos GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateParametrosEspecificacionesArticulos(_originalData.IdArticuloParametroEspecificacion, _originalData.IdArticulo, _originalData.IdParametroEspecificacion, _originalData.ValorMaximo, _originalData.ValorMinimo, _originalData.Observaciones);
			else
				return (ParametrosEspecificacionesArticulos) this.Clone();
		} 
		#endregion
		
		#region Equals Methods
		public override bool Equals(object Object1)
		{
			// Any instance of the base type compares by value, so two different subclasses with
			// the same column values are equal. DBNull and null are never equal to an entity.
			if( (Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is ParametrosEspecificacionesArticulosBase) )
				return ValueEquals(this, (ParametrosEspecificacionesArticulosBase) Object1);
			else
				return false;
		}
		/// <summary>
		/// XORs the hash of each of the six columns. A null string hashes as "", so null and ""
		/// give the same hash even though Equals tells them apart.
		/// </summary>
		public override int GetHashCode()
		{
			// Compare the hash on all members
			return 
					IdArticuloParametroEspecificacion.GetHashCode() 
					^
					(IdArticulo == null ? string.Empty : IdArticulo.ToString()).GetHashCode() 
					^
					IdParametroEspecificacion.GetHashCode() 
					^
					(ValorMaximo == null ? string.Empty : ValorMaximo.ToString()).GetHashCode() 
					^
					(ValorMinimo == null ? string.Empty : ValorMinimo.ToString()).GetHashCode() 
					^
					(Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode();
		}
		
		public virtual bool Equals(ParametrosEspecificacionesArticulosBase toObject)
		{
			// A null argument is unequal; otherwise the six columns are compared through
			// ValueEquals.
			if( toObject == null )
			{ 
				return false; 
			}
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Two nulls are equal; exactly one null is unequal.
		/// </summary>
		public static bool ValueEquals(ParametrosEspecificacionesArticulosBase Object1, ParametrosEspecificacionesArticulosBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
				return true;

			// one Is null but not both
			if ((Object1 == null) ^ (Object2 == null))
				return false;
		
			bool equal = true;
			// Every column is checked without an early exit, and any difference makes the result
			// false. Related objects and EntityState are not compared.
			if (Object1.IdArticuloParametroEspecificacion != Object2.IdArticuloParametroEspecificacion)
				equal = false;
			if (Object1.IdArticulo != Object2.IdArticulo)
				equal = false;
			if (Object1.IdParametroEspecificacion != Object2.IdParametroEspecificacion)
				equal = false;
			// For each optional text column, two non-null values are compared by content and two
			// nulls count as equal. Exactly one null is unequal: null against "" makes the
			// entities unequal.
			if (Object1.ValorMaximo != null && Object2.ValorMaximo != null)
            {
				if (Object1.ValorMaximo != Object2.ValorMaximo)
					equal = false;
            }
            else if (Object1.ValorMaximo == null ^ Object2.ValorMaximo == null)
            {
                equal = false;
            }
			if (Object1.ValorMinimo != null && Object2.ValorMinimo != null)
            {
				if (Object1.ValorMinimo != Object2.ValorMinimo)
					equal = false;
            }
            else if (Object1.ValorMinimo == null ^ Object2.ValorMinimo == null)
            {
                equal = false;
            }
			if (Object1.Observaciones != null && Object2.Observaciones != null)
            {
				if (Object1.Observaciones != Object2.Observaciones)
					equal = false;
            }
            else if (Object1.Observaciones == null ^ Object2.Observaciones == null)
            {
                equal = false;
            }
				return equal;
		}

        /// <summary>
        /// See CompareTo(object obj)
        /// </summary>
        /// <param name="obj"></param>
        public virtual int CompareTo(object obj)
        {
            // Always throws NotSupportedException, so a sort that calls CompareTo on this entity
            // fails.
            throw new NotSupportedException();
        }
		#endregion
	
		#region IDisposable Members

		/// <summary>
		/// Stored and returned only; nothing else here reads it.
		/// </summary>
		ISite _site = null;
		/// <summary>
		/// See <see cref="System.ComponentModel.IComponent"/>
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#region Dispose Methods
		
		[field: NonSerializedAttribute()]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{		
			// The parent link is dropped first, so the entity no longer notifies the list.
			this.parentCollection = null;				
			
			// Passing true raises Disposed; SuppressFinalize then stops the finalizer from
			// running.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		/// <param name="disposing">If true, the object gets disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) 
			{
				// Disposed is raised only when disposing is true.
				if( Disposed!=null ) Disposed(this, System.EventArgs.Empty);
			}
		}		
		#endregion
	#endregion 

		#region EntityId

        [XmlIgnore]
        public virtual ParametrosEspecificacionesArticulosKey EntityId
        {
            get
            {
                // Built from this entity on first read and reused after that.
                if (_entityId == null)
                {
                    _entityId = new ParametrosEspecificacionesArticulosKey(this);
                }
                return _entityId;
            }
        
            set
            {
                // A key that is set is pointed at this entity. Setting null clears the key, and
                // the next read builds a new one.
                if( value != null )
                {
                    value.Entity = this;
                }
                _entityId = value;
            }
        }
        private ParametrosEspecificacionesArticulosKey _entityId;
        
		#endregion

			#region EntityState
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// The state lives in entityData, so swapping the data in CancelEdit or
				// CancelChanges swaps the state as well.
				return entityData.EntityState;
			}

			set
			{
				entityData.EntityState = value;
			}
		}
			#endregion

		#region EntityTrackingKey
		///<summary>
		/// A unique string key that identifies the instance
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached. Key 42 gives "ParametrosEspecificacionesArticulos|42",
				// and a later change to the key leaves this string as it was.
				if( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("ParametrosEspecificacionesArticulos").Append("|").Append( IdArticuloParametroEspecificacion.ToString() ).ToString();
				return entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the key cannot be cleared back to the computed form.
				if( value != null )
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Methods
		/// <summary>
		/// ToString Method overrided to print class members name and their values
		/// </summary>
		public override string ToString()
		{
			// Prints the runtime type first ({7}), then each column after a newline ({6}). Null
			// text columns print as empty.
			return string.Format(CultureInfo.InvariantCulture, 
				"{7}{6}- IdArticuloParametroEspecificacion: {0}{6}- IdArticulo: {1}{6}- IdParametroEspecificacion: {2}{6}- ValorMaximo: {3}{6}- ValorMinimo: {4}{6}- Observaciones: {5}{6}",
				IdArticuloParametroEspecificacion, IdArticulo, IdParametroEspecificacion, (ValorMaximo == null ? string.Empty : ValorMaximo.ToString()), (ValorMinimo == null ? string.Empty : ValorMinimo.ToString()), (Observaciones == null ? string.Empty : Observaciones.ToString()), Environment.NewLine, this.GetType() );
		}
		#endregion

		#region PropertyChanged Event/Method
		/// <summary>
		/// Fires the ColumnChanging event without a value.
		/// </summary>
		public virtual void OnColumnChanging(ParametrosEspecificacionesArticulosColumn column)
		{
			// Raises ColumnChanging with a null value.
			OnColumnChanging(column, null);  			
		}
		
		/// <summary>
		/// Fires the ColumnChanged event without a value.
		/// </summary>
		public virtual void OnColumnChanged(ParametrosEspecificacionesArticulosColumn column)
		{
			// Raises ColumnChanged with a null value.
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(ParametrosEspecificacionesArticulosColumn column, object value)
		{
			// We only fire events when it is not suppressed 
			if( !SuppressEntityEvents )
			{
				// A local copy of the delegate guards against an unsubscribe between the check and
				// the call.
				ParametrosEspecificacionesArticulosEventHandler handler = ColumnChanging;
				if( handler != null )
				{
					handler(this, new ParametrosEspecificacionesArticulosEventArgs(column, value));    
				}
			}
		}
		
		/// <summary>
		/// Fires the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(ParametrosEspecificacionesArticulosColumn column, object value)
		{
			// We only fire events when it is not suppressed 
			if( !SuppressEntityEvents )
			{
				// Same local-copy pattern as ColumnChanging.
				ParametrosEspecificacionesArticulosEventHandler handler = ColumnChanged;
				if( handler != null )
				{
					handler(this, new ParametrosEspecificacionesArticulosEventArgs(column, value));    
				}
				 
				// Runs after the ColumnChanged handlers, so the parent list is told about the
				// change once they have run.
				OnEntityChanged();
			}
		}

		/// <summary>
		/// Gets the internal EntityData
		/// </summary>
		[Browsable(false)] 
		public ParametrosEspecificacionesArticulosEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so changing it alters what the
			// change checks and CancelChanges use.
			get { return _originalData; }
		}

		/// <summary>
		/// Returns false if Entity is not marked as internal.
		/// </summary>
		[Browsable(false)]
        public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}
			#endregion
		#endregion
	}
	
	/// <summary>
	///		Class ParametrosEspecificacionesArticulosEventArgs.
	/// </summary>
	public class ParametrosEspecificacionesArticulosEventArgs : System.EventArgs
	{
		private ParametrosEspecificacionesArticulosColumn column;
		/// <summary>
		/// Stays null when the one-argument constructor is used.
		/// </summary>
		private object value;

		public ParametrosEspecificacionesArticulosEventArgs(ParametrosEspecificacionesArticulosColumn column)
		{
			this.column = column;
		}
		
		public ParametrosEspecificacionesArticulosEventArgs(ParametrosEspecificacionesArticulosColumn column, object value)
		{
			this.column = column;
			// The setters pass the old value for ColumnChanging and the new value for
			// ColumnChanged.
			this.value = value;
		}
		
		public ParametrosEspecificacionesArticulosColumn Column
		{
			get {return column;}
		}

		public object Value
		{
			get {return value;}
		}
	}
}
