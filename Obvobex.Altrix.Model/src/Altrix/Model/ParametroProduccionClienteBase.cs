using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="ParametroProduccionCliente"/> implementation that 
	/// may need to extend from a different base class (when the generated version cannot be used).
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ParametroProduccionClienteBase : EntityBase, IParametroProduccionCliente, IEntityId<ParametroProduccionClienteKey>
	{
		#region Variable Declarations
		/// <summary>
		/// entityData holds the current values, _originalData the snapshot from the last
		/// AcceptChanges, and backupData the snapshot taken by BeginEdit. inTxn is true from
		/// BeginEdit until EndEdit or CancelEdit.
		/// </summary>
		private ParametroProduccionClienteEntityData entityData;
		private ParametroProduccionClienteEntityData _originalData;
		private ParametroProduccionClienteEntityData backupData;
		private string entityTrackingKey;
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so a deserialized record has no parent collection until one is set
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<ParametroProduccionCliente> parentCollection;
		/// <summary>
		/// Stores the values that represent the row data.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class ParametroProduccionClienteEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Ids default to 0, and optional ids and strings default to null.
			/// </summary>
			public System.Int64 IdParametroProduccionCliente = 0;
			public System.Int32 IdParametroProduccion = 0;
			public System.Int64 IdSysCliente = 0;
			public System.Int32? IdOperacion = null;
			public System.String IdArticulo = null;
			public System.Int32? IdNode = null;
			public System.String NombreParametro = null;
			public System.String ValorParametro = null;
			public System.String ObservacionesProduccion = null;

			private Articulos _idArticuloSource = null;
			private Clientes _idSysClienteSource = null;
			private Operacion _idOperacionSource = null;
			private OrganizacionActivo _idNodeSource = null;
			private ParametroProduccion _idParametroProduccionSource = null;
			/// <summary>
			/// New row data starts as Added, and the property setters never move it out of Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		
			#region Clone Methods
		
			/// <summary>
			/// Clones the entity values as a new instance.
			/// </summary>
			/// <returns>A new ParametroProduccionClienteEntityData instance.</returns>
			public object Clone()
			{
				ParametroProduccionClienteEntityData _tmp = new ParametroProduccionClienteEntityData();
				_tmp.IdParametroProduccionCliente = this.IdParametroProduccionCliente;
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.IdSysCliente = this.IdSysCliente;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdNode = this.IdNode;
				_tmp.NombreParametro = this.NombreParametro;
				_tmp.ValorParametro = this.ValorParametro;
				_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
				// Without a dictionary each source is copied on its own, and null sources stay
				// null. A source that is not ICloneable makes MakeCopyOf throw
				// NotSupportedException.
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdSysClienteSource != null)
					_tmp.IdSysClienteSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdSysClienteSource) as Clientes;
				if (this.IdOperacionSource != null)
					_tmp.IdOperacionSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdOperacionSource) as Operacion;
				if (this.IdNodeSource != null)
					_tmp.IdNodeSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if (this.IdParametroProduccionSource != null)
					_tmp.IdParametroProduccionSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdParametroProduccionSource) as ParametroProduccion;
				// The state travels with the values, so restoring a snapshot also restores Added,
				// Changed or Unchanged.
				_tmp.EntityState = this.EntityState;

				return _tmp;	
			}
		
			/// <summary>
			/// Clones the entity values as a new instance supporting circular references.
			/// </summary>
			/// <returns>A new ParametroProduccionClienteEntityData instance.</returns>
			/// <param name="existingCopies">A hashtable of copies currently being filled by Copy methods which called Clone.</param>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary starts a fresh table, so a top-level call begins with no known
				// copies.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				ParametroProduccionClienteEntityData _tmp = new ParametroProduccionClienteEntityData();
				_tmp.IdParametroProduccionCliente = this.IdParametroProduccionCliente;
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.IdSysCliente = this.IdSysCliente;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdNode = this.IdNode;
				_tmp.NombreParametro = this.NombreParametro;
				_tmp.ValorParametro = this.ValorParametro;
				_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
				// A source already in existingCopies is reused, so shared or circular references
				// keep their shape in the copy.
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdSysClienteSource != null && existingCopies.Contains(this.IdSysClienteSource))
					_tmp.IdSysClienteSource = existingCopies[this.IdSysClienteSource] as Clientes;
				else
					_tmp.IdSysClienteSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdSysClienteSource, existingCopies) as Clientes;
				if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
					_tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
				else
					_tmp.IdOperacionSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					_tmp.IdNodeSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				if (this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource))
					_tmp.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
				else
					_tmp.IdParametroProduccionSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
				_tmp.EntityState = this.EntityState;

				return _tmp;	
			}
			#endregion
		
			#region Source Properties
			/// <summary>
			/// An instance of the <see cref="Articulos"/> class that is a foreign key
			/// reference associated with this <see cref="ParametroProduccionCliente"/>.			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get{ return _idArticuloSource; }
				set{ _idArticuloSource = value; }
			}
			
			/// <summary>
			/// An instance of the <see cref="Clientes"/> class that is a foreign key
			/// reference associated with this <see cref="ParametroProduccionCliente"/>.			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Clientes IdSysClienteSource
			{
				get{ return _idSysClienteSource; }
				set{ _idSysClienteSource = value; }
			}
			
			/// <summary>
			/// An instance of the <see cref="Operacion"/> class that is a foreign key
			/// reference associated with this <see cref="ParametroProduccionCliente"/>.			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Operacion IdOperacionSource
			{
				get{ return _idOperacionSource; }
				set{ _idOperacionSource = value; }
			}
			
			/// <summary>
			/// An instance of the <see cref="OrganizacionActivo"/> class that is a foreign key
			/// reference associated with this <see cref="ParametroProduccionCliente"/>.			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get{ return _idNodeSource; }
				set{ _idNodeSource = value; }
			}
			
			/// <summary>
			/// An instance of the <see cref="ParametroProduccion"/> class that is a foreign key
			/// reference associated with this <see cref="ParametroProduccionCliente"/>.			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual ParametroProduccion IdParametroProduccionSource
			{
				get{ return _idParametroProduccionSource; }
				set{ _idParametroProduccionSource = value; }
			}
		

			#endregion
		
			#region Public Properties
			
			/// <summary>
			///	Gets and sets the currentEntityState for the entity.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			#endregion
		} // End Class
		#endregion
		
		private ParametroProduccionClienteKey _entityId;

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="ParametroProduccionCliente"/> object.
		/// </summary>
		/// <param name="_idParametroProduccion">A value for IdParametroProduccion.</param><param name="_idSysCliente">A value for IdSysCliente.</param><param name="_idOperacion">A value for IdOperacion.</param><param name="_idArticulo">A value for IdArticulo.</param><param name="_idNode">A value for IdNode.</param><param name="_nombreParametro">A value for NombreParametro.</param><param name="_valorParametro">A value for ValorParametro.</param><param name="_observacionesProduccion">A value for ObservacionesProduccion.</param>
		/// <returns>A new <see cref="ParametroProduccionCliente"/> object.</returns>
		public static ParametroProduccionCliente CreateParametroProduccionCliente(System.Int32 _idParametroProduccion, System.Int64 _idSysCliente, System.Int32? _idOperacion, System.String _idArticulo, System.Int32? _idNode, System.String _nombreParametro, System.String _valorParametro, System.String _observacionesProduccion)
		{
			// IdParametroProduccionCliente is not a parameter, so it stays 0 on the new record,
			// which starts Added.
			ParametroProduccionCliente newParametroProduccionCliente = new ParametroProduccionCliente();
			newParametroProduccionCliente.IdParametroProduccion = _idParametroProduccion;
			newParametroProduccionCliente.IdSysCliente = _idSysCliente;
			newParametroProduccionCliente.IdOperacion = _idOperacion;
			newParametroProduccionCliente.IdArticulo = _idArticulo;
			newParametroProduccionCliente.IdNode = _idNode;
			newParametroProduccionCliente.NombreParametro = _nombreParametro;
			newParametroProduccionCliente.ValorParametro = _valorParametro;
			newParametroProduccionCliente.ObservacionesProduccion = _observacionesProduccion;
			return newParametroProduccionCliente;
		}

		#endregion

		#region Constructors

		/// <summary> 
		/// Initializes a new instance of the <see cref="ParametroProduccionClienteBase"/> class.
		/// </summary>
		public ParametroProduccionClienteBase()
		{			
			entityData = new ParametroProduccionClienteEntityData();
			backupData = null;
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="ParametroProduccionClienteBase"/> class.
		/// </summary>
		/// <param name="_idParametroProduccion">Id Parametro Produccion.</param>
		/// <param name="_idSysCliente">Id Sys Cliente.</param>
		/// <param name="_idOperacion">Id Operacion.</param>
		/// <param name="_idArticulo">Id Articulo.</param>
		/// <param name="_idNode">Id Node.</param>
		/// <param name="_nombreParametro">Nombre Parametro.</param>
		/// <param name="_valorParametro">Valor Parametro.</param>
		/// <param name="_observacionesProduccion">Observaciones Produccion.</param>
		public ParametroProduccionClienteBase(System.Int32 _idParametroProduccion, System.Int64 _idSysCliente, System.Int32? _idOperacion, System.String _idArticulo, System.Int32? _idNode, System.String _nombreParametro, System.String _valorParametro, System.String _observacionesProduccion)
		{
			entityData = new ParametroProduccionClienteEntityData();
			backupData = null;

			// Goes through the setters, so the change logic runs, but no handler can be attached
			// yet and the state stays Added.
			this.IdParametroProduccion = _idParametroProduccion;
			this.IdSysCliente = _idSysCliente;
			this.IdOperacion = _idOperacion;
			this.IdArticulo = _idArticulo;
			this.IdNode = _idNode;
			this.NombreParametro = _nombreParametro;
			this.ValorParametro = _valorParametro;
			this.ObservacionesProduccion = _observacionesProduccion;
		}
		
		#endregion
		
		#region Events

		/// <summary>
		///		Called by AddValidationRules to allow you to add you own rules for validation
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs before the value of a property is changed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event ParametroProduccionClienteEventHandler ColumnChanging;
			
		/// <summary>
		/// Occurs after the value of a property was changed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event ParametroProduccionClienteEventHandler ColumnChanged;

		#endregion
		
		#region AddValidationRules
		
		/// <summary>
		/// Adds validation rules for this entity
		/// </summary>
		protected override void AddValidationRules()
		{

			// Limits in characters: IdArticulo 20, NombreParametro 150, ValorParametro 4000,
			// ObservacionesProduccion 512.
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro", 150));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "Observaciones Produccion", 512));

			// The event is static, so one handler applies to every instance whose rules are built
			// afterwards. Its rules are added after the length rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Implementes the IBindable Interface.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName 
		{
			get
			{
				return "ParametroProduccionCliente";
			}
		}
		/// <summary>
		/// Implementes the IBindable Interface.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns 
		{
			get
			{
				// Returns a new array on each read, in the same order as the row-data fields.
				return new string[] {"IdParametroProduccionCliente", "IdParametroProduccion", "IdSysCliente", "IdOperacion", "IdArticulo", "IdNode", "NombreParametro", "ValorParametro", "ObservacionesProduccion"};
			}
		}

		/// <summary>
		///		
		/// </summary>
		[ReadOnly(false)]
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdParametroProduccionCliente
		{
			get
			{
				return entityData.IdParametroProduccionCliente;
			}

			set
			{
			// The same value returns early, with no events and no state change. This keeps a
			// rebinding that writes back unchanged values from marking the record Changed.
			if (entityData.IdParametroProduccionCliente == value) 
				return;
				// ColumnChanging receives the old value and ColumnChanged the new one. Both are
				// raised before PropertyChanged.
				OnColumnChanging(ParametroProduccionClienteColumn.IdParametroProduccionCliente, entityData.IdParametroProduccionCliente);
					entityData.IdParametroProduccionCliente = value;
						// Keeps the key object in step with the column, so EntityId reports the
						// new id without a rebuilt key.
						EntityId.IdParametroProduccionCliente = value;
					// Only Unchanged becomes Changed. Any other state is left alone, so a record
					// still Added stays Added.
					if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionClienteColumn.IdParametroProduccionCliente, entityData.IdParametroProduccionCliente);
				OnPropertyChanged("IdParametroProduccionCliente");
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdParametroProduccion
		{
			get
			{
				return entityData.IdParametroProduccion;
			}

			set
			{
			if (entityData.IdParametroProduccion == value) 
				return;
				OnColumnChanging(ParametroProduccionClienteColumn.IdParametroProduccion, entityData.IdParametroProduccion);
					entityData.IdParametroProduccion = value;
					if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionClienteColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				OnPropertyChanged("IdParametroProduccion");
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdSysCliente
		{
			get
			{
				return entityData.IdSysCliente;
			}

			set
			{
			if (entityData.IdSysCliente == value) 
				return;
				OnColumnChanging(ParametroProduccionClienteColumn.IdSysCliente, entityData.IdSysCliente);
					entityData.IdSysCliente = value;
					if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionClienteColumn.IdSysCliente, entityData.IdSysCliente);
				OnPropertyChanged("IdSysCliente");
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32? IdOperacion
		{
			get
			{
				return entityData.IdOperacion;
			}

			set
			{
			// Lifted comparison on the nullable: null equals null, so setting null over null does
			// nothing. A value against null counts as a change.
			if (entityData.IdOperacion == value) 
				return;
				OnColumnChanging(ParametroProduccionClienteColumn.IdOperacion, entityData.IdOperacion);
					entityData.IdOperacion = value;
					if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionClienteColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
			}

			set
			{
						// String == compares content, so assigning an equal string held in another
						// instance is not a change.
						if (entityData.IdArticulo == value) 
					return;
				OnColumnChanging(ParametroProduccionClienteColumn.IdArticulo, entityData.IdArticulo);
					entityData.IdArticulo = value;
					if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionClienteColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32? IdNode
		{
			get
			{
				return entityData.IdNode;
			}

			set
			{
			if (entityData.IdNode == value) 
				return;
				OnColumnChanging(ParametroProduccionClienteColumn.IdNode, entityData.IdNode);
					entityData.IdNode = value;
					if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionClienteColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String NombreParametro
		{
			get
			{
				return entityData.NombreParametro;
			}

			set
			{
						if (entityData.NombreParametro == value) 
					return;
				OnColumnChanging(ParametroProduccionClienteColumn.NombreParametro, entityData.NombreParametro);
					entityData.NombreParametro = value;
					if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionClienteColumn.NombreParametro, entityData.NombreParametro);
				OnPropertyChanged("NombreParametro");
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String ValorParametro
		{
			get
			{
				return entityData.ValorParametro;
			}

			set
			{
						if (entityData.ValorParametro == value) 
					return;
				OnColumnChanging(ParametroProduccionClienteColumn.ValorParametro, entityData.ValorParametro);
					entityData.ValorParametro = value;
					if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionClienteColumn.ValorParametro, entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
		}
		
		/// <summary>
		///		
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String ObservacionesProduccion
		{
			get
			{
				return entityData.ObservacionesProduccion;
			}

			set
			{
						if (entityData.ObservacionesProduccion == value) 
					return;
				OnColumnChanging(ParametroProduccionClienteColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
					entityData.ObservacionesProduccion = value;
					if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				OnColumnChanged(ParametroProduccionClienteColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				OnPropertyChanged("ObservacionesProduccion");
			}
		}
		
		/// <summary>
		/// An instance of the <see cref="Articulos"/> class that is a foreign key
		/// reference associated with this <see cref="ParametroProduccionCliente"/>.		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Articulos IdArticuloSource
		{
			get{ return entityData.IdArticuloSource; }
			set{ entityData.IdArticuloSource = value; }
		}
		
		/// <summary>
		/// An instance of the <see cref="Clientes"/> class that is a foreign key
		/// reference associated with this <see cref="ParametroProduccionCliente"/>.		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Clientes IdSysClienteSource
		{
			get{ return entityData.IdSysClienteSource; }
			set{ entityData.IdSysClienteSource = value; }
		}
		
		/// <summary>
		/// An instance of the <see cref="Operacion"/> class that is a foreign key
		/// reference associated with this <see cref="ParametroProduccionCliente"/>.		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Operacion IdOperacionSource
		{
			get{ return entityData.IdOperacionSource; }
			set{ entityData.IdOperacionSource = value; }
		}
		
		/// <summary>
		/// An instance of the <see cref="OrganizacionActivo"/> class that is a foreign key
		/// reference associated with this <see cref="ParametroProduccionCliente"/>.		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get{ return entityData.IdNodeSource; }
			set{ entityData.IdNodeSource = value; }
		}
		
		/// <summary>
		/// An instance of the <see cref="ParametroProduccion"/> class that is a foreign key
		/// reference associated with this <see cref="ParametroProduccionCliente"/>.		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual ParametroProduccion IdParametroProduccionSource
		{
			get{ return entityData.IdParametroProduccionSource; }
			set{ entityData.IdParametroProduccionSource = value; }
		}
		
		#endregion


		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when the owning collection is being cancelled from adding a new entity.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Called when the entity is being cancelled from adding a new entity.
		/// </summary>
		public void OnCancelAddNew()
		{
			// With events suppressed, no handler hears of the cancelled add.
			if (SuppressEntityEvents)
				return;

			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null) 
				handler(this, EventArgs.Empty);
		}
				
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open keeps the first snapshot. CancelEdit then
			// returns to the values before the first call.
			if (!inTxn)
			{
				backupData = entityData.Clone() as ParametroProduccionClienteEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{				
				// Swaps in the whole snapshot, including source references and EntityState, not
				// only the column values.
				entityData = backupData;
				backupData = null;
				inTxn = false;	
				// Only a record added through binding and not yet committed is taken out of its
				// list.
				if (this.parentCollection != null && this.bindingIsNew)
				{
					//unlink this object from the parent if it was a new add that was cancelled.
					this.parentCollection.Remove((ParametroProduccionCliente)this);
				}			
			}
			
		}

		void IEditableObject.EndEdit()
		{			
			if (inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{
					//new added item should be put into the added state once the change is accepted.
					if (this.bindingIsNew)
					{
						// A binding-created record with changes becomes Added when committed,
						// whatever state it held before.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;    
				}

				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// record from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region ParentCollection Properties
		/// <summary>
		/// Gets the parent collection of type TList containing this  <see cref="ParametroProduccionCliente.IParametroProduccionCliente">ParametroProduccionCliente IParametroProduccionCliente interface</see> implementation instance.
		/// </summary>
		/// <value>A reference to the <see cref="Obvobex.Altrix.Model.TList{ParametroProduccionCliente}"/> that contains this instance.</value>
		/// <remarks>
		/// <para xml:space="preserve">The <see cref="ParametroProduccionCliente.ParentCollection"/> property returns the <see cref="EntityBase.ParentCollection"/> property cast to <see cref="Obvobex.Altrix.Model.TList"/> type.</para>
		/// </remarks>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Anything other than a TList<ParametroProduccionCliente> is stored as null.
				this.parentCollection = value as TList<ParametroProduccionCliente>;
			}
		}
		

		#endregion
		

	


		/// <summary>
		///		Called when [changed].
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents) return;

			// While a binding edit is open, the parent collection is not told of each change.
			if (inTxn)
				return;

			if (this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Obvobex.Altrix.Model.ParametroProduccionCliente);
			}
		}
		
		#region Copy Methods

		/// <summary>
		/// Copies the values of this object into a new <see cref="ParametroProduccionClienteEntityData"/> object.
		/// </summary>
		/// <returns>A new <see cref="ParametroProduccionClienteEntityData"/> object.</returns>
		protected virtual ParametroProduccionCliente Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ParametroProduccionCliente _tmp = new ParametroProduccionCliente();
			// Registers this entity with its copy before the sources are copied, so a source that
			// leads back here gets the copy in progress instead of starting another one. The
			// Hashtable matches keys with this class's value-based Equals and GetHashCode, so an
			// entity with equal values that is already present counts as this one.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);
			
			// Suppressed so the setters below raise no ColumnChanging or ColumnChanged and do not
			// notify a parent collection on behalf of the copy.
			_tmp.SuppressEntityEvents = true;
			_tmp.IdParametroProduccionCliente = this.IdParametroProduccionCliente;
			_tmp.IdParametroProduccion = this.IdParametroProduccion;
			_tmp.IdSysCliente = this.IdSysCliente;
			_tmp.IdOperacion = this.IdOperacion;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.IdNode = this.IdNode;
			_tmp.NombreParametro = this.NombreParametro;
			_tmp.ValorParametro = this.ValorParametro;
			_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
			// A source already copied in this run is reused, so records sharing one Articulos
			// still share one copy. Otherwise MakeCopyOf returns null for a null source.
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				_tmp.IdArticuloSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdSysClienteSource != null && existingCopies.Contains(this.IdSysClienteSource))
				_tmp.IdSysClienteSource = existingCopies[this.IdSysClienteSource] as Clientes;
			else
				_tmp.IdSysClienteSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdSysClienteSource, existingCopies) as Clientes;
			if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
				_tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
			else
				_tmp.IdOperacionSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				_tmp.IdNodeSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			if (this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource))
				_tmp.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
			else
				_tmp.IdParametroProduccionSource = ParametroProduccionClienteBase.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
			// Copy custom properties.
			foreach (System.Collections.DictionaryEntry _item in this.CustomFields)
			{
				_tmp.SetPropertyValue(_item.Key.ToString(), _item.Value);
			}
			// Set after all the setters, so the copy ends with the source's state. The new copy
			// starts Added, and the setters only move Unchanged to Changed.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;	
		}
		
		/// <summary>
		/// Copies the values of this object into a new <see cref="ParametroProduccionCliente"/> object.
		/// </summary>
		/// <returns>A new <see cref="ParametroProduccionCliente"/> object.</returns>		
		public virtual ParametroProduccionCliente Copy()
		{
			// Starts a fresh copy table, so nothing is shared with an earlier copy.
			return this.Copy(null);
		}
		
 		/// <summary>
 		/// Clones this instance.
 		/// </summary>
 		/// <returns></returns>
		public Object Clone()
		{
			return this.Copy(null);
		}
 		/// <summary>
 		/// Clones the specified existing copies.
 		/// </summary>
 		/// <param name="existingCopies">The existing copies.</param>
 		/// <returns></returns>
         public Object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
        

        /// <summary>
        /// Copies an object implementing the ICloneable interface.
        /// </summary>
        /// <param name="x">The source</param>
        /// <returns></returns>
		public static Object MakeCopyOf(Object x)
		{
			// Null in gives null out. An object that is not ICloneable throws
			// NotSupportedException rather than being shared.
			if (x == null)
				return null;
			else
				if (x is ICloneable)
				{
					return (x as ICloneable).Clone();
				}
				else
					throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}        
		
        /// <summary>
        /// Copies an object implementing the ICloneableEx interface.
        /// </summary>
        /// <param name="x">The source</param>
        /// <returns></returns>
		public static Object MakeCopyOf(Object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else
				if (x is ICloneableEx)
				{
					return (x as ICloneableEx).Clone(existingCopies);
				}
				else if (x is ICloneable)
				{
					return (x as ICloneable).Clone();
				}
				else
					throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}        

        /// <summary>
        /// Returns a cloned copy of the current entity.
        /// </summary>
        /// <returns>A new ParametroProduccionCliente instance.</returns>
		public virtual ParametroProduccionCliente DeepCopy()
		{
			// Goes through EntityHelper rather than Copy, so the sharing rules above need not
			// apply.
			return EntityHelper.Clone<ParametroProduccionCliente>(this as ParametroProduccionCliente);
		}
		#endregion
        
        #region CancelChanges
		/// <summary>
		///		Used to cancel user changes to an exsting item, or to remove a new item from the database and cancel its addition to the TList.
		/// </summary>
		public override void CancelChanges()
		{	
			// Any open binding edit is rolled back first, then the values are replaced wholesale.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = _originalData.Clone() as ParametroProduccionClienteEntityData;
			}
			else
			{
				// With no accepted snapshot the record goes back to defaults. Ids become 0, text
				// and optional ids become null, and the state is Added.
				this.entityData = new ParametroProduccionClienteEntityData();
			}		
		}
		#endregion
				
		#region Misc Methods
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, property <see cref="IsDirty"/> returns false.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Stored as a clone so later edits to entityData leave the snapshot untouched.
			_originalData = entityData.Clone() as ParametroProduccionClienteEntityData;
		}

		/// <summary>
		/// 		Determines whether the specified column has been modified in the local object
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the property has been modified; otherwise, <c>false</c>.
		/// </returns>
		public  bool IsPropertyChanged(ParametroProduccionClienteColumn column)
		{
			// _originalData is set in this class only by AcceptChanges; before that the entity
			// counts as changed. Source references are not compared. A column not listed gives
			// false.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case ParametroProduccionClienteColumn.IdParametroProduccionCliente:
					return entityData.IdParametroProduccionCliente != _originalData.IdParametroProduccionCliente;
				case ParametroProduccionClienteColumn.IdParametroProduccion:
					return entityData.IdParametroProduccion != _originalData.IdParametroProduccion;
				case ParametroProduccionClienteColumn.IdSysCliente:
					return entityData.IdSysCliente != _originalData.IdSysCliente;
				case ParametroProduccionClienteColumn.IdOperacion:
					return entityData.IdOperacion != _originalData.IdOperacion;
				case ParametroProduccionClienteColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case ParametroProduccionClienteColumn.IdNode:
					return entityData.IdNode != _originalData.IdNode;
				case ParametroProduccionClienteColumn.NombreParametro:
					return entityData.NombreParametro != _originalData.NombreParametro;
				case ParametroProduccionClienteColumn.ValorParametro:
					return entityData.ValorParametro != _originalData.ValorParametro;
				case ParametroProduccionClienteColumn.ObservacionesProduccion:
					return entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion;
			}
			return false;
		}
		
    	
		/// <summary>
		/// Determines whether the data has changed between the original and the current version.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			// Likewise counts the entity as changed with no _originalData. Once one column
			// differs, the remaining comparisons are skipped.
			bool result = false;
			if (_originalData == null)
				return true;
			
			result = result || (entityData.IdParametroProduccionCliente != _originalData.IdParametroProduccionCliente);
			result = result || (entityData.IdParametroProduccion != _originalData.IdParametroProduccion);
			result = result || (entityData.IdSysCliente != _originalData.IdSysCliente);
			result = result || (entityData.IdOperacion != _originalData.IdOperacion);
			result = result || (entityData.IdArticulo != _originalData.IdArticulo);
			result = result || (entityData.IdNode != _originalData.IdNode);
			result = result || (entityData.NombreParametro != _originalData.NombreParametro);
			result = result || (entityData.ValorParametro != _originalData.ValorParametro);
			result = result || (entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion);
			return result;		
		}

		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// Retrieves the original entity.
		/// </summary>
		/// <remarks>
		/// This method is based upon the AcceptChanges method. When AcceptChanges is called, the data used to create 
		/// the original entity is updated with the current entity's data.
		/// </remarks>
		/// <returns></returns>
		public ParametroProduccionCliente GetOriginalEntity()
		{
			// The factory takes no IdParametroProduccionCliente, so the rebuilt record keeps 0 for
			// it and starts Added. Without a snapshot, a copy of the current values is returned.
			if (_originalData != null)
			return CreateParametroProduccionCliente(_originalData.IdParametroProduccion, _originalData.IdSysCliente, _originalData.IdOperacion, _originalData.IdArticulo, _originalData.IdNode, _originalData.NombreParametro, _originalData.ValorParametro, _originalData.ObservacionesProduccion);
			else return (ParametroProduccionCliente)this.Clone();
		}	
		#endregion
			
		#region Equals Method
		/// <summary>
		/// Determines whether the current instance is equal to a specified object.
		/// </summary>
		/// <remarks>
		/// For Value types, this method overides the default implementation of the Equals method, and tests for
		/// value equality with
		/// the supplied object, as value types typically represent a value. For Reference types, the EntityBase class
		/// uses the
		/// default implementation of the Object.Equals method and tests for reference equality. 
		/// Instead refer to the <see cref="ValueEquals(ParametroProduccionClienteBase, ParametroProduccionClienteBase)">ValueEquals method</see> for testing for value equality.
		/// </remarks>
		/// <param name="Object1">The object to test for equality.</param>
		/// <returns>
		/// <c>true</c> if the objects are the same, <c>false</c> if they are different.
		/// </returns>
		/// <seealso cref="ValueEquals(ParametroProduccionClienteBase, ParametroProduccionClienteBase)"/>
		public override bool Equals(Object Object1)
		{
         // Test for reference inequality
         if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ParametroProduccionClienteBase)
         {
             // DBNull and objects of other types are never equal. Anything else is compared by
             // value, not by reference.
             return ValueEquals(this, (ParametroProduccionClienteBase)Object1);
         }
         else
             return false;
		}
		
		/// <summary>
		/// Returns the hashcode based on the entity's data.
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		/// <seealso cref="object.GetHashCode()"/>
		public override int GetHashCode()
		{
			// XOR of the column hashes. A missing optional id and a null string both hash as
			// string.Empty, so null and "" hash alike even though ValueEquals tells them apart.
			// Equal records still hash equal. The hash follows the values: for example,
			// IdOperacion 7 contributes "7".GetHashCode(). A record edited while it is a hash key
			// is no longer found under its old hash.
			return (this.IdParametroProduccionCliente.GetHashCode()^			this.IdParametroProduccion.GetHashCode()^			this.IdSysCliente.GetHashCode()^			(!this.IdOperacion.HasValue ? string.Empty : this.IdOperacion.ToString()).GetHashCode()^			(this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode()^			(!this.IdNode.HasValue ? string.Empty : this.IdNode.ToString()).GetHashCode()^			(this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString()).GetHashCode()^			(this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()).GetHashCode()^			(this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion.ToString()).GetHashCode());		
		}
				
		
		/// <summary>
		///	Determines whether the specified <see cref="IParametroProduccionCliente"/> instance is equal to the current <see cref="IParametroProduccionCliente"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="IParametroProduccionCliente">ParametroProduccionCliente IParametroProduccionCliente interface</see> to compare with the current <see cref="IParametroProduccionCliente">ParametroProduccionCliente IParametroProduccionCliente interface</see>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="object"/> is equal to the current <see cref="object"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ParametroProduccionClienteBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			
			return ParametroProduccionCliente.ValueEquals(this, toObject);
		}
		#endregion
		
		#region ValueEquals
		/// <summary>
		/// Value equality.
		/// </summary>
		/// <param name="Object1">The first entity.</param>
		/// <param name="Object2">The second entity.</param>
		/// <returns>Returns <c>true</c> if the entities are the same, <c>false</c> if they are different.</returns>
		public static bool ValueEquals(ParametroProduccionClienteBase Object1, ParametroProduccionClienteBase Object2)
		{
			// Two nulls are equal, and exactly one null is not.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
		      
			// Every column is checked even after a difference is found. Source references and
			// EntityState take no part.
			bool _equals = true;
			
			if (Object1.IdParametroProduccionCliente != Object2.IdParametroProduccionCliente)
				_equals = false;
			if (Object1.IdParametroProduccion != Object2.IdParametroProduccion)
				_equals = false;
			if (Object1.IdSysCliente != Object2.IdSysCliente)
				_equals = false;
			// Two optional values match when both are null or both hold the same value. For
			// example, null and 3 differ, and null and null match.
			if ((Object1.IdOperacion != null && Object2.IdOperacion != null) && 
			    (Object1.IdOperacion != Object2.IdOperacion))
				_equals = false;
			else if((Object1.IdOperacion == null && Object2.IdOperacion != null) || 
		 		   (Object1.IdOperacion != null && Object2.IdOperacion == null))
				_equals = false;
			if ((Object1.IdArticulo != null && Object2.IdArticulo != null) && 
			    (Object1.IdArticulo != Object2.IdArticulo))
				_equals = false;
			else if((Object1.IdArticulo == null && Object2.IdArticulo != null) || 
		 		   (Object1.IdArticulo != null && Object2.IdArticulo == null))
				_equals = false;
			if ((Object1.IdNode != null && Object2.IdNode != null) && 
			    (Object1.IdNode != Object2.IdNode))
				_equals = false;
			else if((Object1.IdNode == null && Object2.IdNode != null) || 
		 		   (Object1.IdNode != null && Object2.IdNode == null))
				_equals = false;
			if ((Object1.NombreParametro != null && Object2.NombreParametro != null) && 
			    (Object1.NombreParametro != Object2.NombreParametro))
				_equals = false;
			else if((Object1.NombreParametro == null && Object2.NombreParametro != null) || 
		 		   (Object1.NombreParametro != null && Object2.NombreParametro == null))
				_equals = false;
			if ((Object1.ValorParametro != null && Object2.ValorParametro != null) && 
			    (Object1.ValorParametro != Object2.ValorParametro))
				_equals = false;
			else if((Object1.ValorParametro == null && Object2.ValorParametro != null) || 
		 		   (Object1.ValorParametro != null && Object2.ValorParametro == null))
				_equals = false;
			if ((Object1.ObservacionesProduccion != null && Object2.ObservacionesProduccion != null) && 
			    (Object1.ObservacionesProduccion != Object2.ObservacionesProduccion))
				_equals = false;
			else if((Object1.ObservacionesProduccion == null && Object2.ObservacionesProduccion != null) || 
		 		   (Object1.ObservacionesProduccion != null && Object2.ObservacionesProduccion == null))
				_equals = false;
			return _equals;
			}
		#endregion 

		#region Site Property

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site that binds a <see cref="T:System.ComponentModel.Component"/> to a container.
		/// </summary>
		/// <value></value>
		/// <returns>An <see cref="T:System.ComponentModel.ISite"/> interface object used to bind, communicate, and manage a component and its container.
		/// </returns>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				this._site = value;
			}
		}
		#endregion

		#region Disposed Event Handler
		///<summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.Component.Dispose"/> method.
		///</summary>
		[field: NonSerializedAttribute()]		
		public event EventHandler Disposed;		
		/// <summary>
		/// Releases all resources used by the <see cref="T:System.ComponentModel.Component"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// The list link is dropped before Disposed is raised, so handlers see a record no
			// longer tied to its collection.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="T:System.ComponentModel.Component"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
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

		#region EntityId

		/// <summary>
		/// The unique identifier for this object.
		/// </summary>
		/// <value>The EntityId is the primary key of the entity.</value>
		[XmlIgnore]		
		public virtual ParametroProduccionClienteKey EntityId
		{
			get
			{
				if (_entityId == null)
				{					
					// Built lazily from this entity on first read.
					_entityId = new ParametroProduccionClienteKey(this);
				}
				return _entityId;
			}
			set
			{
				// A non-null key is bound to this entity before it is stored. Null clears it, and
				// the next read builds a new one.
				if (value != null)
					value.Entity = this;

				_entityId = value;
			}
		}
		#endregion

		#region EntityState
		/// <summary>
		///	Marks the entity as dirty or deleted so the next save cycle knows which commands to issue.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in entityData, so replacing entityData (CancelEdit, CancelChanges)
			// also replaces the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}		
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets the key applied to the instance when it is tracked by an <see cref="ITransactionManager"/>.
		/// </summary>
		/// <value>The entity tracking key.</value>
		/// <remarks>
		/// Each item is assigned a unique identifier when it is accessed through a data provider collection method.  This key
		/// is used to enlist the data item as part of a transaction.  If the key is not set on the data item, the transaction that
		/// tracks the data item will instead apply the key by setting this pivate data member.  This allows the transaction
		/// the track the item independantly of the underlying datastore.
		/// </remarks>
		/// <seealso cref="ITransactionManager.CanCommit"/>		 		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
		    get
		    {
				// Built once on first read; for example, id 42 gives
				// "ParametroProduccionCliente|42". Later changes to IdParametroProduccionCliente
				// do not alter a key that is already built.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ParametroProduccionCliente")
					.Append("|").Append( this.IdParametroProduccionCliente.ToString()).ToString();
		
				return entityTrackingKey;
		    }
		    set
		    {
		        // Null is ignored, so a key once set cannot be cleared through this setter.
		        if(value != null)
					entityTrackingKey = value;
		    }
		}
		#endregion
		
		#region ToString Methods
		/// <summary>
			/// Returns a String that represents the current object.
			/// </summary>
			/// <returns>A String that represents the current ParametroProduccionCliente.</returns>
		public override string ToString()
		{
			// {9} is Environment.NewLine and {10} is the runtime type, so the text starts with the
			// type name and puts each column on its own line. Missing values print as empty.
			// Invariant culture keeps number formatting the same on every machine.
			return string.Format(CultureInfo.InvariantCulture, "{10}{9}- IdParametroProduccionCliente: {0}{9}- IdParametroProduccion: {1}{9}- IdSysCliente: {2}{9}- IdOperacion: {3}{9}- IdArticulo: {4}{9}- IdNode: {5}{9}- NombreParametro: {6}{9}- ValorParametro: {7}{9}- ObservacionesProduccion: {8}{9}", this.IdParametroProduccionCliente, this.IdParametroProduccion, this.IdSysCliente, (!this.IdOperacion.HasValue ? string.Empty : this.IdOperacion.ToString()), (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()), (!this.IdNode.HasValue ? string.Empty : this.IdNode.ToString()), (this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString()), (this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()), (this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion.ToString()),Environment.NewLine, this.GetType());
		}
		#endregion
		#region OnColumnChanging, OnColumnChanged
		
		/// <summary>
		/// Called when a column value is changing.
		/// </summary>
		/// <param name="column">A <see cref="ParametroProduccionClienteColumn"/> instance.</param>
		public virtual void OnColumnChanging(ParametroProduccionClienteColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Called when a column value is changed.
		/// </summary>
		/// <param name="column">A <see cref="ParametroProduccionClienteColumn"/> instance.</param>
		public virtual void OnColumnChanged(ParametroProduccionClienteColumn column)
		{
			this.OnColumnChanged(column, null);
		}


		/// <summary>
		/// Called when a column value is changing.
		/// </summary>
		/// <param name="column">A <see cref="ParametroProduccionClienteColumn"/> instance.</param>
		/// <param name="value">The value that the column is being changed to. See Remarks.</param>
		/// <remarks>The base class does not implement this functionality.</remarks>
		public virtual void OnColumnChanging(ParametroProduccionClienteColumn column, object value)
		{
			if (this.SuppressEntityEvents)
				return;

			// Copied to a local so that a handler removed between the check and the call cannot
			// leave a null delegate.
			ParametroProduccionClienteEventHandler handler = this.ColumnChanging;
			if (handler != null)
			{
				handler(this, new ParametroProduccionClienteEventArgs(column, value));
			}
		}
		/// <summary>
		/// Called when a column value is changed.
		/// </summary>
		/// <param name="column">A <see cref="ParametroProduccionClienteColumn"/> instance.</param>
		/// <param name="value">The value that the column was changed to. See Remarks.</param>
		/// <remarks>The base class does not implement this functionality.</remarks>
		public virtual void OnColumnChanged(ParametroProduccionClienteColumn column, object value)
		{
			if (this.SuppressEntityEvents)
				return;

			ParametroProduccionClienteEventHandler handler = this.ColumnChanged;
			if (handler != null)
			{
				handler(this, new ParametroProduccionClienteEventArgs(column, value));
			}
			// After the handlers run, the parent collection is told of the change, unless an edit
			// is open or events are suppressed.
			OnEntityChanged();
		}
		#endregion


		#region OriginalData

		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public ParametroProduccionClienteEntityData OriginalData
		{
			// Null until AcceptChanges has run once.
			get { return this._originalData; }
		}


		#endregion

		/// <summary>
		/// Gets or sets a value indicating whether the entity is marked to be used internally and should ignore constraints.
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

	
	} // End Class
	
} // End namespace
