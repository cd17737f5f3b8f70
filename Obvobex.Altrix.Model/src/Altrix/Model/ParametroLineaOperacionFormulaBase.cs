#pragma warning disable 1591

using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entity base class which represents the Table 'Portal.ParametroLineaOperacionFormula'.
	/// </summary>
	/// <remarks>
	/// 	This class is the base class for the <see cref="ParametroLineaOperacionFormula"/> class.
	///		While this class contains the actual implementation, the <see cref="ParametroLineaOperacionFormula"/> class
	///		allows you to extend and customize default behavior for entities.
	///	</remarks>
	/// <seealso cref="ParametroLineaOperacionFormula"/>
	[CLSCompliant(true)]
	[Serializable()]
	public abstract class ParametroLineaOperacionFormulaBase
		: 
		EntityBase, Obvobex.Altrix.Model.IParametroLineaOperacionFormula, IEntityId<ParametroLineaOperacionFormulaKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region static

		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
	

		#region Variable Declarations

		private ParametroLineaOperacionFormulaEntityData entityData;
		private ParametroLineaOperacionFormulaEntityData _originalData; 
		private ParametroLineaOperacionFormulaEntityData backupData;
	
		// Key for caching entity 
		private string entityTrackingKey;
		
        // The parent collection that contains this entity (if any)
        [NonSerialized]
        private TList<ParametroLineaOperacionFormula> parentCollection;
        
		private ParametroLineaOperacionFormulaKey _entityId = null;
		
		private System.ComponentModel.ISite _site = null;
		
		#endregion Variable Declarations

		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionFormulaBase"></see> class.
		/// </summary>
		public ParametroLineaOperacionFormulaBase()
		{
			entityData = new ParametroLineaOperacionFormulaEntityData();
			backupData = null;			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionFormulaBase"></see> class.
		/// </summary>
		public ParametroLineaOperacionFormulaBase(Int32 _idParametroProduccion, String _nombreParametro, Int64 _idLineaOperacionFormula, String _valorParametro, String _observacionesProduccion, Int32? _idNode)
		{
			entityData = new ParametroLineaOperacionFormulaEntityData();
			backupData = null;	
			// Values are assigned through the properties, so ColumnChanging and ColumnChanged
			// handlers already attached would see them. At construction time no handlers are
			// attached yet.
			this.IdParametroProduccion = _idParametroProduccion;
			this.NombreParametro = _nombreParametro;
			this.IdLineaOperacionFormula = _idLineaOperacionFormula;
			this.ValorParametro = _valorParametro;
			this.ObservacionesProduccion = _observacionesProduccion;
			this.IdNode = _idNode;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionFormulaBase"></see> class.
		/// </summary>
		public static ParametroLineaOperacionFormula CreateParametroLineaOperacionFormula(Int32 _idParametroProduccion, String _nombreParametro, Int64 _idLineaOperacionFormula, String _valorParametro, String _observacionesProduccion, Int32? _idNode)
		{
			// The identity column is not a parameter, so the returned entity has
			// IdParametroLineaOperacionFormula of 0 until it is set.
			ParametroLineaOperacionFormula newParametroLineaOperacionFormula = new ParametroLineaOperacionFormula();
			newParametroLineaOperacionFormula.IdParametroProduccion = _idParametroProduccion;
			newParametroLineaOperacionFormula.NombreParametro = _nombreParametro;
			newParametroLineaOperacionFormula.IdLineaOperacionFormula = _idLineaOperacionFormula;
			newParametroLineaOperacionFormula.ValorParametro = _valorParametro;
			newParametroLineaOperacionFormula.ObservacionesProduccion = _observacionesProduccion;
			newParametroLineaOperacionFormula.IdNode = _idNode;
			return newParametroLineaOperacionFormula;
		}
		#endregion Constructors

		#region Properties	

		
		///<summary>
		/// Código asociado a las fórmulas  de interpretación, las cuales están asociadas a activos de los formatos de completación, reporte petrolero y control de personal.
		///  				
		///<para>
		///				TableColumn.IsInPrimaryKey: True,
		///				TableColumn.ColumnType: Int64,
		///				TableColumn.IsAutoIncrement: True,
		///				TableColumn.IsIdentity: True,
		///				TableColumn.IsNullable: False,
		///				TableColumn.MaxLength: 0,
		///				TableColumn.DefaultValue: 0,
		///				MemberOf:Portal",
		///				Description: Código asociado a las fórmulas  de interpretación, las cuales están asociadas a activos de los formatos de completación, reporte petrolero y control de personal.
		///</para>
		/// <value>This property is read/write.</value>
		/// </summary> 	
		[ReadOnly(false)]
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		public virtual System.Int64 IdParametroLineaOperacionFormula
		{
			get
			{
				return entityData.IdParametroLineaOperacionFormula;
			}
			set
			{
				// Assigning the current value returns early. No events are raised and the state is
				// not touched, so re-binding the same values does not mark the entity dirty.
				if (entityData.IdParametroLineaOperacionFormula == value)
					return;

				OnColumnChanging(ParametroLineaOperacionFormulaColumn.IdParametroLineaOperacionFormula, entityData.IdParametroLineaOperacionFormula);
				entityData.IdParametroLineaOperacionFormula = value;
				// The key object is kept in step with the identity column so that lookups by
				// EntityId see the new value.
				EntityId.IdParametroLineaOperacionFormula = value;
				// Only Unchanged is moved to Changed. Added and other states are left as they are,
				// so a new row is still inserted rather than updated.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; OnColumnChanged(ParametroLineaOperacionFormulaColumn.IdParametroLineaOperacionFormula, entityData.IdParametroLineaOperacionFormula);
				OnPropertyChanged("IdParametroLineaOperacionFormula");
			}
		}  
		
		///<summary>
		/// Código asociado al parámetro que se está mediendo la variable al interpretar la fórmula y cargar el parámetro, este código también es parte de la llave primaria de la tabla ParametroProduccion.
		///  				
		///<para>
		///				TableColumn.IsInPrimaryKey: False,
		///				TableColumn.ColumnType: Int32,
		///				TableColumn.IsAutoIncrement: False,
		///				TableColumn.IsIdentity: False,
		///				TableColumn.IsNullable: False,
		///				TableColumn.MaxLength: 0,
		///				TableColumn.DefaultValue: 0,
		///				MemberOf:Portal",
		///				Description: Código asociado al parámetro que se está mediendo la variable al interpretar la fórmula y cargar el parámetro, este código también es parte de la llave primaria de la tabla ParametroProduccion.
		///</para>
		/// <value>This property is read/write.</value>
		/// </summary> 	
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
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

				OnColumnChanging(ParametroLineaOperacionFormulaColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				entityData.IdParametroProduccion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; OnColumnChanged(ParametroLineaOperacionFormulaColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				OnPropertyChanged("IdParametroProduccion");
			}
		}  
		
		///<summary>
		/// Nombre del parámetro.
		///  				
		///<para>
		///				TableColumn.IsInPrimaryKey: False,
		///				TableColumn.ColumnType: String,
		///				TableColumn.IsAutoIncrement: False,
		///				TableColumn.IsIdentity: False,
		///				TableColumn.IsNullable: True,
		///				TableColumn.MaxLength: 150,
		///				TableColumn.DefaultValue: ,
		///				MemberOf:Portal",
		///				Description: Nombre del parámetro.
		///</para>
		/// <value>This property is read/write.</value>
		/// </summary> 	
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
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

				OnColumnChanging(ParametroLineaOperacionFormulaColumn.NombreParametro, entityData.NombreParametro);
				entityData.NombreParametro = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; OnColumnChanged(ParametroLineaOperacionFormulaColumn.NombreParametro, entityData.NombreParametro);
				OnPropertyChanged("NombreParametro");
			}
		}  
		
		///<summary>
		///<para>
		///				TableColumn.IsInPrimaryKey: False,
		///				TableColumn.ColumnType: Int64,
		///				TableColumn.IsAutoIncrement: False,
		///				TableColumn.IsIdentity: False,
		///				TableColumn.IsNullable: False,
		///				TableColumn.MaxLength: 0,
		///				TableColumn.DefaultValue: 0,
		///				MemberOf:Portal",
		///</para>
		/// <value>This property is read/write.</value>
		/// </summary> 	
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		public virtual System.Int64 IdLineaOperacionFormula
		{
			get
			{
				return entityData.IdLineaOperacionFormula;
			}
			set
			{
				if (entityData.IdLineaOperacionFormula == value)
					return;

				OnColumnChanging(ParametroLineaOperacionFormulaColumn.IdLineaOperacionFormula, entityData.IdLineaOperacionFormula);
				entityData.IdLineaOperacionFormula = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; OnColumnChanged(ParametroLineaOperacionFormulaColumn.IdLineaOperacionFormula, entityData.IdLineaOperacionFormula);
				OnPropertyChanged("IdLineaOperacionFormula");
			}
		}  
		
		///<summary>
		/// Valor del parámetro al cargar el objeto de negocio.
		///  				
		///<para>
		///				TableColumn.IsInPrimaryKey: False,
		///				TableColumn.ColumnType: String,
		///				TableColumn.IsAutoIncrement: False,
		///				TableColumn.IsIdentity: False,
		///				TableColumn.IsNullable: True,
		///				TableColumn.MaxLength: 4000,
		///				TableColumn.DefaultValue: ,
		///				MemberOf:Portal",
		///				Description: Valor del parámetro al cargar el objeto de negocio.
		///</para>
		/// <value>This property is read/write.</value>
		/// </summary> 	
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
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

				OnColumnChanging(ParametroLineaOperacionFormulaColumn.ValorParametro, entityData.ValorParametro);
				entityData.ValorParametro = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; OnColumnChanged(ParametroLineaOperacionFormulaColumn.ValorParametro, entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
		}  
		
		///<summary>
		/// Observaciones del parámetro al momento de realizar la medición y el cual puede ser usado en intepretaciones técnicas con costos de producción por línea.
		///  				
		///<para>
		///				TableColumn.IsInPrimaryKey: False,
		///				TableColumn.ColumnType: String,
		///				TableColumn.IsAutoIncrement: False,
		///				TableColumn.IsIdentity: False,
		///				TableColumn.IsNullable: True,
		///				TableColumn.MaxLength: 512,
		///				TableColumn.DefaultValue: ,
		///				MemberOf:Portal",
		///				Description: Observaciones del parámetro al momento de realizar la medición y el cual puede ser usado en intepretaciones técnicas con costos de producción por línea.
		///</para>
		/// <value>This property is read/write.</value>
		/// </summary> 	
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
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

				OnColumnChanging(ParametroLineaOperacionFormulaColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				entityData.ObservacionesProduccion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; OnColumnChanged(ParametroLineaOperacionFormulaColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				OnPropertyChanged("ObservacionesProduccion");
			}
		}  
		
		///<summary>
		/// Código asociado al activo al cual se está enviando el parámetro de configuración.
		///  				
		///<para>
		///				TableColumn.IsInPrimaryKey: False,
		///				TableColumn.ColumnType: Int32,
		///				TableColumn.IsAutoIncrement: False,
		///				TableColumn.IsIdentity: False,
		///				TableColumn.IsNullable: True,
		///				TableColumn.MaxLength: 0,
		///				TableColumn.DefaultValue: ,
		///				MemberOf:Portal",
		///				Description: Código asociado al activo al cual se está enviando el parámetro de configuración.
		///</para>
		/// <value>This property is read/write.</value>
		/// </summary> 	
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		public virtual System.Nullable<System.Int32> IdNode
		{
			get
			{
				return entityData.IdNode;
			}
			set
			{
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(ParametroLineaOperacionFormulaColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed; OnColumnChanged(ParametroLineaOperacionFormulaColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}  
		
		///<summary>
		/// Source Entity mapped with foreign key named 'FK_ParametroLineaOperacionFormula_LineaOperacionFormula' to the Primary Key. 
		///  				
		///<para>
		///				Description: Source Entity mapped with foreign key named 'FK_ParametroLineaOperacionFormula_LineaOperacionFormula' to the Primary Key.
		///</para>
		/// </summary> 	
		[XmlIgnore]
		[BindableAttribute(false)]
		[Browsable(false)]
		public virtual LineaOperacionFormula IdLineaOperacionFormulaSource
		{
			get
			{
				return entityData.IdLineaOperacionFormulaSource;
			}
			set
			{
				entityData.IdLineaOperacionFormulaSource = value;
			}
		}		
		///<summary>
		/// Source Entity mapped with foreign key named 'FK_ParametroLineaOperacionFormula_OrganizacionActivo' to the Primary Key. 
		///  				
		///<para>
		///				Description: Source Entity mapped with foreign key named 'FK_ParametroLineaOperacionFormula_OrganizacionActivo' to the Primary Key.
		///</para>
		/// </summary> 	
		[XmlIgnore]
		[BindableAttribute(false)]
		[Browsable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get
			{
				return entityData.IdNodeSource;
			}
			set
			{
				entityData.IdNodeSource = value;
			}
		}		
		///<summary>
		/// Source Entity mapped with foreign key named 'FK_ParametroLineaOperacionFormula_ParametroProduccion' to the Primary Key. 
		///  				
		///<para>
		///				Description: Source Entity mapped with foreign key named 'FK_ParametroLineaOperacionFormula_ParametroProduccion' to the Primary Key.
		///</para>
		/// </summary> 	
		[XmlIgnore]
		[BindableAttribute(false)]
		[Browsable(false)]
		public virtual ParametroProduccion IdParametroProduccionSource
		{
			get
			{
				return entityData.IdParametroProduccionSource;
			}
			set
			{
				entityData.IdParametroProduccionSource = value;
			}
		}		
		#endregion Properties
			
		#region Methods
		
		#region AddValidationRules
		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
        protected override void AddValidationRules()
		{
		
			// NombreParametro
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro",150) );

			// ValorParametro
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro",4000) );

			// ObservacionesProduccion
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "Observaciones Produccion",512) );

			// The event is static, so a handler attached once adds rules for every instance of
			// this entity, after the built-in length rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		/// <summary>
		/// Gets the name of the table this object represents.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get	{ return "ParametroLineaOperacionFormula"; }
		}

		/// <summary>
		/// Gets the columnlist of the table this object represents.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get	
			{ 
				// The names follow the order of the table's columns, and a new array is returned
				// on every call.
				return new string[] {
				"IdParametroLineaOperacionFormula", 
				"IdParametroProduccion", 
				"NombreParametro", 
				"IdLineaOperacionFormula", 
				"ValorParametro", 
				"ObservacionesProduccion", 
				"IdNode"				  
				};
			}
		}

		#region CancelAddNew Event
		public delegate void CancelAddNewEventHandler( object sender, EventArgs e );

		[field:NonSerialized]
        public event ParametroLineaOperacionFormulaBase.CancelAddNewEventHandler CancelAddNew;
		
		// Method that raises the CancelAddNew event
		public void OnCancelAddNew()
		{
			// While events are suppressed, CancelAddNew subscribers are not called.
			if(!SuppressEntityEvents)
			{
				ParametroLineaOperacionFormulaBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Interface
		
		void IEditableObject.BeginEdit()
		{
			if (!inTxn) 
			{
				// Only the first BeginEdit takes a snapshot. Data-binding grids may call BeginEdit
				// several times for one row, and re-cloning each time would overwrite the true
				// pre-edit state with data that has already been edited.
				this.backupData = this.entityData.Clone() as ParametroLineaOperacionFormulaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The snapshot replaces the live data, so the EntityState stored inside it comes
				// back as well. Any Unchanged-to-Changed transition made during the edit is undone
				// along with the values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that binding added and then cancelled is taken out of its parent
				// collection, so an abandoned new row does not stay in the list.
				if (this.bindingIsNew)
				{
					if( this.parentCollection != null )
						this.parentCollection.Remove((ParametroLineaOperacionFormula)(object)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// EndEdit promotes a binding-created row to Added only if something was actually
				// changed. Otherwise the row keeps whatever state the data already holds.
				if (this.IsDirty) 
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					} 
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				// The new-row flag is cleared even when nothing was dirty, so a later CancelEdit
				// cannot remove a row that the user has already committed.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		
		
		#region ParentCollection

		/// <summary>
		/// Gets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
		 		return this.parentCollection;
			}
			set
			{
				// Anything that is not a TList of this entity type is stored as null, which turns
				// off parent notifications and removal of cancelled rows.
				this.parentCollection = value as TList<ParametroLineaOperacionFormula>;
			}
		}
		#endregion

		#region OnEntityChanged()
		
		// Raised whenever a property or field of this entity changes.
        // This event also bubbles up to the parent collection.
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				// Parent notification is held back while an edit is open, so the collection sees
				// one change when the edit ends rather than one change per keystroke. It is also
				// skipped when events are suppressed.
				if(!inTxn && this.parentCollection != null)
				{
					parentCollection.EntityChanged((object)this as ParametroLineaOperacionFormula);
				}
			}
		}

		#endregion
		
		#region Copy Members
		
		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>		
		/// <returns>A new System.Object that is a copy of this instance.</returns>
		protected virtual ParametroLineaOperacionFormula Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
			   existingCopies = new Hashtable();
			}

			ParametroLineaOperacionFormula copy = new ParametroLineaOperacionFormula();
			// The copy is registered before the related entities are copied. That way, a reference
			// cycle that leads back to this entity resolves to this same copy instead of recursing
			// without end.
			if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);

			// Events are suppressed so that filling the copy raises no column or parent-collection
			// events. The setters still run their EntityState logic, but a fresh copy starts as
			// Added and is never moved to Changed by them.
			copy.SuppressEntityEvents = true;
				copy.IdParametroLineaOperacionFormula = this.IdParametroLineaOperacionFormula;
				copy.IdParametroProduccion = this.IdParametroProduccion;
				copy.NombreParametro = this.NombreParametro;
				copy.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
				copy.ValorParametro = this.ValorParametro;
				copy.ObservacionesProduccion = this.ObservacionesProduccion;
				copy.IdNode = this.IdNode;
				// If a related entity has already been copied in this pass, the existing copy is
				// reused. This keeps shared references shared inside the copied graph.
				if (IdLineaOperacionFormulaSource != null && existingCopies.Contains(IdLineaOperacionFormulaSource))
				    copy.IdLineaOperacionFormulaSource = existingCopies[IdLineaOperacionFormulaSource] as LineaOperacionFormula;
				else
				    copy.IdLineaOperacionFormulaSource = MakeCopyOf(IdLineaOperacionFormulaSource, existingCopies) as LineaOperacionFormula;
				if (IdNodeSource != null && existingCopies.Contains(IdNodeSource))
				    copy.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
				else
				    copy.IdNodeSource = MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
				if (IdParametroProduccionSource != null && existingCopies.Contains(IdParametroProduccionSource))
				    copy.IdParametroProduccionSource = existingCopies[IdParametroProduccionSource] as ParametroProduccion;
				else
				    copy.IdParametroProduccionSource = MakeCopyOf(IdParametroProduccionSource, existingCopies) as ParametroProduccion;
			// Custom fields are copied by key name through SetPropertyValue after the mapped
			// columns are set.
			foreach(System.Collections.DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The state is copied last, so the copy reports the source's state (for example
			// Unchanged) rather than the Added state it was created with.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		public virtual ParametroLineaOperacionFormula Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a memberwise clone of the entity.
		/// </summary>
		public object Clone() 
		{			
			return this.Copy(null);
		}
						
		/// <summary>
		/// Creates a memberwise clone of the entity.
		/// </summary>
		public object Clone(IDictionary existingCopies) 
		{			
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Static method used to duplicate the specified object.
		/// </summary>
		/// <param name="x"></param>
		public static object MakeCopyOf(object x) 
		{
			// A null input gives null, and an object that cannot be cloned throws
			// NotSupportedException, so callers never get back a shared reference by mistake.
			if (x == null) // MakeCopyOf returns null if the input is null
				return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Static method used to duplicate the specified object.
		/// </summary>
		/// <param name="x"></param>
		public static object MakeCopyOf(object x, IDictionary existingCopies) 
		{
			if (x == null) // MakeCopyOf returns null if the input is null
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is preferred because it carries the dictionary of existing copies
				// along, which keeps identity across the graph. Plain ICloneable loses that map.
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Returns a deep copy of this instance.
		/// </summary>
		public virtual ParametroLineaOperacionFormula DeepCopy()
		{
			return EntityHelper.Clone<ParametroLineaOperacionFormula>((object)this as ParametroLineaOperacionFormula);
		}
		#endregion Copy Members

		/// <summary>Clears any changes made to this entity and REVERTS to the original data.		
		/// 	</summary>
		public override void CancelChanges()
		{
			IEditableObject entity = this as IEditableObject;
			entity.CancelEdit();
			// CancelEdit runs first so that any open binding edit is closed and the parent
			// collection is updated. The live data is then rebuilt from the accepted snapshot.
			this.entityData = null;
			
			
			if( this._originalData != null )
			{
				// A clone is used, not the snapshot itself, so further edits cannot alter the
				// stored original and CancelChanges can be repeated.
				this.entityData = this._originalData.Clone() as ParametroLineaOperacionFormulaEntityData;
			}
			else
			{
				// Should never happen
				this.entityData = new ParametroLineaOperacionFormulaEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
            base.AcceptChanges();
			this._originalData = null; 	
			// The snapshot is taken after the base method runs, so it captures whatever state
			// base.AcceptChanges sets.
			this._originalData = this.entityData.Clone() as ParametroLineaOperacionFormulaEntityData;
		}
		
		/// <summary>Determines if a property has been changed. 
		/// 	</summary>
		/// <param name="column"><see cref="ParametroLineaOperacionFormulaColumn"/>.</param>
		public bool IsPropertyChanged(ParametroLineaOperacionFormulaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case ParametroLineaOperacionFormulaColumn.IdParametroLineaOperacionFormula:
					// The comparison is against the snapshot taken by AcceptChanges, so before the
					// first AcceptChanges the entity counts as changed.
					return (this.entityData.IdParametroLineaOperacionFormula != this._originalData.IdParametroLineaOperacionFormula);
				case ParametroLineaOperacionFormulaColumn.IdParametroProduccion:
					return (this.entityData.IdParametroProduccion != this._originalData.IdParametroProduccion);
				case ParametroLineaOperacionFormulaColumn.NombreParametro:
					return (this.entityData.NombreParametro != this._originalData.NombreParametro);
				case ParametroLineaOperacionFormulaColumn.IdLineaOperacionFormula:
					return (this.entityData.IdLineaOperacionFormula != this._originalData.IdLineaOperacionFormula);
				case ParametroLineaOperacionFormulaColumn.ValorParametro:
					return (this.entityData.ValorParametro != this._originalData.ValorParametro);
				case ParametroLineaOperacionFormulaColumn.ObservacionesProduccion:
					return (this.entityData.ObservacionesProduccion != this._originalData.ObservacionesProduccion);
				case ParametroLineaOperacionFormulaColumn.IdNode:
					return (this.entityData.IdNode != this._originalData.IdNode);
				default:
					return false;
			}
		}
		
		/// <summary>Determines if the data in this object instance has been modified. 
		/// 	</summary>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;
			
			// The short-circuit stops at the first differing column. With no original snapshot
			// this also counts the entity as changed.
			retVal = retVal || (this.entityData.IdParametroLineaOperacionFormula != this._originalData.IdParametroLineaOperacionFormula);
			retVal = retVal || (this.entityData.IdParametroProduccion != this._originalData.IdParametroProduccion);
			retVal = retVal || (this.entityData.NombreParametro != this._originalData.NombreParametro);
			retVal = retVal || (this.entityData.IdLineaOperacionFormula != this._originalData.IdLineaOperacionFormula);
			retVal = retVal || (this.entityData.ValorParametro != this._originalData.ValorParametro);
			retVal = retVal || (this.entityData.ObservacionesProduccion != this._originalData.ObservacionesProduccion);
			retVal = retVal || (this.entityData.IdNode != this._originalData.IdNode);
			return retVal ;
		}
		
		/// <summary>Gets a copy of this entity with the original unmodified data. 
		/// 	</summary>
		public ParametroLineaOperacionFormula GetOriginalEntity()
		{
			// The rebuilt original goes through the factory, which takes no identity value. The
			// result therefore has identity 0 and state Added, not the stored identity and state.
			// When no original snapshot exists, a full copy of the current entity is returned
			// instead.
			if (this._originalData != null)
				return ParametroLineaOperacionFormulaBase.CreateParametroLineaOperacionFormula( this._originalData.IdParametroProduccion, this._originalData.NombreParametro, this._originalData.IdLineaOperacionFormula, this._originalData.ValorParametro, this._originalData.ObservacionesProduccion, this._originalData.IdNode);
			else
				return (ParametroLineaOperacionFormula)this.Clone();
		}
		
		/// <summary>
		/// Disposes all the children of this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers can no longer
			// reach the collection through this entity.
			parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="Object1"></param>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare as unequal instead of throwing.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ParametroLineaOperacionFormulaBase)
				return ValueEquals((ParametroLineaOperacionFormulaBase)this, (ParametroLineaOperacionFormulaBase) Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// The hash is the XOR of every column's hash, with null strings and a null IdNode
			// hashed as an empty string. For example, two entities that differ only in that one
			// has NombreParametro null and the other has it as "" get the same hash.
			return this.IdParametroLineaOperacionFormula.GetHashCode()^this.IdParametroProduccion.GetHashCode()^((this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString()).GetHashCode())^this.IdLineaOperacionFormula.GetHashCode()^((this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()).GetHashCode())^((this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion.ToString()).GetHashCode())^(!this.IdNode.HasValue ? string.Empty : this.IdNode.ToString()).GetHashCode();
		}
		
		#region Object Member Comparers
		public virtual bool Equals(ParametroLineaOperacionFormulaBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ValueEquals((ParametroLineaOperacionFormulaBase)this, toObject);
		}
				
		public static bool ValueEquals(ParametroLineaOperacionFormulaBase Object1, ParametroLineaOperacionFormulaBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
				
			// if one is null, but not both, return false.
			if (Object1 == null ^ Object2 == null)
				return false;
			
			bool equal = true;
			
				if (Object1.IdParametroLineaOperacionFormula != Object2.IdParametroLineaOperacionFormula)
					equal = false;
				if (Object1.IdParametroProduccion != Object2.IdParametroProduccion)
					equal = false;
				// Two null strings count as equal, and null never equals a non-null string,
				// including an empty one.
				if ((Object1.NombreParametro != null) && (Object2.NombreParametro != null))
				{
					if (Object1.NombreParametro != Object2.NombreParametro)
						equal = false;
				}
				else if ((Object1.NombreParametro == null) ^ (Object2.NombreParametro == null))
				{
					equal = false;
				}

				if (Object1.IdLineaOperacionFormula != Object2.IdLineaOperacionFormula)
					equal = false;
				if ((Object1.ValorParametro != null) && (Object2.ValorParametro != null))
				{
					if (Object1.ValorParametro != Object2.ValorParametro)
						equal = false;
				}
				else if ((Object1.ValorParametro == null) ^ (Object2.ValorParametro == null))
				{
					equal = false;
				}

				if ((Object1.ObservacionesProduccion != null) && (Object2.ObservacionesProduccion != null))
				{
					if (Object1.ObservacionesProduccion != Object2.ObservacionesProduccion)
						equal = false;
				}
				else if ((Object1.ObservacionesProduccion == null) ^ (Object2.ObservacionesProduccion == null))
				{
					equal = false;
				}

				// A null IdNode equals only another null IdNode.
				if (Object1.IdNode.HasValue && Object2.IdNode.HasValue)
				{
					if (Object1.IdNode != Object2.IdNode)
						equal = false;
				}
				else if (!Object1.IdNode.HasValue ^ !Object2.IdNode.HasValue)
				{
					equal = false;
				}

			return equal;
		}
		#endregion
		
		public virtual int CompareTo(object obj)
		{
			throw (new NotImplementedException());
		}
		#region IComponent Interface

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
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
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler eh = Disposed;
				if (eh != null)
					eh(this, EventArgs.Empty);
			}
		}
		#endregion IComponent Interface
	
		#region IEntityId Interface
		/// <summary>
		/// Gets the EntityId.
		/// </summary>
		/// <value>The EntityId.</value>
		[XmlIgnore]
		public virtual ParametroLineaOperacionFormulaKey EntityId
		{
			#region Get
			get
			{
				// The key is created lazily and bound to this entity, so it reads the entity's
				// current column values.
				if(_entityId == null)
				{
					_entityId = new ParametroLineaOperacionFormulaKey(this);
				}
				return _entityId;
			}
			#endregion Get
			#region Set
			set
			{
				if(value != null)
				{
					// An assigned key is pointed back at this entity so that the two stay linked.
					value.Entity = this;
				}
				
				_entityId = value;
			}
			#endregion Set
		}
		#endregion IEntityId Interface

	
		#region Properties

		#region EntityState
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		} 

		#endregion EntityState
		
		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets the Key used for the first level cache within the data access layer.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ParametroLineaOperacionFormula").Append("|").Append( IdParametroLineaOperacionFormula.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so a cleared key is never rebuilt from the current
				// identity.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey
		#endregion Properties
		
		#region ToString Method
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{8}{7}- IdParametroLineaOperacionFormula: {0}{7}- IdParametroProduccion: {1}{7}- NombreParametro: {2}{7}- IdLineaOperacionFormula: {3}{7}- ValorParametro: {4}{7}- ObservacionesProduccion: {5}{7}- IdNode: {6}{7}", this.IdParametroLineaOperacionFormula, this.IdParametroProduccion, (this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString()), this.IdLineaOperacionFormula, (this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()), (this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion.ToString()), (!this.IdNode.HasValue ? string.Empty : this.IdNode.ToString()), System.Environment.NewLine, this.GetType());
		}
		#endregion ToString Method
		
		#endregion Methods
    
        #region OnColumnChanging / OnColumnChanged Overloads

		///<summary>
		///	Fires when a column changes, field types are not validated until the object is persisted.
		///</summary>
        public virtual void OnColumnChanging(ParametroLineaOperacionFormulaColumn column)
        {
			// These overloads pass null as the value, so handlers receive no value with the event.
			OnColumnChanging(column, null);
        }

		///<summary>
		///	Fires after a column changes, field types are not validated until the object is persisted.
		///</summary>
        public virtual void OnColumnChanged(ParametroLineaOperacionFormulaColumn column)
        {
			OnColumnChanged(column, null);
        }

        ///<summary>
        ///	Fires when a column changes, field types are not validated until the object is persisted.
        ///</summary>
        ///<param name="column">The column as a <see cref="ParametroLineaOperacionFormulaColumn"/> enumeration value.</param>
        public virtual void OnColumnChanging(ParametroLineaOperacionFormulaColumn column, object value)
        {
            if (!SuppressEntityEvents)
            {
                ParametroLineaOperacionFormulaEventHandler handler = ColumnChanging;
                if ((handler != null))
                {
                    handler(this, new ParametroLineaOperacionFormulaEventArgs(column, value));
                }
            }
        }
		
		///<summary>
		///	Fires after a column changes, field types are not validated until the object is persisted.
		///</summary>
		///<param name="column">The column as a <see cref="ParametroLineaOperacionFormulaColumn"/> enumeration value.</param>
		public virtual void OnColumnChanged(ParametroLineaOperacionFormulaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroLineaOperacionFormulaEventHandler handler = ColumnChanged;
				if ((handler != null))
				{
					handler(this, new ParametroLineaOperacionFormulaEventArgs(column, value));
				}
				
				// Parent notification happens after the ColumnChanged handlers, so a handler's own
				// changes are already applied when the collection sees the change.
				OnEntityChanged();
			}
		}
        #endregion OnColumnChanging / OnColumnChanged Overloads
		
		#region ParametroLineaOperacionFormulaEntityData class

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class ParametroLineaOperacionFormulaEntityData : System.ICloneable, ICloneableEx
		{
			#region Columns Struct
			public Int64  IdParametroLineaOperacionFormula;
			public Int32  IdParametroProduccion = 0 ;
			public String  NombreParametro = null ;
			public Int64  IdLineaOperacionFormula = 0 ;
			public String  ValorParametro = null ;
			public String  ObservacionesProduccion = null ;
			/// <summary>
			/// Null means the parameter is not tied to any asset.
			/// </summary>
			public Nullable<Int32>  IdNode = null; // nullable
			private LineaOperacionFormula _idLineaOperacionFormulaSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual LineaOperacionFormula IdLineaOperacionFormulaSource
			{
				get { return _idLineaOperacionFormulaSource; }
				set { _idLineaOperacionFormulaSource = value; }
			}
			private OrganizacionActivo _idNodeSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			private ParametroProduccion _idParametroProduccionSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual ParametroProduccion IdParametroProduccionSource
			{
				get { return _idParametroProduccionSource; }
				set { _idParametroProduccionSource = value; }
			}
			#endregion
		
			#region Clone Method
			/// <summary>
			/// Creates a clone of the underlying data
			/// </summary>
			public object Clone() 
			{
				ParametroLineaOperacionFormulaEntityData _tmp = new ParametroLineaOperacionFormulaEntityData();
				_tmp .IdParametroLineaOperacionFormula = this.IdParametroLineaOperacionFormula;
				_tmp .IdParametroProduccion = this.IdParametroProduccion;
				_tmp .NombreParametro = this.NombreParametro;
				_tmp .IdLineaOperacionFormula = this.IdLineaOperacionFormula;
				_tmp .ValorParametro = this.ValorParametro;
				_tmp .ObservacionesProduccion = this.ObservacionesProduccion;
				_tmp .IdNode = this.IdNode;
				// This overload copies each related entity on its own, with no shared map. Two
				// references to the same object therefore become two separate copies here.
				if (this.IdLineaOperacionFormulaSource != null )
					_tmp .IdLineaOperacionFormulaSource = ParametroLineaOperacionFormulaBase.MakeCopyOf(this.IdLineaOperacionFormulaSource) as LineaOperacionFormula;
				if (this.IdNodeSource != null )
					_tmp .IdNodeSource = ParametroLineaOperacionFormulaBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if (this.IdParametroProduccionSource != null )
					_tmp .IdParametroProduccionSource = ParametroLineaOperacionFormulaBase.MakeCopyOf(this.IdParametroProduccionSource) as ParametroProduccion;
			    _tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates a clone of the underlying data with existing copies.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
			    // A missing dictionary is replaced with an empty one, so the Contains calls below
			    // never run on null.
			    if (existingCopies == null) existingCopies = new Hashtable();
				ParametroLineaOperacionFormulaEntityData _tmp = new ParametroLineaOperacionFormulaEntityData();
				_tmp .IdParametroLineaOperacionFormula = this.IdParametroLineaOperacionFormula;
				_tmp .IdParametroProduccion = this.IdParametroProduccion;
				_tmp .NombreParametro = this.NombreParametro;
				_tmp .IdLineaOperacionFormula = this.IdLineaOperacionFormula;
				_tmp .ValorParametro = this.ValorParametro;
				_tmp .ObservacionesProduccion = this.ObservacionesProduccion;
				_tmp .IdNode = this.IdNode;
				if (this.IdLineaOperacionFormulaSource != null && existingCopies.Contains(IdLineaOperacionFormulaSource) )
					_tmp .IdLineaOperacionFormulaSource = existingCopies[IdLineaOperacionFormulaSource] as LineaOperacionFormula;
				else
					_tmp .IdLineaOperacionFormulaSource = ParametroLineaOperacionFormulaBase.MakeCopyOf(IdLineaOperacionFormulaSource, existingCopies) as LineaOperacionFormula;
				if (this.IdNodeSource != null && existingCopies.Contains(IdNodeSource) )
					_tmp .IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
				else
					_tmp .IdNodeSource = ParametroLineaOperacionFormulaBase.MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
				if (this.IdParametroProduccionSource != null && existingCopies.Contains(IdParametroProduccionSource) )
					_tmp .IdParametroProduccionSource = existingCopies[IdParametroProduccionSource] as ParametroProduccion;
				else
					_tmp .IdParametroProduccionSource = ParametroLineaOperacionFormulaBase.MakeCopyOf(IdParametroProduccionSource, existingCopies) as ParametroProduccion;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

		
			/// <summary>
			/// New data starts as Added. The constructors and the factory method go through the
			/// setters, and those only move Unchanged to Changed, so a freshly built entity stays
			/// Added.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			/// <seealso cref="EntityState"/>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState {
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion ParametroLineaOperacionFormulaEntityData class

		#region ParametroLineaOperacionFormulaEventArgs and Handler
		
		/// <summary>
        /// Represents the method that will handle the <see cref="ParametroLineaOperacionFormulaBase.ColumnChanging"/> or <see cref="ParametroLineaOperacionFormulaBase.ColumnChanged"/> event.
        /// </summary>
        [field:NonSerialized]
        public event ParametroLineaOperacionFormulaEventHandler ColumnChanging;

        
        /// <summary>
        /// Represents the method that will handle the <see cref="ParametroLineaOperacionFormulaBase.ColumnChanging"/> or <see cref="ParametroLineaOperacionFormulaBase.ColumnChanged"/> event.
        /// </summary>
        [field:NonSerialized]
        public event ParametroLineaOperacionFormulaEventHandler ColumnChanged;
		
		#endregion ParametroLineaOperacionFormulaEventArgs and Handler
		
		#region Entity Property Comparer Methods
		
		[Browsable(false)]
		public ParametroLineaOperacionFormulaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion Entity Property Comparer Methods

		/// <summary>
		/// This flag is true between the first BeginEdit and a matching EndEdit or CancelEdit, and
		/// it is never nested.
		/// </summary>
		private bool inTxn = false;
	} // End of Entity class
} // End of namespace

#pragma warning restore 1591
