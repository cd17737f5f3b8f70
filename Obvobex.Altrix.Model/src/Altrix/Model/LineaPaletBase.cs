namespace Obvobex.Altrix.Model 
{
	#region using directives

using System;
using System.Text;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

	
using Obvobex.Altrix.Model.Validation;

	#endregion

	/// <summary>
	/// This class is the base class for the LineaPalet entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class LineaPaletBase : EntityBase, Obvobex.Altrix.Model.ILineaPalet, IEntityId<LineaPaletKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		#region Private Fields
		
 		private LineaPaletBase.LineaPaletEntityData entityData;
		private LineaPaletBase.LineaPaletEntityData _originalData;
		private LineaPaletBase.LineaPaletEntityData backupData;
		
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so after deserialization the entity has no parent collection until one
		/// is assigned.
		/// </summary>
		[NonSerialized]
		private TList<LineaPalet> parentCollection; 
		
		private LineaPaletKey _entityId;
		
		#endregion

		#region Validation Rules
		
		/// <summary>
		/// Fires an event after the AddValidationRules method is called.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		#endregion		
	
		#region Events
	
		/// <summary>
		/// Handlers are not serialized, so a deserialized entity starts with no subscribers.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.LineaPaletEventHandler ColumnChanging;
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.LineaPaletEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="LineaPaletBase"/> instance.
		/// </summary>
		public LineaPaletBase()
		{
			entityData = new LineaPaletBase.LineaPaletEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaPaletBase"/> instance.
		/// </summary>
		public LineaPaletBase(System.Int64 _idSysPalet, System.String _idArticulo, System.String _idLote, System.Decimal _unidades, System.String _idUnidadBase, System.DateTime _fechaAlta, System.Decimal _unidadInicial, System.Int32 _bultos, System.Decimal _unidadesPorBulto)
		{
			entityData = new LineaPaletBase.LineaPaletEntityData();
			backupData = null;

			// Values go through the setters, so events fire. The state stays Added because new
			// data starts as Added.
			this.IdSysPalet = _idSysPalet;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.FechaAlta = _fechaAlta;
			this.UnidadInicial = _unidadInicial;
			this.Bultos = _bultos;
			this.UnidadesPorBulto = _unidadesPorBulto;
		}
		
		/// <summary>
		/// Create a LineaPalet instance.
		/// </summary>
		public static Obvobex.Altrix.Model.LineaPalet CreateLineaPalet(System.Int64 _idSysPalet, System.String _idArticulo, System.String _idLote, System.Decimal _unidades, System.String _idUnidadBase, System.DateTime _fechaAlta, System.Decimal _unidadInicial, System.Int32 _bultos, System.Decimal _unidadesPorBulto)
		{
			// Built with the parameterless constructor and then the setters. IdLineaPalet is not
			// set and stays 0.
			Obvobex.Altrix.Model.LineaPalet newLineaPalet = new Obvobex.Altrix.Model.LineaPalet();
			
			newLineaPalet.IdSysPalet = _idSysPalet;
			newLineaPalet.IdArticulo = _idArticulo;
			newLineaPalet.IdLote = _idLote;
			newLineaPalet.Unidades = _unidades;
			newLineaPalet.IdUnidadBase = _idUnidadBase;
			newLineaPalet.FechaAlta = _fechaAlta;
			newLineaPalet.UnidadInicial = _unidadInicial;
			newLineaPalet.Bultos = _bultos;
			newLineaPalet.UnidadesPorBulto = _unidadesPorBulto;
			return newLineaPalet;
		}

		#endregion Constructors		

		#region Properties	
		
		/// <summary>
		/// 	
		/// </summary>
		[Description(""), ReadOnly(false), Bindable(true)]
		public virtual System.Int64 IdLineaPalet
		{
			get
			{
				return entityData.IdLineaPalet; 
				
			}
			
			set
			{
				// Assigning an equal value returns early, so no events fire and the state stays as
				// it is. Strings compare by value here.
				if (entityData.IdLineaPalet == value)
					return;	
					
				// Receives the old value. OnColumnChanged below receives the new one.
				OnColumnChanging(LineaPaletColumn.IdLineaPalet, entityData.IdLineaPalet);
				entityData.IdLineaPalet = value;
				// update the primary key
				EntityId.IdLineaPalet = value;
				// Only Unchanged moves to Changed. Added and other states stay, so a new row is
				// still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaPaletColumn.IdLineaPalet, entityData.IdLineaPalet);
				OnPropertyChanged("IdLineaPalet");
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual System.Int64 IdSysPalet
		{
			get
			{
				return entityData.IdSysPalet; 
				
			}
			
			set
			{
				if (entityData.IdSysPalet == value)
					return;
					
				OnColumnChanging(LineaPaletColumn.IdSysPalet, entityData.IdSysPalet);
				entityData.IdSysPalet = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaPaletColumn.IdSysPalet, entityData.IdSysPalet);
				OnPropertyChanged("IdSysPalet");
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo; 
				
			}
			
			set
			{
				if (entityData.IdArticulo == value)
					return;

				

					
				OnColumnChanging(LineaPaletColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaPaletColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual System.String IdLote
		{
			get
			{
				return entityData.IdLote; 
				
			}
			
			set
			{
				if (entityData.IdLote == value)
					return;

				

					
				OnColumnChanging(LineaPaletColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaPaletColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual System.Decimal Unidades
		{
			get
			{
				return entityData.Unidades; 
				
			}
			
			set
			{
				if (entityData.Unidades == value)
					return;
					
				OnColumnChanging(LineaPaletColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaPaletColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase; 
				
			}
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;

				

					
				OnColumnChanging(LineaPaletColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaPaletColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual System.DateTime FechaAlta
		{
			get
			{
				return entityData.FechaAlta; 
				
			}
			
			set
			{
				if (entityData.FechaAlta == value)
					return;
					
				OnColumnChanging(LineaPaletColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaPaletColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual System.Decimal UnidadInicial
		{
			get
			{
				return entityData.UnidadInicial; 
				
			}
			
			set
			{
				if (entityData.UnidadInicial == value)
					return;
					
				OnColumnChanging(LineaPaletColumn.UnidadInicial, entityData.UnidadInicial);
				entityData.UnidadInicial = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaPaletColumn.UnidadInicial, entityData.UnidadInicial);
				OnPropertyChanged("UnidadInicial");
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual System.Int32 Bultos
		{
			get
			{
				return entityData.Bultos; 
				
			}
			
			set
			{
				if (entityData.Bultos == value)
					return;
					
				OnColumnChanging(LineaPaletColumn.Bultos, entityData.Bultos);
				entityData.Bultos = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaPaletColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual System.Decimal UnidadesPorBulto
		{
			get
			{
				return entityData.UnidadesPorBulto; 
				
			}
			
			set
			{
				if (entityData.UnidadesPorBulto == value)
					return;
					
				OnColumnChanging(LineaPaletColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				entityData.UnidadesPorBulto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaPaletColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				OnPropertyChanged("UnidadesPorBulto");
			}
		}		
		
		
        
        /// <summary>
		/// 	
		/// </summary>
        [XmlIgnore()]
        [Browsable(false), Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
        {
			// The linked record is stored in entityData, so it is cloned, backed up and restored
			// with the column values.
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}


        
        /// <summary>
		/// 	
		/// </summary>
        [XmlIgnore()]
        [Browsable(false), Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.Palet IdSysPaletSource
        {
			get { return entityData.IdSysPaletSource; }
			set { entityData.IdSysPaletSource = value; }
		}


        
        /// <summary>
		/// 	
		/// </summary>
        [XmlIgnore()]
        [Browsable(false), Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
        {
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		
		#endregion

		#region Data Properties


	     #region String Properties

		
		#endregion

		#region Array Properties



		#endregion
		#endregion
		#region Source Properties
		
		#endregion

    #region Methods
	
		#region AddValidationRules
		
    	protected override void AddValidationRules()
		{
			// IdArticulo and IdUnidadBase must be non-null. The maximum lengths are 20 for
			// IdArticulo, 30 for IdLote and 10 for IdUnidadBase. IdLote may be null.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20)); 
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30)); 
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10)); 
			
			// The event is static, so handlers added to it run for every LineaPalet instance that
			// builds its rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		
		#endregion	
	
		#region TableName
	
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "LineaPalet"; }
		}
		#endregion
				
		#region TableColumns
	
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get {
				// Column names in the order the entity uses them, with IdLineaPalet first as the
				// key.
				return new string[] {
					"IdLineaPalet", "IdSysPalet", "IdArticulo", "IdLote", "Unidades", "IdUnidadBase", "FechaAlta", "UnidadInicial", "Bultos", "UnidadesPorBulto"};
				}
		}


		#endregion

		#region IEditableObject Members
		
		private bool inTxn = false;
	
		/// <summary>
		/// Fires when the entity appears to of been aded to it's parent collection.
		/// </summary>
		[field: NonSerialized]
		public event LineaPaletBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Invokes the CancelNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events mean the cancel notification is not raised at all.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler Handler = CancelAddNew;
				if (Handler != null)
				{
					Handler(this, EventArgs.Empty);
				}
			}
		}
		
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Nested calls made while inTxn is set
				// are ignored, so CancelEdit always returns to the state at the outermost
				// BeginEdit.
				backupData = entityData.Clone() as LineaPaletBase.LineaPaletEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot object itself, not a copy. Because EntityState is stored
				// inside entityData, the entity state also goes back to what it was at BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row that data binding added and then cancelled is taken out of its parent
				// list, so an abandoned new row does not stay in the collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as LineaPalet);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state changes only if IsDirty. A binding-new row becomes Added, and an
				// Unchanged row becomes Changed. Added and Deleted states are left as they are.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later edit of the same row is not
				// treated as a binding insert.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion	

		#region ParentCollection

		/// <summary>
		/// Gets or sets the parent collection of the current entity.
		/// </summary>
		/// <value>The parent collection.</value>
		[Browsable(false), XmlIgnore()]
		public override Object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a TList of LineaPalet is stored as null.
			set { parentCollection = value as TList<LineaPalet>; }
		}
		
		/// <summary>
		/// If this entity is contained in a collection that exposes EntityChanged/EntityChanging events,
		/// will trigger an EntitySaved event to be fired
		/// </summary>
		private void OnEntityChanged()
		{
			// While a BeginEdit/EndEdit transaction is open, the parent collection is not notified
			// of column changes. The events raised by the setters still fire.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as LineaPalet);
				}
			}
		}
		#endregion	
			
		#region Copy Methods

		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new LineaPalet instance.</returns>
		protected virtual LineaPalet Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			LineaPalet copy = new LineaPalet();
			// add this copy to the collection of existing Copies.
			if (!existingCopies.Contains(this))
				existingCopies.Add( this, copy );
			// Keeps the setters below from raising column, property or collection events on the
			// copy while it is being filled.
			copy.SuppressEntityEvents = true;
			copy.IdLineaPalet = this.IdLineaPalet;
			copy.IdSysPalet = this.IdSysPalet;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.FechaAlta = this.FechaAlta;
			copy.UnidadInicial = this.UnidadInicial;
			copy.Bultos = this.Bultos;
			copy.UnidadesPorBulto = this.UnidadesPorBulto;
			if (this.IdArticuloSource != null) 
			{
				// Reusing an existing copy keeps shared references shared. Two lines that point to
				// one article still point to one copied article.
				if (existingCopies.Contains(this.IdArticuloSource))
					copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
				else
					copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
			}

			if (this.IdSysPaletSource != null) 
			{
				if (existingCopies.Contains(this.IdSysPaletSource))
					copy.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Obvobex.Altrix.Model.Palet;
				else
					copy.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies) as Obvobex.Altrix.Model.Palet;
			}

			if (this.IdUnidadBaseSource != null) 
			{
				if (existingCopies.Contains(this.IdUnidadBaseSource))
					copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
			}


			// Custom fields are copied by key and value. Their values are not cloned.
			foreach (DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);

			// Set last, so the copy ends with the source's state whatever the setters did along
			// the way.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new LineaPalet instance.</returns>
		public virtual LineaPalet Copy()
		{
			return Copy(null);
		}
		
		#region ICloneable Members

		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new LineaPalet instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new LineaPalet instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		#region static MakeCopyOf Methods
		/// <summary> 
		///Method to create a copy of the incoming object. If the incoming object
		///references any other objects, the references are copied as well.
		///</summary>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if( x == null )
				return null;

			// Objects that do not implement ICloneable make this throw NotSupportedException. Null
			// returns null.
			if( x is ICloneable)
				return ((ICloneable)x).Clone();

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary> 
		///Method to create a copy of the incoming object. If the incoming object
		///references any other objects, the references are copied as well.
		///</summary>
		/// <returns></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if( x == null )
				return null;

			// ICloneableEx is preferred because it passes the same existingCopies map down. A
			// plain ICloneable.Clone starts a new graph, so references shared with the rest of the
			// copy become separate objects.
			if( x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if( x is ICloneable )
				return ((ICloneable)x).Clone();

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#endregion

		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new LineaPalet instance.</returns>
		public virtual LineaPalet DeepCopy()
		{
			return EntityHelper.Clone<Obvobex.Altrix.Model.LineaPalet>(this as LineaPalet);
		}
		
		#endregion Copy Methods

		#region IPersistable

		/// <summary>
		/// 
		/// </summary>
		public override void CancelChanges()
		{
			// force this entity out of editing mode.
			((IEditableObject) this).CancelEdit();

			// With a snapshot, the values and state from the last AcceptChanges come back as a
			// copy, so the snapshot stays intact for later cancels. Without one, every field
			// returns to its default and the state to Added.
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LineaPaletBase.LineaPaletEntityData;
			}
			else
			{
				entityData = new LineaPaletBase.LineaPaletEntityData();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after base.AcceptChanges, so it holds whatever state that call
			// leaves behind.
			base.AcceptChanges();

			_originalData = null;
			_originalData = entityData.Clone() as LineaPaletBase.LineaPaletEntityData;
		}

		/// <summary>
		/// Determines whether the specified column value has been modified.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(LineaPaletColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column) 
			{
				case LineaPaletColumn.IdLineaPalet:
					// Compares against the snapshot from AcceptChanges. _originalData is only set
					// there.
					return !(entityData.IdLineaPalet == _originalData.IdLineaPalet);
				case LineaPaletColumn.IdSysPalet:
					return !(entityData.IdSysPalet == _originalData.IdSysPalet);
				case LineaPaletColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case LineaPaletColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case LineaPaletColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case LineaPaletColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case LineaPaletColumn.FechaAlta:
					return entityData.FechaAlta != _originalData.FechaAlta;
				case LineaPaletColumn.UnidadInicial:
					return entityData.UnidadInicial != _originalData.UnidadInicial;
				case LineaPaletColumn.Bultos:
					return !(entityData.Bultos == _originalData.Bultos);
				case LineaPaletColumn.UnidadesPorBulto:
					return entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether any data element has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has been modified ; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool changed = false;
			if (_originalData == null)
				return true;
			// Every column is compared, and the result is true if any differs from the snapshot.
			changed = changed || !(entityData.IdLineaPalet == _originalData.IdLineaPalet);
			changed = changed || !(entityData.IdSysPalet == _originalData.IdSysPalet);
			changed = changed || entityData.IdArticulo != _originalData.IdArticulo;
			changed = changed || entityData.IdLote != _originalData.IdLote;
			changed = changed || entityData.Unidades != _originalData.Unidades;
			changed = changed || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			changed = changed || entityData.FechaAlta != _originalData.FechaAlta;
			changed = changed || entityData.UnidadInicial != _originalData.UnidadInicial;
			changed = changed || !(entityData.Bultos == _originalData.Bultos);
			changed = changed || entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
			return changed;
		}

		/// <summary>
		/// Gets a shallow copy of the entity with only the key and modified properties set, 
		/// leaving out the unmodified column elements.
		/// </summary>
		/// <returns>A new LineaPalet instance.</returns>
		public Obvobex.Altrix.Model.LineaPalet GetOriginalEntity()
		{
			// The original record is rebuilt through CreateLineaPalet, which takes no
			// IdLineaPalet, so that key stays 0 on the result. With no snapshot, a full copy of
			// the current values is returned instead.
			if (_originalData != null)
				return CreateLineaPalet(_originalData.IdSysPalet,  _originalData.IdArticulo,  _originalData.IdLote,  _originalData.Unidades,  _originalData.IdUnidadBase,  _originalData.FechaAlta,  _originalData.UnidadInicial,  _originalData.Bultos,  _originalData.UnidadesPorBulto);
			else
				return this.Clone() as LineaPalet;
		} 

        #endregion

		#region Equals Methods

		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
		// DBNull and non-LineaPalet objects are never equal. Equality is by column values, not by
		// reference or key alone.
		if (Object1 != null && Object1 != System.DBNull.Value && Object1 is LineaPaletBase)
				return ValueEquals(this, (LineaPaletBase)Object1);
			return false;
		}

		/// <summary>
		/// Serves as a <see cref="Hashtable"/> key for the current <see cref="Object"/>.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
		{
			// XOR of all column hashes. A null IdLote hashes like an empty string, so it matches
			// the null handling in ValueEquals.
			return (this.IdLineaPalet.GetHashCode() ^ 
				this.IdSysPalet.GetHashCode() ^ 
				(this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ 
				(this.IdLote == null ? string.Empty : this.IdLote.ToString()).GetHashCode() ^ 
				this.Unidades.GetHashCode() ^ 
				(this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ 
				this.FechaAlta.GetHashCode() ^ 
				this.UnidadInicial.GetHashCode() ^ 
				this.Bultos.GetHashCode() ^ 
				this.UnidadesPorBulto.GetHashCode());
				}

		/// <summary>
		/// Determines whether the specified <see cref="LineaPaletBase"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="LineaPaletBase"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="LineaPaletBase"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(LineaPaletBase toObject)
		{
			if (toObject == null) return false;

			return LineaPaletBase.ValueEquals(this, (LineaPaletBase)toObject);
		}

		/// <summary>
		/// Tests all properties and values for an exact match.
		/// </summary>
		/// <param name="Object1">The object1.</param>
		/// <param name="Object2">The object2.</param>
		/// <returns>
		/// 	<c>true</c> if both objects are value equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(LineaPaletBase Object1, LineaPaletBase Object2)
		{
			// Two null references are equal, and exactly one null is unequal.
			if (Object1 == null && Object2 == null) 
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			
			// All columns are checked, and any mismatch makes the result false. Linked source
			// records and entity state are not compared.
			bool equal = true;		
			if (!(Object1.IdLineaPalet == Object2.IdLineaPalet))
				equal = false;

			if (!(Object1.IdSysPalet == Object2.IdSysPalet))
				equal = false;

			if (Object1.IdArticulo != Object2.IdArticulo)
				equal = false;

			// Two null IdLote values are equal. A null and a non-null value are unequal, even an
			// empty string.
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (Object1.IdLote != Object2.IdLote)
					equal = false;
			}
			else if ((Object1.IdLote == null) ^ (Object2.IdLote == null))
			{
				equal = false;
			}

			if (Object1.Unidades != Object2.Unidades)
				equal = false;

			if (Object1.IdUnidadBase != Object2.IdUnidadBase)
				equal = false;

			if (Object1.FechaAlta != Object2.FechaAlta)
				equal = false;

			if (Object1.UnidadInicial != Object2.UnidadInicial)
				equal = false;

			if (!(Object1.Bultos == Object2.Bultos))
				equal = false;

			if (Object1.UnidadesPorBulto != Object2.UnidadesPorBulto)
				equal = false;

			return equal; 
		}
		#endregion		

		#region Dispose methods

		System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value></value>
		[Browsable(false),XmlIgnore(),SoapIgnore()]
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
		

		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void Dispose()
		{
            	// The parent link is dropped before Disposed fires, so handlers see the entity
            	// already detached.
            	this.parentCollection = null;

			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="disposing"></param>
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

		#region NamedCompositeProperty Methods

		
		/// <summary>
		/// 	
		/// </summary>
		[XmlIgnore()]
		public virtual LineaPaletKey EntityId
		{
			get
			{
				// Created on first access and bound to this entity.
				if (this._entityId == null)
				{
					this._entityId = new LineaPaletKey(this);
				}
			
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// The key points back to this entity, so its values follow this entity's
					// columns.
					value.Entity = this;
				}
				
				this._entityId = value;
			}
		}
		#endregion	
		
		#region IBindableEntity
		
		/// <summary>
		/// Gets or sets the EntityState.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
 			// State lives in entityData rather than in a field of the entity. Swapping entityData
 			// (CancelEdit, CancelChanges) swaps the state as well.
 			get {	return entityData.EntityState; }
			set {	entityData.EntityState = value; }       		
		}
		#endregion

		#region Source Foreign Keys


		#endregion

		#region Extended Properties


		#endregion

		#region EntityTrackingKey
		
		/// <summary>
		/// Gets the System.String constructed using the 
		///	LineaPalet associated with the current instance. 
		///	Mainly used to track entities in a EntityContainer.
		/// </summary>
		/// <value>System.String built using the LineaPalet's key information.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get { 
				// Built once from IdLineaPalet and then cached. A later change to IdLineaPalet
				// does not rebuild it; for example, id 42 gives "LineaPalet|42" for the life of
				// the entity.
				if (entityTrackingKey == null) entityTrackingKey = (new System.Text.StringBuilder("LineaPalet")
					.Append("|").Append( this.IdLineaPalet.ToString())).ToString(); 
				return entityTrackingKey; 
				}
			set {
				// Null is ignored, so the cached key can be replaced but not cleared through this
				// setter.
				if (value != null) entityTrackingKey = value; 
				}
		}	
		#endregion
		
        
        #region GetProperties
		
		/// <summary>
		/// Returns the properties for this instance of this entity.
		/// </summary>
		/// <returns>Returns the properties for this instance of this entity.</returns>
		public override string ToString()
		{
			// Index 11 is the runtime type name and 10 is a line break. For example, the output
			// starts with the type name, then "- IdLineaPalet: 5", each field on its own line. A
			// null IdLote prints empty.
			return string.Format(CultureInfo.InvariantCulture, @"{11}{10}- IdLineaPalet: {0}{10}- IdSysPalet: {1}{10}- IdArticulo: {2}{10}- IdLote: {3}{10}- Unidades: {4}{10}- IdUnidadBase: {5}{10}- FechaAlta: {6}{10}- UnidadInicial: {7}{10}- Bultos: {8}{10}- UnidadesPorBulto: {9}{10}",
				this.IdLineaPalet,
				this.IdSysPalet,
				this.IdArticulo,
				(this.IdLote == null ? string.Empty : this.IdLote.ToString()),
				this.Unidades,
				this.IdUnidadBase,
				this.FechaAlta,
				this.UnidadInicial,
				this.Bultos,
				this.UnidadesPorBulto,
				Environment.NewLine,
				this.GetType());
		}

		#endregion

    #endregion
		
    #region OnPropertyChanged

	public virtual void OnColumnChanging(LineaPaletColumn column)
	{
		// These overloads pass null as the value.
		this.OnColumnChanging(column, null);
	}
	public virtual void OnColumnChanged(LineaPaletColumn column)
	{
		this.OnColumnChanged(column, null);
	}
	public virtual void OnColumnChanging(LineaPaletColumn column, object value)
	{
		// While events are suppressed, handlers are skipped and the parent collection is not told
		// of the change.
		if (SuppressEntityEvents)
		{
			return;	
		}
		LineaPaletEventHandler handler = this.ColumnChanging;
		if (handler != null)
		{
			handler(this, new LineaPaletEventArgs(column, value));
		}
	}

	public virtual void OnColumnChanged(LineaPaletColumn column, object value)
	{
		if (SuppressEntityEvents)
		{
			return;	
		}
		LineaPaletEventHandler handler = this.ColumnChanged;
		if (handler != null)
		{
			handler(this, new LineaPaletEventArgs(column, value));
		}
		// The collection is notified only after the column handlers have run.
		this.OnEntityChanged();
	}
	#endregion

		/// <summary>
		/// Gets the original data of the entity.
		/// </summary>
		[Browsable(false)]
		public LineaPaletBase.LineaPaletEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
    	
    #region EntityData Class
	
	/// <summary>
	///	EntityData class to hold the LineaPalet entity properties.
	///	Used for easy Cloning of the LineaPalet object.
	/// </summary>
	[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
	public class LineaPaletEntityData : ICloneable, ICloneableEx
	{
		public System.Int64 IdLineaPalet;
		/// <summary>
		/// Defaults for new data: zero numbers, empty strings for the required ids, null for IdLote
		/// and DateTime.MinValue for FechaAlta.
		/// </summary>
		public System.Int64 IdSysPalet = (long)0;
		public System.String IdArticulo = string.Empty;
		public System.String IdLote = null;
		public System.Decimal Unidades = 0.0m;
		public System.String IdUnidadBase = string.Empty;
		public System.DateTime FechaAlta = System.DateTime.MinValue;
		public System.Decimal UnidadInicial = 0.0m;
		public System.Int32 Bultos = (int)0;
		public System.Decimal UnidadesPorBulto = 0.0m;



		#region Properties
	
        		[XmlIgnore()]        
        [Browsable(false)] 
		public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
		{

			get { return _idArticuloSource; }
			set { _idArticuloSource = value; }
		}

		[XmlIgnore()]        
        [Browsable(false)] 
		public virtual Obvobex.Altrix.Model.Palet IdSysPaletSource
		{

			get { return _idSysPaletSource; }
			set { _idSysPaletSource = value; }
		}

		[XmlIgnore()]        
        [Browsable(false)] 
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
		{

			get { return _idUnidadBaseSource; }
			set { _idUnidadBaseSource = value; }
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Creates a deep copy of this EntityData class.
		/// </summary>
		/// <returns>Returns a new LineaPaletEntityData object.</returns>
		public object Clone()
		{
			LineaPaletBase.LineaPaletEntityData _tmp = new LineaPaletBase.LineaPaletEntityData();			
			_tmp.IdLineaPalet = this.IdLineaPalet;
			_tmp.IdSysPalet = this.IdSysPalet;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.IdLote = this.IdLote;
			_tmp.Unidades = this.Unidades;
			_tmp.IdUnidadBase = this.IdUnidadBase;
			_tmp.FechaAlta = this.FechaAlta;
			_tmp.UnidadInicial = this.UnidadInicial;
			_tmp.Bultos = this.Bultos;
			_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
			// This overload has no existingCopies map, so each linked record is copied on its own.
			// Two sources that were the same object become two distinct copies.
			if( this.IdArticuloSource != null )
				_tmp.IdArticuloSource = LineaPaletBase.MakeCopyOf(this.IdArticuloSource) as Obvobex.Altrix.Model.Articulos;
			if( this.IdSysPaletSource != null )
				_tmp.IdSysPaletSource = LineaPaletBase.MakeCopyOf(this.IdSysPaletSource) as Obvobex.Altrix.Model.Palet;
			if( this.IdUnidadBaseSource != null )
				_tmp.IdUnidadBaseSource = LineaPaletBase.MakeCopyOf(this.IdUnidadBaseSource) as Obvobex.Altrix.Model.Unidades;
			// EntityState is part of the data, so the clone carries the state with it.
			// BeginEdit/CancelEdit and CancelChanges rely on this.
			_tmp.EntityState = this.EntityState;
			return _tmp;
			}

		/// <summary>
		///  Creates a deep copy of this EntityData class.
		///  Provides a way to keep clones with multiple references, pointing
		///  to the same object.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			// A null map is replaced with an empty one, so one-level calls work without a map.
			if (existingCopies == null)
				existingCopies = new Hashtable();
			LineaPaletBase.LineaPaletEntityData _tmp = new LineaPaletBase.LineaPaletEntityData();			
			_tmp.IdLineaPalet = this.IdLineaPalet;
			_tmp.IdSysPalet = this.IdSysPalet;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.IdLote = this.IdLote;
			_tmp.Unidades = this.Unidades;
			_tmp.IdUnidadBase = this.IdUnidadBase;
			_tmp.FechaAlta = this.FechaAlta;
			_tmp.UnidadInicial = this.UnidadInicial;
			_tmp.Bultos = this.Bultos;
			_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
			if( this.IdArticuloSource != null )
				if (existingCopies.Contains(this.IdArticuloSource) )
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
				else
					_tmp.IdArticuloSource = LineaPaletBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;

			if( this.IdSysPaletSource != null )
				if (existingCopies.Contains(this.IdSysPaletSource) )
					_tmp.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Obvobex.Altrix.Model.Palet;
				else
					_tmp.IdSysPaletSource = LineaPaletBase.MakeCopyOf(this.IdSysPaletSource, existingCopies) as Obvobex.Altrix.Model.Palet;

			if( this.IdUnidadBaseSource != null )
				if (existingCopies.Contains(this.IdUnidadBaseSource) )
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					_tmp.IdUnidadBaseSource = LineaPaletBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;


			_tmp.EntityState = this.EntityState;
			return _tmp;
			}
		#endregion
		
		private Obvobex.Altrix.Model.Articulos _idArticuloSource = null;
		private Obvobex.Altrix.Model.Palet _idSysPaletSource = null;
		private Obvobex.Altrix.Model.Unidades _idUnidadBaseSource = null;

		[Browsable(false), XmlIgnore()]
		public EntityState EntityState
		{
			get { return this.currentEntityState; }
			set { this.currentEntityState = value; }
		}
		/// <summary>
		/// New data starts as Added. A fresh entity, or one reset by CancelChanges with no original
		/// data, therefore counts as an insert.
		/// </summary>
		EntityState currentEntityState = EntityState.Added;
	}


	#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
