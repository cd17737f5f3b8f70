using System;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'Lote' table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class LoteBase : EntityBase, ILote, IEntityId<LoteKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Entity Data struct

		/// <summary>
		/// Current values. _originalData is the snapshot from the last AcceptChanges, and
		/// backupData is the snapshot taken at BeginEdit for CancelEdit.
		/// </summary>
		private LoteEntityData entityData;
		private LoteEntityData _originalData;
		private LoteEntityData backupData;

		/// <summary>
		/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[Serializable()]
		public class LoteEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			public long IdSysLote = (long)0;
			public string IdArticulo = string.Empty;
			public string IdLote = string.Empty;
			public DateTime FechaAlta = DateTime.MinValue;
			/// <summary>
			/// The only string field that starts as null; the other strings start empty, which is
			/// why equality and hashing treat this one specially.
			/// </summary>
			public string PackMedicado = null;
			public bool Medicado = false;
			public int EstadoLote = 0;
			public long? IdSysFormula = null;
			private Articulos _idArticuloSource = null;
			private Formula _idSysFormulaSource = null;
			/// <summary>
			/// Created lazily by ParametroLoteCollection, so reading that property never returns
			/// null.
			/// </summary>
			private TList<ParametroLote> _parametroLoteIdSysLote;
			#endregion

			#region Custom Properties

			/// <summary>
			/// Gets or sets the 'IdArticuloSource' property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			/// <summary>
			/// Gets or sets the 'IdSysFormulaSource' property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Formula IdSysFormulaSource
			{
				get { return _idSysFormulaSource; }
				set { _idSysFormulaSource = value; }
			}
			public TList<ParametroLote> ParametroLoteCollection
			{
				get
				{
					if (_parametroLoteIdSysLote == null)
					{
				_parametroLoteIdSysLote = new TList<ParametroLote>();
					}

					return _parametroLoteIdSysLote; 
				}
				set { _parametroLoteIdSysLote = value; }
			}
			#endregion
			
			#region ICloneable Members

				/// <summary>
				/// Deep copy of <see cref="LoteBase.LoteEntityData"/>
				/// </summary>
		    public object Clone()
		    {
				LoteEntityData _tmp = new LoteEntityData();
				
				_tmp.IdSysLote = this.IdSysLote;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.PackMedicado = this.PackMedicado;
				_tmp.Medicado = this.Medicado;
				_tmp.EstadoLote = this.EstadoLote;
				_tmp.IdSysFormula = this.IdSysFormula;
					if (this.IdArticuloSource != null)
						_tmp.IdArticuloSource = LoteBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
					if (this.IdSysFormulaSource != null)
						_tmp.IdSysFormulaSource = LoteBase.MakeCopyOf(this.IdSysFormulaSource) as Formula;
		
					// The private field is tested instead of the property so that cloning does not
					// create an empty collection.
					if (this._parametroLoteIdSysLote != null)
						_tmp.ParametroLoteCollection = (TList<ParametroLote>) LoteBase.MakeCopyOf(this.ParametroLoteCollection);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
		    }
		    
		    /// <summary>
		    /// Performs a Deep Copy of this LoteBase.LoteEntityData object.
		    /// </summary>
		    public object Clone(IDictionary existingCopies)
		    {
				// The map from source objects to their copies lets shared or cyclic references be
				// copied once and reused.
				if (existingCopies == null) existingCopies = new Hashtable();
			    
				LoteEntityData _tmp = new LoteEntityData();
				_tmp.IdSysLote = this.IdSysLote;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.PackMedicado = this.PackMedicado;
				_tmp.Medicado = this.Medicado;
				_tmp.EstadoLote = this.EstadoLote;
				_tmp.IdSysFormula = this.IdSysFormula;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = LoteBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;

				if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
					_tmp.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
				else
					_tmp.IdSysFormulaSource = LoteBase.MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;

				// The property getter always yields a list, so the copy always gets a collection,
				// possibly an empty one.
				_tmp.ParametroLoteCollection = (TList<ParametroLote>) LoteBase.MakeCopyOf(this.ParametroLoteCollection, existingCopies);
					_tmp.EntityState = this.EntityState;
			    return _tmp;
		    }

			/// <summary>
			/// Gets or sets the EntityState.
			/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New entity data starts as Added, so a freshly built Lote counts as a pending insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion
		}
		#endregion

		#region Shared Events

		/// <summary>
		/// Occurs when an implementor of ColumnLevelValidator adds a ValidationRules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion Shared Events
				
		#region Column Changing/Changed Events

        /// <summary>
        /// Occurs when a Column value is Changing.
        /// </summary>
		[field:NonSerializedAttribute()]
        public event LoteEventHandler ColumnChanging;
        
        /// <summary>
        /// Occurs when a Column value is Changed.
        /// </summary>
		[field:NonSerializedAttribute()]
        public event LoteEventHandler ColumnChanged;

		#endregion Column Changing/Changed Events

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LoteBase"/> class.
		/// </summary>
		public LoteBase()
		{
			this.entityData = new LoteEntityData();
			this.backupData = null;
		}
        
		/// <summary>
		/// Initializes a new instance of the <see cref="Lote"/> class.
		/// </summary>
		public LoteBase(string _idArticulo, string _idLote, DateTime _fechaAlta, string _packMedicado, bool _medicado, int _estadoLote, long? _idSysFormula) : this()
		{
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.FechaAlta = _fechaAlta;
			this.PackMedicado = _packMedicado;
			this.Medicado = _medicado;
			this.EstadoLote = _estadoLote;
			this.IdSysFormula = _idSysFormula;
		}
        
		public static Lote CreateLote(string _idArticulo, string _idLote, DateTime _fechaAlta, string _packMedicado, bool _medicado, int _estadoLote, long? _idSysFormula)
		{
			Lote newLote = new Lote();
			newLote.IdArticulo = _idArticulo;
			newLote.IdLote = _idLote;
			newLote.FechaAlta = _fechaAlta;
			newLote.PackMedicado = _packMedicado;
			newLote.Medicado = _medicado;
			newLote.EstadoLote = _estadoLote;
			newLote.IdSysFormula = _idSysFormula;

			return newLote;
		}

		#endregion Constructors
		
		#region Properties	
			
		[ReadOnlyAttribute(false)]
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual long IdSysLote
		{
			get
			{
				return this.entityData.IdSysLote;
			}
			set
			{
				// Assigning an equal value is a no-op: no events are raised and the state is left
				// as it is.
				if (this.entityData.IdSysLote == value)
					return;
				
				OnColumnChanging(LoteColumn.IdSysLote, this.entityData.IdSysLote);
				this.entityData.IdSysLote = value;
				// Keeps the cached key in sync; reading EntityId builds the key on first use.
				this.EntityId.IdSysLote = value;
				// Only Unchanged is promoted; Added and other states are kept, so a new record
				// stays an insert.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// Changed handlers see the new value, while Changing handlers were given the old
				// one.
				OnColumnChanged(LoteColumn.IdSysLote, this.entityData.IdSysLote);
				OnPropertyChanged("IdSysLote");
			}
		}	
			
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string IdArticulo
		{
			get
			{
				return this.entityData.IdArticulo;
			}
			set
			{
				if (this.entityData.IdArticulo == value)
					return;
				
				OnColumnChanging(LoteColumn.IdArticulo, this.entityData.IdArticulo);
				this.entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteColumn.IdArticulo, this.entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}	
			
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string IdLote
		{
			get
			{
				return this.entityData.IdLote;
			}
			set
			{
				if (this.entityData.IdLote == value)
					return;
				
				OnColumnChanging(LoteColumn.IdLote, this.entityData.IdLote);
				this.entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteColumn.IdLote, this.entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}	
			
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual DateTime FechaAlta
		{
			get
			{
				return this.entityData.FechaAlta;
			}
			set
			{
				if (this.entityData.FechaAlta == value)
					return;
				
				OnColumnChanging(LoteColumn.FechaAlta, this.entityData.FechaAlta);
				this.entityData.FechaAlta = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteColumn.FechaAlta, this.entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}	
			
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string PackMedicado
		{
			get
			{
				return this.entityData.PackMedicado;
			}
			set
			{
				if (this.entityData.PackMedicado == value)
					return;
				
				OnColumnChanging(LoteColumn.PackMedicado, this.entityData.PackMedicado);
				this.entityData.PackMedicado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteColumn.PackMedicado, this.entityData.PackMedicado);
				OnPropertyChanged("PackMedicado");
			}
		}	
			
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool Medicado
		{
			get
			{
				return this.entityData.Medicado;
			}
			set
			{
				if (this.entityData.Medicado == value)
					return;
				
				OnColumnChanging(LoteColumn.Medicado, this.entityData.Medicado);
				this.entityData.Medicado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteColumn.Medicado, this.entityData.Medicado);
				OnPropertyChanged("Medicado");
			}
		}	
			
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int EstadoLote
		{
			get
			{
				return this.entityData.EstadoLote;
			}
			set
			{
				if (this.entityData.EstadoLote == value)
					return;
				
				OnColumnChanging(LoteColumn.EstadoLote, this.entityData.EstadoLote);
				this.entityData.EstadoLote = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteColumn.EstadoLote, this.entityData.EstadoLote);
				OnPropertyChanged("EstadoLote");
			}
		}	
			
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual long? IdSysFormula
		{
			get
			{
				return this.entityData.IdSysFormula;
			}
			set
			{
				// Lifted nullable comparison: null equals null, and null never equals a value.
				if (this.entityData.IdSysFormula == value)
					return;
				
				OnColumnChanging(LoteColumn.IdSysFormula, this.entityData.IdSysFormula);
				this.entityData.IdSysFormula = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteColumn.IdSysFormula, this.entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}	
		
		/// <summary>
		/// Gets or sets the Articulos for the IdArticulo column.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false)]
		[BindableAttribute(false)]
		public virtual Articulos IdArticuloSource
		{		
			get { return this.entityData.IdArticuloSource;}
			set { this.entityData.IdArticuloSource = value;}
		}
		
		/// <summary>
		/// Gets or sets the Formula for the IdSysFormula column.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false)]
		[BindableAttribute(false)]
		public virtual Formula IdSysFormulaSource
		{		
			get { return this.entityData.IdSysFormulaSource;}
			set { this.entityData.IdSysFormulaSource = value;}
		}
		
		/// <summary>
		/// Gets or sets ParametroLoteCollection.
		/// </summary>		
		[BindableAttribute(false)]
		public virtual TList<ParametroLote> ParametroLoteCollection
		{		
			get { return this.entityData.ParametroLoteCollection;}
			set { this.entityData.ParametroLoteCollection = value;}
		}
		#endregion

        #region Validation
		
		/// <summary>
        /// Add all validation rules for the Entity
        /// </summary>
        protected override void AddValidationRules()
        {
			// The limits of 20, 30 and 20 characters are expected to match the column sizes in the
			// Lote table.
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("IdArticulo","Id Articulo", 20));
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLote", "Id Lote"));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("IdLote","Id Lote", 30));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("PackMedicado","Pack Medicado", 20));

			// A static hook that lets outside code add rules to every Lote instance.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
        }
        #endregion

		#region TableMetadata
		
		/// <summary>
		/// Returns the name of the underlying datasource that this object is based on (i.e. table, view name).
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Lote"; }
		}

		/// <summary>
		/// Returns an array of all the underlying datasource column names.
		/// </summary>		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array on each call, so callers may change it without affecting the entity.
				string[] columns = new string[]{
				"IdSysLote",
				"IdArticulo",
				"IdLote",
				"FechaAlta",
				"PackMedicado",
				"Medicado",
				"EstadoLote",
				"IdSysFormula"};
				return columns;
			}
		}
		#endregion


		#region CancelAddNew Event
		/// <summary>
		/// Occurs when CancelAddNew is called and a new record is being discarded.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Delegate for the <see cref="CancelAddNew"/> Event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> Event. 
		/// </summary>	
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members
		private bool inTxn = false;

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, as IEditableObject requires.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as LoteEntityData; 
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data block, including EntityState and related objects, from
				// the snapshot.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// discard new Lote
				if (this.bindingIsNew)
				{
					// A row added through binding and then cancelled is taken out of its list.
					if (this.parentCollection != null)
						this.parentCollection.Remove((Lote)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						// Cleared here and again below, so a clean new row also stops counting as
						// new.
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region ParentCollection
		[NonSerialized]
		private TList<Lote> parentCollection;
		
		/// <summary>
		/// Gets or sets the current <see cref="TList{T}"/> object that this object belongs to.
		/// </summary>
		[XmlIgnore(), Browsable(false)]
		public override object ParentCollection
		{
			// We use explicit type checking here to ensure that the proper collection type is specified.
			get { return this.parentCollection; }
			// Any other collection type becomes null instead of raising an error.
			set { this.parentCollection = value as TList<Lote>; }
		}
		
		/// <summary>
		/// Notifies the Parent Collection for List object databinding purposes.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifications are held back during an edit so the list is not refreshed for every
			// field.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Lote);
			}
		}
		#endregion

		#region ICloneable Members

        /// <summary>
        /// Returns a typed <see cref="LoteBase"/> instance.
        /// </summary>
        /// <param name="existingCopies">existing copies.</param>
        protected virtual Lote Copy( IDictionary existingCopies )
        {
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
            Lote copy = new Lote();
          	// Registered before the fields are copied so that cyclic references back to this
          	// entity resolve to the copy.
          	if( !existingCopies.Contains( this )) existingCopies.Add( this, copy );
			// The property setters fire events; suppressing them keeps listeners from reacting to
			// a copy being filled in.
			copy.SuppressEntityEvents = true;
			// This assignment also updates the copy's EntityId.
			copy.IdSysLote = this.IdSysLote;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.FechaAlta = this.FechaAlta;
			copy.PackMedicado = this.PackMedicado;
			copy.Medicado = this.Medicado;
			copy.EstadoLote = this.EstadoLote;
			copy.IdSysFormula = this.IdSysFormula;
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;

			if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
				copy.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
			else
				copy.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;

			foreach (DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue( item.Key.ToString(),	item.Value);

			copy.ParametroLoteCollection = (TList<ParametroLote>)MakeCopyOf(this.ParametroLoteCollection, existingCopies);
			// Set after the fields so that the setters' Unchanged-to-Changed promotion cannot
			// alter the copied state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
        }
    
        /// <summary>
        /// Creates a new <see cref="LoteBase"/> object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new <see cref="LoteBase"/> object that is a copy of this instance.</returns>
		public virtual Lote Copy()
		{
			return this.Copy( null );
		}
				
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{				
			return this.Copy( null );
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">existing copies</param>
		/// <returns></returns>
		public object Clone( IDictionary existingCopies )
		{			
			return this.Copy( existingCopies );
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">Object to clone</param>
		/// <returns>copy of the object</returns>
		public static object MakeCopyOf(  object x )
		{
			// A null input gives null, so callers can copy optional references without checking
			// first.
			if (x == null)
				return null;
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();				
			} 
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">Object to clone</param>
		/// <param name="existingCopies">existing copies</param>
		/// <returns>copy of the object</returns>
		public static object MakeCopyOf(  object x, IDictionary existingCopies)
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
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// 	Creates a deep copy of the current <see cref="Lote"/> object.
        /// </summary>
        /// <returns>A new <see cref="Lote"/> object that is a deep copy of the current instance.</returns>
		public virtual Lote DeepCopy()
		{
			return EntityHelper.Clone<Lote>(this as Lote);
		}
		#endregion

		#region IComponent Interface

		ISite _site = null;

		/// <summary>
		/// Gets or sets the <see cref="ISite"/> associated with the <see cref="LoteBase"/>.
		/// </summary>
        [XmlIgnore(), SoapIgnore()]
        [Browsable(false)]
        public ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }						

		/// <summary>
		/// Occurs when this object is disposed.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;
    
		/// <summary>Releases all resources used by the <see cref="LoteBase"/>.</summary>
		public virtual void Dispose() 
		{
			// The list link is removed before Disposed fires, so handlers no longer see this
			// entity as a member.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="LoteBase"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion	
        
		#region CancelChanges
		
		/// <summary>
		/// Clears the <see cref="EntityState"/> property 
		/// and sets it to <see cref="EntityState.Unchanged"/>.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// Without an original snapshot the entity is reset to a fresh Added default rather
			// than to its last values.
			entityData = null;
			
			if ( _originalData != null)
			{
				this.entityData = ((LoteEntityData)_originalData.Clone());
			}
			else
			{
				this.entityData = new LoteEntityData();
			}
		}
		#endregion	

		#region AcceptChanges
		
		/// <summary>
		/// Resets the Original Property values and EntityState to Unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A clone, so later edits do not change the accepted snapshot.
			this._originalData = ((LoteEntityData)this.entityData.Clone());
		}
		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Gets whether or not the current value of the related column property has changed since the entity was last Accepted. 
		/// </summary>
		/// <param name="column"><see cref="LoteColumn"/> instance.</param>
		/// <returns>True if the property has changed, otherwise false.</returns>
		public bool IsPropertyChanged(LoteColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case LoteColumn.IdSysLote:
					// _originalData is null until AcceptChanges has been called, and until then
					// the entity counts as changed.
					return  this.entityData.IdSysLote != this._originalData.IdSysLote;
				case LoteColumn.IdArticulo:
					return  this.entityData.IdArticulo != this._originalData.IdArticulo;
				case LoteColumn.IdLote:
					return  this.entityData.IdLote != this._originalData.IdLote;
				case LoteColumn.FechaAlta:
					return  this.entityData.FechaAlta != this._originalData.FechaAlta;
				case LoteColumn.PackMedicado:
					return  this.entityData.PackMedicado != this._originalData.PackMedicado;
				case LoteColumn.Medicado:
					return  this.entityData.Medicado != this._originalData.Medicado;
				case LoteColumn.EstadoLote:
					return  this.entityData.EstadoLote != this._originalData.EstadoLote;
				case LoteColumn.IdSysFormula:
					return  this.entityData.IdSysFormula != this._originalData.IdSysFormula;
				default:
					return false;
			}
		}
		#endregion

		#region HasDataChanged
		/// <summary>
		/// Gets if the data in this object has been modified since its creation or last AcceptChanges.
		/// </summary>
		/// <returns>True if data has changed, otherwise false.</returns>
		public bool HasDataChanged()
		{
			// Every field is compared without short-circuiting; as in IsPropertyChanged, a null
			// _originalData counts the entity as changed.
			bool _changed = false;
			if (this._originalData == null)
				return true;
			_changed |= this.entityData.IdSysLote != this._originalData.IdSysLote;
			_changed |= this.entityData.IdArticulo != this._originalData.IdArticulo;
			_changed |= this.entityData.IdLote != this._originalData.IdLote;
			_changed |= this.entityData.FechaAlta != this._originalData.FechaAlta;
			_changed |= this.entityData.PackMedicado != this._originalData.PackMedicado;
			_changed |= this.entityData.Medicado != this._originalData.Medicado;
			_changed |= this.entityData.EstadoLote != this._originalData.EstadoLote;
			_changed |= this.entityData.IdSysFormula != this._originalData.IdSysFormula;
			return _changed;
		}
		#endregion	
      
	    #region GetOriginalEntity
		/// <summary>
		/// Returns a Lote object with the original values of this object.
		/// </summary>
		public Lote GetOriginalEntity()
		{			
			// CreateLote leaves IdSysLote at 0 and returns a new Added entity, not the original
			// key or state.
			if (this._originalData != null) 
				return CreateLote(this._originalData.IdArticulo, this._originalData.IdLote, this._originalData.FechaAlta, this._originalData.PackMedicado, this._originalData.Medicado, this._originalData.EstadoLote, this._originalData.IdSysFormula);
			else 
				return (Lote)this.Clone();
		}
        #endregion
		
		#region GetHashCode / EqualsTo / CompareTo
		/// <summary>
		/// Determines whether the specified <see cref="object"/> is equal to the current instance.
		/// </summary>
		/// <param name="Object1">The <see cref="object"/> to compare.</param>
		public override bool Equals(object Object1)
		{
			if (Object1 == null)
			{
				return false;
			}
			
			// Equality is by value over all eight columns; related objects and EntityState are not
			// compared.
			if ((Object1 != System.DBNull.Value) && (Object1 is  LoteBase))
			{
				return ValueEquals(this, (LoteBase)Object1);
			}
			else
			{
				return false;
			}
		}
	
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="object"/>.</returns>
		public override int GetHashCode()
		{
			// XOR of the column hashes; it changes whenever a column changes, so an entity should
			// not be mutated while held as a hash key. A null IdArticulo or IdLote hashes as empty.
			return (this.IdSysLote.GetHashCode() ^ ( this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ ( this.IdLote == null ? string.Empty : this.IdLote.ToString()).GetHashCode() ^ this.FechaAlta.GetHashCode() ^ ( this.PackMedicado == null ? string.Empty : this.PackMedicado.ToString()).GetHashCode() ^ this.Medicado.GetHashCode() ^ this.EstadoLote.GetHashCode() ^ ( this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()).GetHashCode());
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="LoteBase"/> is equal to the current instance.
		/// </summary>
		/// <param name="toObject">Object to compare against.</param>
		public virtual bool Equals(LoteBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="LoteBase"/> instances hold equal values.
		/// </summary>
		public static bool ValueEquals(LoteBase Object1, LoteBase Object2)
		{
			if(Object1 == null && Object2 == null)
			{
				return true;
			}
			
			if(((Object1 == null) && (Object2 != null)) || ((Object1 != null) && (Object2 == null)))
			{
					return false;
			}
			
			bool equal = true;

			if (Object1.IdSysLote != Object2.IdSysLote)
			{
				equal = false;
			}	
			
			if (Object1.IdArticulo != Object2.IdArticulo)
			{
				equal = false;
			}	
			
			if (Object1.IdLote != Object2.IdLote)
			{
				equal = false;
			}	
			
			if (Object1.FechaAlta != Object2.FechaAlta)
			{
				equal = false;
			}	
			
			// Null and empty are distinct: PackMedicado null against "" is unequal.
			if (Object1.PackMedicado != null && Object2.PackMedicado != null)
			{
				if (Object1.PackMedicado != Object2.PackMedicado)
				{
					equal = false;
				}
			}
			else
			{
				if ((Object1.PackMedicado == null) != (Object2.PackMedicado == null))
				{
					equal = false;
				}
			}
			
			if (Object1.Medicado != Object2.Medicado)
			{
				equal = false;
			}	
			
			if (Object1.EstadoLote != Object2.EstadoLote)
			{
				equal = false;
			}	
			
			if (Object1.IdSysFormula != null && Object2.IdSysFormula != null)
			{
				if (Object1.IdSysFormula != Object2.IdSysFormula)
				{
					equal = false;
				}
			}
			else
			{
				if ((Object1.IdSysFormula == null) != (Object2.IdSysFormula == null))
				{
					equal = false;
				}
			}
			
			return equal;
		}
			
		#endregion

		
		#region Properties	
		#region OriginalData

		/// <summary>
		/// Gets the original data for this ILote object, as it was when it was originally retrieved from the database. 
		/// </summary>
		/// <value>Useful for Concurrency operations, to get the original data that contributed to this object's creation.</value>
		[Browsable(false)]
		public LoteEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		
		#region EntityId
		private LoteKey _entityId;
		
		/// <summary>
		/// Gets or sets the EntityId for this object.
		/// </summary>
		[XmlIgnore()]
		public virtual LoteKey EntityId
		{
			get
			{
				if (this._entityId == null ) 
				{
					// Built lazily from this entity, taking the current IdSysLote at that moment.
					this._entityId = new LoteKey(this);
				}
				return this._entityId;			
			}
			set
			{
				if (value != null)
				{
					// Attaching a key binds it to this entity, replacing any earlier owner.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion

		#region EntityState
		/// <summary>
		/// Gets or set the EntityState.
		/// <seealso cref="EntityState"/>
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }	
		}
		#endregion
		
		#region EntityTrackingKey
		// stubbing in support for a unique DataObject tracking key
		private string entityTrackingKey;
		
		/// <summary>
		/// Gets or sets a value used for WPF change tracking purposes.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Cached at first read from IdSysLote, e.g. "Lote|42"; a later IdSysLote change
				// does not update it.
				if(this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Lote")
						.Append("|").Append( this.IdSysLote.ToString() ).ToString();
				return this.entityTrackingKey;			
			}
			
			set
			{
				// A null assignment is ignored, so the key cannot be cleared once set.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#endregion
		#region ToString
		/// <summary>
		/// Returns a String that represents the current Object.		/// </summary>
		/// <returns>A String that represents the current Object.</returns>
		public override string ToString()
		{
			// Argument 9 is the type name and 8 the newline; null values are shown as empty.
			return string.Format(CultureInfo.InvariantCulture, "{9}{8}- IdSysLote: {0}{8}- IdArticulo: {1}{8}- IdLote: {2}{8}- FechaAlta: {3}{8}- PackMedicado: {4}{8}- Medicado: {5}{8}- EstadoLote: {6}{8}- IdSysFormula: {7}{8}", this.IdSysLote, this.IdArticulo, this.IdLote, this.FechaAlta, this.PackMedicado == null ? string.Empty : this.PackMedicado.ToString(), this.Medicado, this.EstadoLote, this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString(), Environment.NewLine, this.GetType()); }
		#endregion

		/// <summary>
		/// step one of a 2 stage event model...
		/// </summary>
		/// <param name="column">LoteColumn</param>
		public virtual void OnColumnChanging(LoteColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Step one of a 2 stage event model...
		/// </summary>
		/// <param name="column">LoteColumn</param>
		public virtual void OnColumnChanged(LoteColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
        /// <summary>
        /// step one of a 2 stage event model...
        /// </summary>
		/// <param name="column">LoteColumn</param>
		/// <param name="value">column value</param>	
        public virtual void OnColumnChanging(LoteColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
        		LoteEventHandler handler = this.ColumnChanging;
				if (null != handler)
				{
					handler(this, new LoteEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Step one of a 2 stage event model...
		/// </summary>
		/// <param name="column">LoteColumn</param>
		/// <param name="value">column value</param>		
        public virtual void OnColumnChanged(LoteColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
				LoteEventHandler handler = this.ColumnChanged;
				if (null != handler)
				{
					handler(this, new LoteEventArgs(column, value));
				}
			}

            // The list is notified even when events are suppressed, though OnEntityChanged checks
            // the flag again itself.
            this.OnEntityChanged();
		}
		
		#region IsInternal
		/// <summary>
		/// Gets if this object is internal, and therefore should not be serialized through a Web Service.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
	}	
}
