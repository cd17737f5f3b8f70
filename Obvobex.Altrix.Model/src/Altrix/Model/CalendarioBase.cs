#region Using Directives

using System;
using System.ComponentModel;
using System.Text;
using System.Globalization;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The base Entity Class for <see cref="Calendario"/>.
	///</summary>
	/// <remarks>
	/// This class should not be modified. All customizations should go into
	/// the entity itself, ie: Calendario.cs
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class CalendarioBase 
		: EntityBase, ICalendario, IEntityId<CalendarioKey>
	{	
		#region Private members

        /// <summary>
        /// All column values for this instance of an entity get stored inside this object..
        /// </summary>
        private CalendarioEntityData entityData;

        // original and backup data
        private CalendarioEntityData _originalData;
        private CalendarioEntityData backupData;

		private string entityTrackingKey;

		[NonSerialized] ///  Means: Don't load or save 
		private TList<Calendario> parentCollection;

		private bool inTxn = false;

		private ISite _site = null;
		#endregion 
		
		#region Constructors
		
		/// <summary>
		///	Initializes a new instance of the <see cref="CalendarioBase"/> class.
		/// </summary>
		public CalendarioBase()
		{
            // set member variables with default values
            entityData = new CalendarioEntityData();
            // No edit is in progress until BeginEdit takes a backup.
            backupData = null;			
		}

        /// <summary>
        ///	Initializes a new instance of the <see cref="CalendarioBase"/> class.
        /// </summary>
        public CalendarioBase(long _idCalendario, string _calendario, string _idPais, string _idRegion, string _municipio, System.Nullable<long> _idCalendarioBase, string _observaciones, string _idEmpleado, System.Nullable<int> _idJornada1, System.Nullable<int> _idJornada2, System.Nullable<int> _idJornada3, System.Nullable<int> _idJornada4, System.Nullable<int> _idJornada5, System.Nullable<int> _idJornada6, System.Nullable<int> _idJornada0, System.Nullable<int> _nodeDepth, string _nodePath, System.Nullable<int> _idNode)
        {
            // set member variables with default values
            entityData = new CalendarioEntityData();
            backupData = null;
            // Each value goes through its property setter, so change events and the key update run
            // here too.
            this.IdCalendario = _idCalendario;
			this.Calendario = _calendario;
			this.IdPais = _idPais;
			this.IdRegion = _idRegion;
			this.Municipio = _municipio;
			this.IdCalendarioBase = _idCalendarioBase;
			this.Observaciones = _observaciones;
			this.IdEmpleado = _idEmpleado;
			this.IdJornada1 = _idJornada1;
			this.IdJornada2 = _idJornada2;
			this.IdJornada3 = _idJornada3;
			this.IdJornada4 = _idJornada4;
			this.IdJornada5 = _idJornada5;
			this.IdJornada6 = _idJornada6;
			this.IdJornada0 = _idJornada0;
			this.NodeDepth = _nodeDepth;
			this.NodePath = _nodePath;
			this.IdNode = _idNode;
        }

		/// <summary>
		/// Creates a new <see cref="Calendario"/> instance.
		/// </summary>
        public static Calendario CreateCalendario(long _idCalendario, string _calendario, string _idPais, string _idRegion, string _municipio, System.Nullable<long> _idCalendarioBase, string _observaciones, string _idEmpleado, System.Nullable<int> _idJornada1, System.Nullable<int> _idJornada2, System.Nullable<int> _idJornada3, System.Nullable<int> _idJornada4, System.Nullable<int> _idJornada5, System.Nullable<int> _idJornada6, System.Nullable<int> _idJornada0, System.Nullable<int> _nodeDepth, string _nodePath, System.Nullable<int> _idNode)
        {
            // The instance is built through its setters, like the constructor, so it starts in the
            // Added state of the entity data.
            Calendario newInstance = new Calendario();
            newInstance.IdCalendario = _idCalendario;
			newInstance.Calendario = _calendario;
			newInstance.IdPais = _idPais;
			newInstance.IdRegion = _idRegion;
			newInstance.Municipio = _municipio;
			newInstance.IdCalendarioBase = _idCalendarioBase;
			newInstance.Observaciones = _observaciones;
			newInstance.IdEmpleado = _idEmpleado;
			newInstance.IdJornada1 = _idJornada1;
			newInstance.IdJornada2 = _idJornada2;
			newInstance.IdJornada3 = _idJornada3;
			newInstance.IdJornada4 = _idJornada4;
			newInstance.IdJornada5 = _idJornada5;
			newInstance.IdJornada6 = _idJornada6;
			newInstance.IdJornada0 = _idJornada0;
			newInstance.NodeDepth = _nodeDepth;
			newInstance.NodePath = _nodePath;
			newInstance.IdNode = _idNode;
            return newInstance;
        }

		
		/// <summary>
		/// Occurs when the value for the current instance has been changed. 
		/// </summary>
		[field:NonSerialized()]
		public event CalendarioEventHandler ColumnChanging; 
		
		
		/// <summary>
		/// Occurs after the value for the current instance has been changed. 
		/// </summary>
		[field:NonSerialized()]
		public event CalendarioEventHandler ColumnChanged;
		
		#endregion
		/// <summary>
		/// Method called when <see cref="AddValidationRules"/> is called.
		/// You should put your own custom Validation rules in the implementation of this event.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
	
		#region Public Properties
		
		/// <summary>
		/// 	Gets or sets the IdCalendario property. 
		/// </summary>
		/// <value>This type is Int64</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdCalendario
		{
			get {return entityData.IdCalendario; }
			set
			{
				// Setting a value equal to the current one raises no events and leaves the state
				// alone.
				if(entityData.IdCalendario == value)
					return;	  //no change

				// The event receives the old value. OnColumnChanged further down receives the new
				// one.
				OnColumnChanging(CalendarioColumn.IdCalendario, entityData.IdCalendario);
				entityData.IdCalendario = value;
				// The cached key object is kept in step with the new id.
				this.EntityId.IdCalendario = value;
				// Only Unchanged moves to Changed. Added and other states are kept, so a new
				// record still counts as an insert.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdCalendario, entityData.IdCalendario);
				OnPropertyChanged("IdCalendario");
 			}
		}
		/// <summary>
		/// 	Gets the original value of the IdCalendario property. 
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdCalendario
		{
			get {return entityData.OriginalIdCalendario; }
			set {entityData.OriginalIdCalendario = value;}
		}
		
		/// <summary>
		/// 	Gets or sets the Calendario property. 
		/// </summary>
		/// <value>This type is nvarchar(150)</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Calendario
		{
			get {return entityData.Calendario; }
			set
			{
				if(entityData.Calendario == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.Calendario, entityData.Calendario);
				entityData.Calendario = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.Calendario, entityData.Calendario);
				OnPropertyChanged("Calendario");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdPais property. 
		/// </summary>
		/// <value>This type is varchar(3)</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPais
		{
			get {return entityData.IdPais; }
			set
			{
				if(entityData.IdPais == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdRegion property. 
		/// </summary>
		/// <value>This type is varchar(15)</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdRegion
		{
			get {return entityData.IdRegion; }
			set
			{
				if(entityData.IdRegion == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdRegion, entityData.IdRegion);
				entityData.IdRegion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdRegion, entityData.IdRegion);
				OnPropertyChanged("IdRegion");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the Municipio property. 
		/// </summary>
		/// <value>This type is varchar(75)</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Municipio
		{
			get {return entityData.Municipio; }
			set
			{
				if(entityData.Municipio == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdCalendarioBase property. 
		/// Will return a null value because this property is NULLABLE in the database.
		/// </summary>
		/// <value>This type is bigint</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdCalendarioBase
		{
			get {return entityData.IdCalendarioBase; }
			set
			{
				if(entityData.IdCalendarioBase == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdCalendarioBase, entityData.IdCalendarioBase);
				entityData.IdCalendarioBase = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdCalendarioBase, entityData.IdCalendarioBase);
				OnPropertyChanged("IdCalendarioBase");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the Observaciones property. 
		/// </summary>
		/// <value>This type is nvarchar(512)</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get {return entityData.Observaciones; }
			set
			{
				if(entityData.Observaciones == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdEmpleado property. 
		/// </summary>
		/// <value>This type is varchar(20)</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdEmpleado
		{
			get {return entityData.IdEmpleado; }
			set
			{
				if(entityData.IdEmpleado == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdJornada1 property. 
		/// Will return a null value because this property is NULLABLE in the database.
		/// </summary>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdJornada1
		{
			get {return entityData.IdJornada1; }
			set
			{
				if(entityData.IdJornada1 == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdJornada1, entityData.IdJornada1);
				entityData.IdJornada1 = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdJornada1, entityData.IdJornada1);
				OnPropertyChanged("IdJornada1");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdJornada2 property. 
		/// Will return a null value because this property is NULLABLE in the database.
		/// </summary>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdJornada2
		{
			get {return entityData.IdJornada2; }
			set
			{
				if(entityData.IdJornada2 == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdJornada2, entityData.IdJornada2);
				entityData.IdJornada2 = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdJornada2, entityData.IdJornada2);
				OnPropertyChanged("IdJornada2");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdJornada3 property. 
		/// Will return a null value because this property is NULLABLE in the database.
		/// </summary>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdJornada3
		{
			get {return entityData.IdJornada3; }
			set
			{
				if(entityData.IdJornada3 == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdJornada3, entityData.IdJornada3);
				entityData.IdJornada3 = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdJornada3, entityData.IdJornada3);
				OnPropertyChanged("IdJornada3");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdJornada4 property. 
		/// Will return a null value because this property is NULLABLE in the database.
		/// </summary>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdJornada4
		{
			get {return entityData.IdJornada4; }
			set
			{
				if(entityData.IdJornada4 == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdJornada4, entityData.IdJornada4);
				entityData.IdJornada4 = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdJornada4, entityData.IdJornada4);
				OnPropertyChanged("IdJornada4");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdJornada5 property. 
		/// Will return a null value because this property is NULLABLE in the database.
		/// </summary>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdJornada5
		{
			get {return entityData.IdJornada5; }
			set
			{
				if(entityData.IdJornada5 == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdJornada5, entityData.IdJornada5);
				entityData.IdJornada5 = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdJornada5, entityData.IdJornada5);
				OnPropertyChanged("IdJornada5");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdJornada6 property. 
		/// Will return a null value because this property is NULLABLE in the database.
		/// </summary>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdJornada6
		{
			get {return entityData.IdJornada6; }
			set
			{
				if(entityData.IdJornada6 == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdJornada6, entityData.IdJornada6);
				entityData.IdJornada6 = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdJornada6, entityData.IdJornada6);
				OnPropertyChanged("IdJornada6");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdJornada0 property. 
		/// Will return a null value because this property is NULLABLE in the database.
		/// </summary>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdJornada0
		{
			get {return entityData.IdJornada0; }
			set
			{
				if(entityData.IdJornada0 == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdJornada0, entityData.IdJornada0);
				entityData.IdJornada0 = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdJornada0, entityData.IdJornada0);
				OnPropertyChanged("IdJornada0");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the NodeDepth property. 
		/// Will return a null value because this property is NULLABLE in the database.
		/// </summary>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> NodeDepth
		{
			get {return entityData.NodeDepth; }
			set
			{
				if(entityData.NodeDepth == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.NodeDepth, entityData.NodeDepth);
				entityData.NodeDepth = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.NodeDepth, entityData.NodeDepth);
				OnPropertyChanged("NodeDepth");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the NodePath property. 
		/// </summary>
		/// <value>This type is nvarchar(255)</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string NodePath
		{
			get {return entityData.NodePath; }
			set
			{
				if(entityData.NodePath == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.NodePath, entityData.NodePath);
				entityData.NodePath = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.NodePath, entityData.NodePath);
				OnPropertyChanged("NodePath");
 			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdNode property. 
		/// Will return a null value because this property is NULLABLE in the database.
		/// </summary>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdNode
		{
			get {return entityData.IdNode; }
			set
			{
				if(entityData.IdNode == value)
					return;	  //no change

				OnColumnChanging(CalendarioColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarioColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
 			}
		}
		#region Source Properties
		/// <summary>
		/// 	Gets or sets the Calendario.IdCalendarioBaseSource property. 
		/// </summary>
		/// <value>This type is Calendario</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Calendario IdCalendarioBaseSource
		{
			get { return entityData.IdCalendarioBaseSource; }
			set { entityData.IdCalendarioBaseSource = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdEmpleadoSource property. 
		/// </summary>
		/// <value>This type is Empleados</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada1Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Jornada IdJornada1Source
		{
			get { return entityData.IdJornada1Source; }
			set { entityData.IdJornada1Source = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada2Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Jornada IdJornada2Source
		{
			get { return entityData.IdJornada2Source; }
			set { entityData.IdJornada2Source = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada3Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Jornada IdJornada3Source
		{
			get { return entityData.IdJornada3Source; }
			set { entityData.IdJornada3Source = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada4Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Jornada IdJornada4Source
		{
			get { return entityData.IdJornada4Source; }
			set { entityData.IdJornada4Source = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada5Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Jornada IdJornada5Source
		{
			get { return entityData.IdJornada5Source; }
			set { entityData.IdJornada5Source = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada6Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Jornada IdJornada6Source
		{
			get { return entityData.IdJornada6Source; }
			set { entityData.IdJornada6Source = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada0Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Jornada IdJornada0Source
		{
			get { return entityData.IdJornada0Source; }
			set { entityData.IdJornada0Source = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdNodeSource property. 
		/// </summary>
		/// <value>This type is OrganizacionActivo</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdPaisSource property. 
		/// </summary>
		/// <value>This type is Paises</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		/// <summary>
		/// 	Gets or sets the Calendario.IdRegionSource property. 
		/// </summary>
		/// <value>This type is Regiones</value>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Regiones IdRegionSource
		{
			get { return entityData.IdRegionSource; }
			set { entityData.IdRegionSource = value; }
		}
		#endregion Source Properties

		#region Collection Properties

		/// <summary>
		/// Represents the collection of Calendario for the property IdCalendarioBase.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Calendario> CalendarioCollection
		{
			get { return entityData.CalendarioCollection; }
			set { entityData.CalendarioCollection = value; }
		}

		/// <summary>
		/// Represents the collection of Configuracion for the property IdCalendario.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Configuracion> ConfiguracionCollection
		{
			get { return entityData.ConfiguracionCollection; }
			set { entityData.ConfiguracionCollection = value; }
		}

		/// <summary>
		/// Represents the collection of FechaCalendario for the property IdCalendario.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<FechaCalendario> FechaCalendarioCollection
		{
			get { return entityData.FechaCalendarioCollection; }
			set { entityData.FechaCalendarioCollection = value; }
		}

		/// <summary>
		/// Represents the collection of Fichaje for the property IdCalendario.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Fichaje> FichajeCollection
		{
			get { return entityData.FichajeCollection; }
			set { entityData.FichajeCollection = value; }
		}

		/// <summary>
		/// Represents the collection of Proyecto for the property IdCalendario.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Proyecto> ProyectoCollection
		{
			get { return entityData.ProyectoCollection; }
			set { entityData.ProyectoCollection = value; }
		}

		/// <summary>
		/// Represents the collection of Empleados for the property IdCalendario.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Empleados> EmpleadosCollection
		{
			get { return entityData.EmpleadosCollection; }
			set { entityData.EmpleadosCollection = value; }
		}

		/// <summary>
		/// Represents the collection of ExcepcionCalendario for the property IdCalendario.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ExcepcionCalendario> ExcepcionCalendarioCollection
		{
			get { return entityData.ExcepcionCalendarioCollection; }
			set { entityData.ExcepcionCalendarioCollection = value; }
		}
		#endregion 
		#endregion

		#region Validation Code
		/// <summary>
		/// Called from the constructor to add the business rules for each property.
		/// </summary>
		/// <remarks>
		/// The rules are implemented using a Delegate and strongly typed Argument class for passing
		/// parameters to the rule methods.
		/// 
		/// <para>
		/// The business rule setup occurs only on the first instance of the entity to create
		/// a rule list. All subsequent entities will use the business rules already configured. 
		/// You can set a property to force this entity to add it's own specific business rules.
		/// </para>
		/// 
		/// <para>
		/// The entity user can trigger the business rule enforcement by setting the property value
		/// or calling the validate business rules methods (ValidateProperty or ValidateRules).
		/// </para>
		/// 
		/// <para>
		/// When adding rules, it is important that you inherit from this class and test your entity
		/// to discover new rules.
		/// </para>
		/// <code>
		///	// Example from your custom entity class
		///		ValidationRules.AddRule(
		///			new ValidationRuleHandler(CommonRules.StringMaxLength), 
		///				new CommonRules.MaxLengthRuleArgs("Url", 256));
		///	// Example of your part to test
		///		if (t.URL == "Test") 
		///				throw new Exception(t.URL + " should NOT equal Test");      
		///		t.URL = "Changed String";
		///		if (t.URL != "Changed String") 
		///				throw new Exception(t.URL + " should equal Changed String");      
		/// </code>
		/// </remarks>
		protected override void AddValidationRules()
		{
			// The maximum lengths match the column sizes given on each property: Calendario 150,
			// IdPais 3, IdRegion 15, Municipio 75, Observaciones 512, IdEmpleado 20 and NodePath
			// 255.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Calendario", "Calendario", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRegion", "Id Region", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NodePath", "Node Path", 255));
			
			// Subscribers to this static event can add their own rules after the built-in ones.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
	
		#region Table and Column Methods 
	
		/// <summary>
		/// Returns the mapped database table name for this class.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName 
		{ 
			get { return "Calendario"; }
		} 

		
		/// <summary>
		/// Returns the actual database column names.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns 
		{ 
			get
			{
				// The names and their order match the column order of the constructor and of
				// CreateCalendario.
				return new string[] {							"IdCalendario",							"Calendario",							"IdPais",							"IdRegion",							"Municipio",							"IdCalendarioBase",							"Observaciones",							"IdEmpleado",							"IdJornada1",							"IdJornada2",							"IdJornada3",							"IdJornada4",							"IdJornada5",							"IdJornada6",							"IdJornada0",							"NodeDepth",							"NodePath",							"IdNode"};
			}
		}
		
		#endregion
	
		#region Event Methods

        /// <summary>
        /// Occurs when the addition of a new item is cancelled.
        /// </summary>
        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
        
        public void OnCancelAddNew()
        {
			// SuppressEntityEvents mutes this event as well.
			if (SuppressEntityEvents)
				return;
			
			CancelAddNewEventHandler handler = CancelAddNew;
			if( handler != null)
			{
				handler(this, EventArgs.Empty);
            }
        }
    
		/// <summary>
		/// Fires just before the <see cref="BeginEdit"/> finishes. This occurs when 
		/// the copy of the object's data (<see cref="backupData"/>) is created.
		/// </summary>
		void IEditableObject.BeginEdit()
		{		
			// Nested BeginEdit calls are ignored, so the backup always holds the state from the
			// first call of an edit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as CalendarioEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Fires just before the <see cref="CancelEdit"/> finishes. This occurs when 
		/// the variables holding the object's data is rewound to a previous state 
		/// by copying the data from the backup object (<see cref="backupData"/>.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The live data is replaced by the backup snapshot rather than restored field by
				// field. Any Source objects or collections set during the edit are discarded along
				// with it.
				entityData = backupData;
				backupData = null;
				inTxn = false;
                // A new row that was added through binding and then cancelled is taken out of its
                // collection, so no empty record is left behind.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null)
                        parentCollection.Remove( (Calendario)this );
                }
			}
		}

		/// <summary>
		/// Fires at the end of the <see cref="EndEdit"/> method.
		/// The backup data is destroyed and a property changed event is raised
		/// only if there were changes detected (which would cause the DataChanged 
		/// value to be true).
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// The state changes only when IsDirty reports changes. A new row becomes Added; an
				// existing unchanged row becomes Changed.
				if (base.IsDirty)
				{
					// Only if new object are we going to raise the AddNew event
					// This can happend after an explicite call to BeginEdit
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)	
						this.EntityState = EntityState.Changed;
				}
				// This is cleared on every path, so a later edit of the same row is never treated
				// as a new row.
				bindingIsNew = false;
				inTxn = false;
			}	
		}
		
        /// <summary>
        /// Gets or sets the collection this entity belongs to.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override object ParentCollection
        {   	
            get { return parentCollection; }
            // Anything that is not a TList of Calendario is stored as null.
            set { parentCollection = value as TList<Calendario>; }
        }
		#endregion
		
		#region Misc Methods
		
		private void OnEntityChanged()
		{
			// The collection is not notified during an edit. EndEdit or CancelEdit decides the
			// final state first.
			if (!SuppressEntityEvents && !inTxn)
			{
				if ( parentCollection != null )
				{
					// Notify collection its bound to that the state of the entity has changed
					parentCollection.EntityChanged( this as Calendario );
				}
			}
		}
		
		/// <summary>
		/// A simple deep copy to create an exact replica of this Calendario object.
		/// Any child object properties are copied using their respective copy method.
		/// </summary>
		/// <remarks>
		/// Try not to use the "new" keyword when creating a Copy method.
		/// Use an inheritance modifier keyword instead. This method's modifier
		/// will be overridden in certain scenarios.
		/// </remarks>
		protected virtual Calendario Copy(IDictionary existingCopies)
		{		
			// A null dictionary starts a new copy operation with its own map of original to copy.
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}

			Calendario copy = new Calendario();
			
			// The original is registered before any related record is copied. A cycle that leads
			// back here, such as a parent calendar whose collection holds this one, then reuses
			// this copy instead of recursing without end.
			if ( ! existingCopies.Contains(this) ) existingCopies.Add(this, copy);
			
			// Events are suppressed while fields are assigned. Otherwise every setter would raise
			// ColumnChanging and ColumnChanged and notify a parent collection for a half-built
			// copy.
			copy.SuppressEntityEvents = true;
			copy.IdCalendario = IdCalendario;
            // OriginalIdCalendario has no change tracking, so it is set directly to keep the key
            // the record was loaded with.
            copy.OriginalIdCalendario = OriginalIdCalendario;
			copy.Calendario = this.Calendario;
			copy.IdPais = IdPais;
			copy.IdRegion = IdRegion;
			copy.Municipio = Municipio;
			copy.IdCalendarioBase = IdCalendarioBase;
			copy.Observaciones = Observaciones;
			copy.IdEmpleado = IdEmpleado;
			copy.IdJornada1 = IdJornada1;
			copy.IdJornada2 = IdJornada2;
			copy.IdJornada3 = IdJornada3;
			copy.IdJornada4 = IdJornada4;
			copy.IdJornada5 = IdJornada5;
			copy.IdJornada6 = IdJornada6;
			copy.IdJornada0 = IdJornada0;
			copy.NodeDepth = NodeDepth;
			copy.NodePath = NodePath;
			copy.IdNode = IdNode;
			// Each related record is copied once per copy operation. If existingCopies already
			// maps the object, that copy is shared; otherwise MakeCopyOf copies it and passes the
			// same dictionary along.
			if (this.IdCalendarioBaseSource != null)
			{
				if (existingCopies.Contains(this.IdCalendarioBaseSource))
				{
					copy.IdCalendarioBaseSource = existingCopies[this.IdCalendarioBaseSource] as Calendario;
				}
				else
				{
					copy.IdCalendarioBaseSource = MakeCopyOf(this.IdCalendarioBaseSource, existingCopies) as Calendario;
				}
			}
			if (this.IdEmpleadoSource != null)
			{
				if (existingCopies.Contains(this.IdEmpleadoSource))
				{
					copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				}
				else
				{
					copy.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
				}
			}
			if (this.IdJornada1Source != null)
			{
				if (existingCopies.Contains(this.IdJornada1Source))
				{
					copy.IdJornada1Source = existingCopies[this.IdJornada1Source] as Jornada;
				}
				else
				{
					copy.IdJornada1Source = MakeCopyOf(this.IdJornada1Source, existingCopies) as Jornada;
				}
			}
			if (this.IdJornada2Source != null)
			{
				if (existingCopies.Contains(this.IdJornada2Source))
				{
					copy.IdJornada2Source = existingCopies[this.IdJornada2Source] as Jornada;
				}
				else
				{
					copy.IdJornada2Source = MakeCopyOf(this.IdJornada2Source, existingCopies) as Jornada;
				}
			}
			if (this.IdJornada3Source != null)
			{
				if (existingCopies.Contains(this.IdJornada3Source))
				{
					copy.IdJornada3Source = existingCopies[this.IdJornada3Source] as Jornada;
				}
				else
				{
					copy.IdJornada3Source = MakeCopyOf(this.IdJornada3Source, existingCopies) as Jornada;
				}
			}
			if (this.IdJornada4Source != null)
			{
				if (existingCopies.Contains(this.IdJornada4Source))
				{
					copy.IdJornada4Source = existingCopies[this.IdJornada4Source] as Jornada;
				}
				else
				{
					copy.IdJornada4Source = MakeCopyOf(this.IdJornada4Source, existingCopies) as Jornada;
				}
			}
			if (this.IdJornada5Source != null)
			{
				if (existingCopies.Contains(this.IdJornada5Source))
				{
					copy.IdJornada5Source = existingCopies[this.IdJornada5Source] as Jornada;
				}
				else
				{
					copy.IdJornada5Source = MakeCopyOf(this.IdJornada5Source, existingCopies) as Jornada;
				}
			}
			if (this.IdJornada6Source != null)
			{
				if (existingCopies.Contains(this.IdJornada6Source))
				{
					copy.IdJornada6Source = existingCopies[this.IdJornada6Source] as Jornada;
				}
				else
				{
					copy.IdJornada6Source = MakeCopyOf(this.IdJornada6Source, existingCopies) as Jornada;
				}
			}
			if (this.IdJornada0Source != null)
			{
				if (existingCopies.Contains(this.IdJornada0Source))
				{
					copy.IdJornada0Source = existingCopies[this.IdJornada0Source] as Jornada;
				}
				else
				{
					copy.IdJornada0Source = MakeCopyOf(this.IdJornada0Source, existingCopies) as Jornada;
				}
			}
			if (this.IdNodeSource != null)
			{
				if (existingCopies.Contains(this.IdNodeSource))
				{
					copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				}
				else
				{
					copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				}
			}
			if (this.IdPaisSource != null)
			{
				if (existingCopies.Contains(this.IdPaisSource))
				{
					copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				}
				else
				{
					copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				}
			}
			if (this.IdRegionSource != null)
			{
				if (existingCopies.Contains(this.IdRegionSource))
				{
					copy.IdRegionSource = existingCopies[this.IdRegionSource] as Regiones;
				}
				else
				{
					copy.IdRegionSource = MakeCopyOf(this.IdRegionSource, existingCopies) as Regiones;
				}
			}
			// Custom fields are copied by name through SetPropertyValue, after the mapped columns.
			foreach (DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			// The collection getters on the entity data create an empty list when none is set. The
			// copy therefore always receives a list, never null.
			copy.CalendarioCollection = (TList<Calendario>) MakeCopyOf(this.CalendarioCollection, existingCopies);
			copy.ConfiguracionCollection = (TList<Configuracion>) MakeCopyOf(this.ConfiguracionCollection, existingCopies);
			copy.FechaCalendarioCollection = (TList<FechaCalendario>) MakeCopyOf(this.FechaCalendarioCollection, existingCopies);
			copy.FichajeCollection = (TList<Fichaje>) MakeCopyOf(this.FichajeCollection, existingCopies);
			copy.ProyectoCollection = (TList<Proyecto>) MakeCopyOf(this.ProyectoCollection, existingCopies);
			copy.EmpleadosCollection = (TList<Empleados>) MakeCopyOf(this.EmpleadosCollection, existingCopies);
			copy.ExcepcionCalendarioCollection = (TList<ExcepcionCalendario>) MakeCopyOf(this.ExcepcionCalendarioCollection, existingCopies);
			// The state is set after all the setters have run. The setters may have moved the
			// copy's state to Changed, and this restores the source's state exactly, for example
			// Unchanged.
			copy.EntityState = this.EntityState;
			// Events are turned back on only once the copy is complete.
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
		/// <summary>
		/// A simple deep copy to create an exact replica of this Calendario object.
		/// Any child object properties are copied using their respective copy method.
		/// </summary>
		public virtual Calendario Copy()
		{
			return Copy(null);
		}
		
		#region ICloneable Members

		/// <summary>
		/// A simple deep copy to create an exact replica of this Calendario object.
		/// Any child object properties are copied using their respective copy method.
		/// </summary>
		/// <remarks>
		/// This (ICloneable) version will simply defer to what the class has as a
		/// type-safe Copy method. This method takes no parameters.
		/// </remarks>
		public object Clone()
		{
			return Copy(null);
		}
		#endregion
		
		/// <summary>
		/// A simple deep copy to create an exact replica of this Calendario object.
		/// Any child object properties are copied using their respective copy method.
		/// </summary>
		/// <remarks>
		/// This (ICloneableEx) version will simply defer to what the class has as a
		/// type-safe Copy method. This method takes one parameter; if any sub items (child objects)
		/// exist at the time of the copy, then each child item will be checked against this dictionary
		/// before it is itself copied.
		/// </remarks>
		public object Clone(IDictionary existingCopies)	
		{
			return Copy( existingCopies );
		}
		
		/// <summary>		
		/// Attempts to make a copy of the object through its ICloneable implementation.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>The copy, or null when the object is null.</returns>
		public static object MakeCopyOf(object x)
		{			
			if (x == null)
				return null;	
			else if( x is ICloneable ) // copy of interface instance
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				// Non-null objects that are not ICloneable abort the copy.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
			
		}
		
		/// <summary>
		/// Attempts to make a copy of the object, reusing the copies already made.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">Copies already made, keyed by their originals.</param>
		/// <returns>The copy, or null when the object is null.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{			
			if (x == null)
				return null;	
			else if( x is ICloneableEx ) 
			{
				// ICloneableEx is preferred because it carries the shared map of copies. Plain
				// ICloneable starts afresh and can copy a shared object twice.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if( x is ICloneable ) // copy of interface instance
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				// Objects that implement neither interface cannot be copied and abort the whole
				// copy.
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
			
		}
		
		/// <summary>
		/// A deep copy to create an exact replica of this Calendario object.
		/// </summary>
		public virtual Calendario DeepCopy()
		{
			return EntityHelper.Clone<Calendario>(this as Calendario);
		}	
		#endregion
		
		#region Public Methods
			
		/// <summary>
		/// Cancels any pending changes ocurred since the last AcceptChanges()
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// The edit backup is rewound first. The data is then reset to the accepted snapshot,
			// or to empty defaults (state Added) if AcceptChanges never ran.
			obj.CancelEdit();
            entityData = null;

            if (_originalData != null)
            {
                // A clone is taken so that later edits do not alter the accepted snapshot.
                entityData = (_originalData.Clone() as CalendarioEntityData);
            }
            else
            {
                entityData = new CalendarioEntityData();
            }
		}
		
		/// <summary>
		/// Accepts all current changes, making the current values as the original
		/// value, but does not persist the changes.
		/// </summary>
		public override void AcceptChanges()
		{
            // The base class settles its own state first. The current data then becomes the new
            // baseline for IsPropertyChanged, HasDataChanged and GetOriginalEntity.
            base.AcceptChanges();
            
            _originalData = null;
            _originalData = (entityData.Clone() as CalendarioEntityData);
        }
        
        
        /// <summary>
        /// Determines whether the specific Calendario property has been modified.
        /// </summary>
        /// <param name="column">The column of the property.</param>
        /// <returns>
        /// 	<c>true</c> if the property of the specified column has changed; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPropertyChanged(CalendarioColumn column)
        {
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed. Any column without a case reports false.
			if(_originalData == null)
				return true;
			switch (column.ToString())
			{
								case "IdCalendario":
				return !(entityData.IdCalendario == _originalData.IdCalendario);
								case "Calendario":
				return entityData.Calendario != _originalData.Calendario;
								case "IdPais":
				return entityData.IdPais != _originalData.IdPais;
								case "IdRegion":
				return entityData.IdRegion != _originalData.IdRegion;
								case "Municipio":
				return entityData.Municipio != _originalData.Municipio;
								case "IdCalendarioBase":
				return !(entityData.IdCalendarioBase == _originalData.IdCalendarioBase);
								case "Observaciones":
				return entityData.Observaciones != _originalData.Observaciones;
								case "IdEmpleado":
				return entityData.IdEmpleado != _originalData.IdEmpleado;
								case "IdJornada1":
				return !(entityData.IdJornada1 == _originalData.IdJornada1);
								case "IdJornada2":
				return !(entityData.IdJornada2 == _originalData.IdJornada2);
								case "IdJornada3":
				return !(entityData.IdJornada3 == _originalData.IdJornada3);
								case "IdJornada4":
				return !(entityData.IdJornada4 == _originalData.IdJornada4);
								case "IdJornada5":
				return !(entityData.IdJornada5 == _originalData.IdJornada5);
								case "IdJornada6":
				return !(entityData.IdJornada6 == _originalData.IdJornada6);
								case "IdJornada0":
				return !(entityData.IdJornada0 == _originalData.IdJornada0);
								case "NodeDepth":
				return !(entityData.NodeDepth == _originalData.NodeDepth);
								case "NodePath":
				return entityData.NodePath != _originalData.NodePath;
								case "IdNode":
				return !(entityData.IdNode == _originalData.IdNode);
				        default:
					return false;
			} // end switch
        } //	END: IsPropertyChanged
		
		/// <summary>
		/// Determines whether the Calendario instance has been modified.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if(_originalData == null)
				return true;
			
			// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
			// changed. The fields are ORed together, so the result is true as soon as any one
			// of them differs from its accepted value.
			result = result || !(entityData.IdCalendario == _originalData.IdCalendario);
			result = result || entityData.Calendario != _originalData.Calendario;
			result = result || entityData.IdPais != _originalData.IdPais;
			result = result || entityData.IdRegion != _originalData.IdRegion;
			result = result || entityData.Municipio != _originalData.Municipio;
			result = result || !(entityData.IdCalendarioBase == _originalData.IdCalendarioBase);
			result = result || entityData.Observaciones != _originalData.Observaciones;
			result = result || entityData.IdEmpleado != _originalData.IdEmpleado;
			result = result || !(entityData.IdJornada1 == _originalData.IdJornada1);
			result = result || !(entityData.IdJornada2 == _originalData.IdJornada2);
			result = result || !(entityData.IdJornada3 == _originalData.IdJornada3);
			result = result || !(entityData.IdJornada4 == _originalData.IdJornada4);
			result = result || !(entityData.IdJornada5 == _originalData.IdJornada5);
			result = result || !(entityData.IdJornada6 == _originalData.IdJornada6);
			result = result || !(entityData.IdJornada0 == _originalData.IdJornada0);
			result = result || !(entityData.NodeDepth == _originalData.NodeDepth);
			result = result || entityData.NodePath != _originalData.NodePath;
			result = result || !(entityData.IdNode == _originalData.IdNode);
			return result;
		} // end HasDataChanged()
        
	    /// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
	    public override EntityState EntityState
	    {
		    get { return this.entityData.EntityState; }
		    set { this.entityData.EntityState = value; }
	    }
		#endregion

        /// <summary>
        /// 	Gets the original entity.
        /// Used for concurrency checking.
        /// </summary>
        public Calendario GetOriginalEntity()
        {
            // With accepted values present, this builds a fresh Calendario from them through
            // CreateCalendario. Without them, it returns a Copy of the current state instead.
            if (_originalData != null)
                return CreateCalendario(_originalData.@IdCalendario, _originalData.@Calendario, _originalData.@IdPais, _originalData.@IdRegion, _originalData.@Municipio, _originalData.@IdCalendarioBase, _originalData.@Observaciones, _originalData.@IdEmpleado, _originalData.@IdJornada1, _originalData.@IdJornada2, _originalData.@IdJornada3, _originalData.@IdJornada4, _originalData.@IdJornada5, _originalData.@IdJornada6, _originalData.@IdJornada0, _originalData.@NodeDepth, _originalData.@NodePath, _originalData.@IdNode);
            else
                return (Calendario) Clone();
        }


        #region operator overloaded members/methods	
        #region public members/methods	
        #region Equals(object Object1)	
        /// <summary>
        /// 	Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="Object1">The object to compare with the current object.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object Object1)    
        {    
            if(Object1 != null && Object1 != System.DBNull.Value && Object1 is CalendarioBase) 
                return ValueEquals(this, (CalendarioBase)Object1);    
            else        
            return false;    
        }	
        #endregion	
        #region GetHashCode()	
        public override int GetHashCode()    
        {    
        // XORs the hash of every column, with a null mapped to the hash of string.Empty. Nullable
        // ints and longs are hashed through their ToString text. This follows the same fields that
        // ValueEquals compares, so equal values give equal hashes. The result changes whenever a
        // column changes, so an instance used as a dictionary or hashtable key must not be edited
        // while stored there.
        return IdCalendario.GetHashCode() ^ (this.Calendario == null? string.Empty : this.Calendario.ToString()).GetHashCode() ^ (IdPais == null? string.Empty : IdPais.ToString()).GetHashCode() ^ (IdRegion == null? string.Empty : IdRegion.ToString()).GetHashCode() ^ (Municipio == null? string.Empty : Municipio.ToString()).GetHashCode() ^ (IdCalendarioBase == null? string.Empty : IdCalendarioBase.ToString()).GetHashCode() ^ (Observaciones == null? string.Empty : Observaciones.ToString()).GetHashCode() ^ (IdEmpleado == null? string.Empty : IdEmpleado.ToString()).GetHashCode() ^ (IdJornada1 == null? string.Empty : IdJornada1.ToString()).GetHashCode() ^ (IdJornada2 == null? string.Empty : IdJornada2.ToString()).GetHashCode() ^ (IdJornada3 == null? string.Empty : IdJornada3.ToString()).GetHashCode() ^ (IdJornada4 == null? string.Empty : IdJornada4.ToString()).GetHashCode() ^ (IdJornada5 == null? string.Empty : IdJornada5.ToString()).GetHashCode() ^ (IdJornada6 == null? string.Empty : IdJornada6.ToString()).GetHashCode() ^ (IdJornada0 == null? string.Empty : IdJornada0.ToString()).GetHashCode() ^ (NodeDepth == null? string.Empty : NodeDepth.ToString()).GetHashCode() ^ (NodePath == null? string.Empty : NodePath.ToString()).GetHashCode() ^ (IdNode == null? string.Empty : IdNode.ToString()).GetHashCode();    
        }	
        #endregion	
        #region Equals(CalendarioBase toObject)	
        /// <summary>
        /// 	Determines whether the specified <see cref="CalendarioBase"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="toObject">To object.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="CalendarioBase"/> is equal to the current <see cref="T:System.Object"/>; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool Equals(CalendarioBase toObject)    
        {    
            if(toObject == null) 
				return false;    
			return ValueEquals(this, toObject);    
        }	
        #endregion	
        #region ValueEquals(CalendarioBase Object1, CalendarioBase Object2)	
        /// <summary>
        /// 	Determines whether two instances hold equal values.
        /// </summary>
        /// <param name="Object1">The object1.</param>
        /// <param name="Object2">The object2.</param>
        public static bool ValueEquals(CalendarioBase Object1, CalendarioBase Object2)    
        {    
        // Two nulls count as equal. Exactly one null counts as unequal, which is what the XOR on
        // the null checks expresses.
        if(Object1 == null && Object2 == null)        
        return true;        
        else if(Object1 == null ^ Object2 == null)        
        return false;    
        // Every column is checked even after a mismatch, and the flag is only ever cleared. Source
        // objects and child collections take no part in equality.
        bool equalsSoFar = true;        
        if(Object1.IdCalendario == Object2.IdCalendario) ; else equalsSoFar = false;
        // For each reference or nullable column: both set means compare the values; exactly one
        // set means unequal; both null leaves the result unchanged.
        if(Object1.Calendario != null && Object2.Calendario != null){        
        if(Object1.Calendario == Object2.Calendario) { } else equalsSoFar = false; } else if((Object1.Calendario == null) ^ (Object2.Calendario == null) ){        
        equalsSoFar = false;    
        }
        if(Object1.IdPais != null && Object2.IdPais != null){        
        if(Object1.IdPais == Object2.IdPais) { } else equalsSoFar = false; } else if((Object1.IdPais == null) ^ (Object2.IdPais == null) ){        
        equalsSoFar = false;    
        }
        if(Object1.IdRegion != null && Object2.IdRegion != null){        
        if(Object1.IdRegion == Object2.IdRegion) { } else equalsSoFar = false; } else if((Object1.IdRegion == null) ^ (Object2.IdRegion == null) ){        
        equalsSoFar = false;    
        }
        if(Object1.Municipio != null && Object2.Municipio != null){        
        if(Object1.Municipio == Object2.Municipio) { } else equalsSoFar = false; } else if((Object1.Municipio == null) ^ (Object2.Municipio == null) ){        
        equalsSoFar = false;    
        }
        if((Object1.IdCalendarioBase.HasValue && Object2.IdCalendarioBase.HasValue)){  if(Object1.IdCalendarioBase == Object2.IdCalendarioBase) { } else equalsSoFar = false; }else if(!Object1.IdCalendarioBase.HasValue ^ !Object2.IdCalendarioBase.HasValue){ equalsSoFar = false;    }
        if(Object1.Observaciones != null && Object2.Observaciones != null){        
        if(Object1.Observaciones == Object2.Observaciones) { } else equalsSoFar = false; } else if((Object1.Observaciones == null) ^ (Object2.Observaciones == null) ){        
        equalsSoFar = false;    
        }
        if(Object1.IdEmpleado != null && Object2.IdEmpleado != null){        
        if(Object1.IdEmpleado == Object2.IdEmpleado) { } else equalsSoFar = false; } else if((Object1.IdEmpleado == null) ^ (Object2.IdEmpleado == null) ){        
        equalsSoFar = false;    
        }
        if((Object1.IdJornada1.HasValue && Object2.IdJornada1.HasValue)){  if(Object1.IdJornada1 == Object2.IdJornada1) { } else equalsSoFar = false; }else if(!Object1.IdJornada1.HasValue ^ !Object2.IdJornada1.HasValue){ equalsSoFar = false;    }
        if((Object1.IdJornada2.HasValue && Object2.IdJornada2.HasValue)){  if(Object1.IdJornada2 == Object2.IdJornada2) { } else equalsSoFar = false; }else if(!Object1.IdJornada2.HasValue ^ !Object2.IdJornada2.HasValue){ equalsSoFar = false;    }
        if((Object1.IdJornada3.HasValue && Object2.IdJornada3.HasValue)){  if(Object1.IdJornada3 == Object2.IdJornada3) { } else equalsSoFar = false; }else if(!Object1.IdJornada3.HasValue ^ !Object2.IdJornada3.HasValue){ equalsSoFar = false;    }
        if((Object1.IdJornada4.HasValue && Object2.IdJornada4.HasValue)){  if(Object1.IdJornada4 == Object2.IdJornada4) { } else equalsSoFar = false; }else if(!Object1.IdJornada4.HasValue ^ !Object2.IdJornada4.HasValue){ equalsSoFar = false;    }
        if((Object1.IdJornada5.HasValue && Object2.IdJornada5.HasValue)){  if(Object1.IdJornada5 == Object2.IdJornada5) { } else equalsSoFar = false; }else if(!Object1.IdJornada5.HasValue ^ !Object2.IdJornada5.HasValue){ equalsSoFar = false;    }
        if((Object1.IdJornada6.HasValue && Object2.IdJornada6.HasValue)){  if(Object1.IdJornada6 == Object2.IdJornada6) { } else equalsSoFar = false; }else if(!Object1.IdJornada6.HasValue ^ !Object2.IdJornada6.HasValue){ equalsSoFar = false;    }
        if((Object1.IdJornada0.HasValue && Object2.IdJornada0.HasValue)){  if(Object1.IdJornada0 == Object2.IdJornada0) { } else equalsSoFar = false; }else if(!Object1.IdJornada0.HasValue ^ !Object2.IdJornada0.HasValue){ equalsSoFar = false;    }
        if((Object1.NodeDepth.HasValue && Object2.NodeDepth.HasValue)){  if(Object1.NodeDepth == Object2.NodeDepth) { } else equalsSoFar = false; }else if(!Object1.NodeDepth.HasValue ^ !Object2.NodeDepth.HasValue){ equalsSoFar = false;    }
        if(Object1.NodePath != null && Object2.NodePath != null){        
        if(Object1.NodePath == Object2.NodePath) { } else equalsSoFar = false; } else if((Object1.NodePath == null) ^ (Object2.NodePath == null) ){        
        equalsSoFar = false;    
        }
        if((Object1.IdNode.HasValue && Object2.IdNode.HasValue)){  if(Object1.IdNode == Object2.IdNode) { } else equalsSoFar = false; }else if(!Object1.IdNode.HasValue ^ !Object2.IdNode.HasValue){ equalsSoFar = false;    }
        return equalsSoFar;    
        }	
        #endregion	
        #endregion	
        #region IComparable Members	
        public virtual int CompareTo(object obj)    
        {    
        // Ordering is not supported, and any call throws.
        throw new NotSupportedException();    
        }	
        #endregion	
        #endregion	
        #region IComponent Members	
        /// <summary>
        /// Gets or sets the site of this component.
        /// </summary>
        /// <value>The site.</value>
        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
        public ISite Site
        {
            get
            {
                return _site;
            }
            set
            {
                _site = value;
            }
        }
        ///<summary>
        /// Occurs when the component is disposed by a call to the <see cref="CalendarioBase.Dispose()"/> method.
        ///</summary>
        [field: NonSerialized]
        public event EventHandler Disposed;        
        #endregion	
        #region IDisposable Members	
        /// <summary>
        /// 	Releases unmanaged and - optionally - managed resources
        /// </summary>
        public virtual void Dispose()
        {
            // The link to the owning collection is dropped before Disposed is raised.
            parentCollection = null;
            this.Dispose(true );
            GC.SuppressFinalize(this); 
		}
        /// <summary>
        /// 	Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// 	<c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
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
		#region IEntityId Members

		/// <summary>
		/// Gets or sets the EntityId property.
		/// </summary>
		[XmlIgnore]
		public virtual CalendarioKey EntityId
		{


            get
            {
                // The key is created on first use and bound to this entity.
                if (_entityId == null)
                {
                    _entityId = new CalendarioKey(this);
                }
                return _entityId;
            }

            set
            {
                if (value != null)
                {
                    // An assigned key is rebound to this entity before it is stored.
                    value.Entity = this;
                }
                _entityId = value;
            }
		}

		private CalendarioKey _entityId;
		#endregion
	
		#region IEntity Members

		/// <summary>
		/// 	Gets the Entity tracking key for this instance.
		/// </summary>
		[XmlIgnore]
        public override string EntityTrackingKey
        {
			get
			{
				// The key is computed once from IdCalendario, for example "Calendario|42", and
				// cached. A later change of IdCalendario does not update it.
				if (this.entityTrackingKey == null)
				    this.entityTrackingKey = new StringBuilder("Calendario")
				            .Append("|").Append( this.IdCalendario.ToString() ).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				 // Null is ignored, so the key can never be cleared through the setter.
				 if (value != null)
				 	this.entityTrackingKey = value;
			}
		}
		#endregion	

    #region ToString Method

		///<summary>
		/// Create a string that represents the current object.
		///</summary>
		///<returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Index 18 is the line break and 19 is the runtime type, which opens the text.
			// InvariantCulture keeps the numbers the same on every locale.
			return System.String.Format(CultureInfo.InvariantCulture, "{19}{18}- IdCalendario: {0}{18}- Calendario: {1}{18}- IdPais: {2}{18}- IdRegion: {3}{18}- Municipio: {4}{18}- IdCalendarioBase: {5}{18}- Observaciones: {6}{18}- IdEmpleado: {7}{18}- IdJornada1: {8}{18}- IdJornada2: {9}{18}- IdJornada3: {10}{18}- IdJornada4: {11}{18}- IdJornada5: {12}{18}- IdJornada6: {13}{18}- IdJornada0: {14}{18}- NodeDepth: {15}{18}- NodePath: {16}{18}- IdNode: {17}{18}",
					this.IdCalendario, this.Calendario, this.IdPais, this.IdRegion, this.Municipio, this.IdCalendarioBase, this.Observaciones, this.IdEmpleado, this.IdJornada1, this.IdJornada2, this.IdJornada3, this.IdJornada4, this.IdJornada5, this.IdJornada6, this.IdJornada0, this.NodeDepth, this.NodePath, this.IdNode, System.Environment.NewLine, GetType()
				);
		}

	#endregion

		/// <summary>
		/// 	Occurs before a value change for the specified column.
		/// </summary>
		public virtual void OnColumnChanging(CalendarioColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// 	Occurs after a value change for the specified column.
		/// </summary>
		public virtual void OnColumnChanged(CalendarioColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// 	Occurs before a value change for the specified column.
		/// </summary>
		public virtual void OnColumnChanging(CalendarioColumn column, object value)
		{
			// When events are suppressed, handlers are not called. The same applies to
			// OnColumnChanged, which also skips the collection notification.
			if (this.SuppressEntityEvents)
				return;
			CalendarioEventHandler handler = ColumnChanging;
			if (handler != null)
				handler(this, new CalendarioEventArgs(column, value) );
		}
		
		/// <summary>
		/// 	Occurs after a value change for the specified column.
		/// </summary>
		public virtual void OnColumnChanged(CalendarioColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				CalendarioEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new CalendarioEventArgs(column,  value) );
					
				// The owning collection is notified after the ColumnChanged handlers have run.
				OnEntityChanged();
			}			
		}
        
	    /// Provides access to the original property values.
		/// This type can be used to access the original values of the entity properties
	    [Browsable(false)]
	    public CalendarioEntityData OriginalData
	    {
		    get { return _originalData; }
	    }
		    
	    /// <summary>
	    /// Used for entity data used in complex heirarchical views
	    /// and you only want to update <i>some</i> of the object's properties but not others
	    /// Also lets you know if the underlying data is actualy complex or not.
	    /// </summary>
	    [Browsable(false)]
	    public override bool IsInternal
	    {
		    get { return false; }
	    }

		#region CalendarioEntityData class		
		///<remarks>This class is used to account for entity proerties that refer to complex data structures.
		///It provides a "look-up" capability so that you can get a strongly typed business object for the item.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Serializable]    
		public class CalendarioEntityData : ICloneable, ICloneableEx
		{

            /// <summary>
			/// Clone method.
			/// </summary>
			/// <returns>Creates a shallow copy of the type.</returns>
			public object Clone()
			{
				// The scalar fields are copied. The Source objects and any collections already
				// created are copied through ICloneable, without a shared map, so a reference
				// cycle among them is not detected here.
				CalendarioEntityData newObj = new CalendarioEntityData();
				newObj.IdCalendario = this.@IdCalendario;
				newObj.OriginalIdCalendario = this.@OriginalIdCalendario;
				newObj.Calendario = this.@Calendario;
				newObj.IdPais = this.@IdPais;
				newObj.IdRegion = this.@IdRegion;
				newObj.Municipio = this.@Municipio;
				newObj.IdCalendarioBase = this.@IdCalendarioBase;
				newObj.Observaciones = this.@Observaciones;
				newObj.IdEmpleado = this.@IdEmpleado;
				newObj.IdJornada1 = this.@IdJornada1;
				newObj.IdJornada2 = this.@IdJornada2;
				newObj.IdJornada3 = this.@IdJornada3;
				newObj.IdJornada4 = this.@IdJornada4;
				newObj.IdJornada5 = this.@IdJornada5;
				newObj.IdJornada6 = this.@IdJornada6;
				newObj.IdJornada0 = this.@IdJornada0;
				newObj.NodeDepth = this.@NodeDepth;
				newObj.NodePath = this.@NodePath;
				newObj.IdNode = this.@IdNode;
				if( this.IdCalendarioBaseSource != null )
				   newObj.IdCalendarioBaseSource	= CalendarioBase.MakeCopyOf(this.IdCalendarioBaseSource) as Calendario;
				if( this.IdEmpleadoSource != null )
				   newObj.IdEmpleadoSource	= CalendarioBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados;
				if( this.IdJornada1Source != null )
				   newObj.IdJornada1Source	= CalendarioBase.MakeCopyOf(this.IdJornada1Source) as Jornada;
				if( this.IdJornada2Source != null )
				   newObj.IdJornada2Source	= CalendarioBase.MakeCopyOf(this.IdJornada2Source) as Jornada;
				if( this.IdJornada3Source != null )
				   newObj.IdJornada3Source	= CalendarioBase.MakeCopyOf(this.IdJornada3Source) as Jornada;
				if( this.IdJornada4Source != null )
				   newObj.IdJornada4Source	= CalendarioBase.MakeCopyOf(this.IdJornada4Source) as Jornada;
				if( this.IdJornada5Source != null )
				   newObj.IdJornada5Source	= CalendarioBase.MakeCopyOf(this.IdJornada5Source) as Jornada;
				if( this.IdJornada6Source != null )
				   newObj.IdJornada6Source	= CalendarioBase.MakeCopyOf(this.IdJornada6Source) as Jornada;
				if( this.IdJornada0Source != null )
				   newObj.IdJornada0Source	= CalendarioBase.MakeCopyOf(this.IdJornada0Source) as Jornada;
				if( this.IdNodeSource != null )
				   newObj.IdNodeSource	= CalendarioBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if( this.IdPaisSource != null )
				   newObj.IdPaisSource	= CalendarioBase.MakeCopyOf(this.IdPaisSource) as Paises;
				if( this.IdRegionSource != null )
				   newObj.IdRegionSource	= CalendarioBase.MakeCopyOf(this.IdRegionSource) as Regiones;
				// The backing field is tested so that a collection that was never read is not
				// created just to be copied.
				if( this._calendarioIdCalendarioBase != null )
					newObj.CalendarioCollection 	= (TList<Calendario>) CalendarioBase.MakeCopyOf(this.CalendarioCollection);
				if( this._configuracionIdCalendario != null )
					newObj.ConfiguracionCollection 	= (TList<Configuracion>) CalendarioBase.MakeCopyOf(this.ConfiguracionCollection);
				if( this._fechaCalendarioIdCalendario != null )
					newObj.FechaCalendarioCollection 	= (TList<FechaCalendario>) CalendarioBase.MakeCopyOf(this.FechaCalendarioCollection);
				if( this._fichajeIdCalendario != null )
					newObj.FichajeCollection 	= (TList<Fichaje>) CalendarioBase.MakeCopyOf(this.FichajeCollection);
				if( this._proyectoIdCalendario != null )
					newObj.ProyectoCollection 	= (TList<Proyecto>) CalendarioBase.MakeCopyOf(this.ProyectoCollection);
				if( this._empleadosIdCalendario != null )
					newObj.EmpleadosCollection 	= (TList<Empleados>) CalendarioBase.MakeCopyOf(this.EmpleadosCollection);
				if( this._excepcionCalendarioIdCalendario != null )
					newObj.ExcepcionCalendarioCollection 	= (TList<ExcepcionCalendario>) CalendarioBase.MakeCopyOf(this.ExcepcionCalendarioCollection);
				newObj.EntityState = this.EntityState;
				return newObj;
			}

			/// <summary>
			/// Deep copying from an existing instance
			/// </summary>
			/// <param name="existingCopies">Hashtable of existing copies, to handle circular references and speed.</param>
			/// <returns>Creates a totally independent copy of the object and its children.</returns>
			public object Clone(IDictionary existingCopies)	
			{
				// A null map starts a new copy operation. Objects already copied in this operation
				// are reused.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				CalendarioEntityData newObj = new CalendarioEntityData();
				newObj.IdCalendario = this.@IdCalendario;
				newObj.OriginalIdCalendario = this.@OriginalIdCalendario;
				newObj.Calendario = this.@Calendario;
				newObj.IdPais = this.@IdPais;
				newObj.IdRegion = this.@IdRegion;
				newObj.Municipio = this.@Municipio;
				newObj.IdCalendarioBase = this.@IdCalendarioBase;
				newObj.Observaciones = this.@Observaciones;
				newObj.IdEmpleado = this.@IdEmpleado;
				newObj.IdJornada1 = this.@IdJornada1;
				newObj.IdJornada2 = this.@IdJornada2;
				newObj.IdJornada3 = this.@IdJornada3;
				newObj.IdJornada4 = this.@IdJornada4;
				newObj.IdJornada5 = this.@IdJornada5;
				newObj.IdJornada6 = this.@IdJornada6;
				newObj.IdJornada0 = this.@IdJornada0;
				newObj.NodeDepth = this.@NodeDepth;
				newObj.NodePath = this.@NodePath;
				newObj.IdNode = this.@IdNode;
				if( this.IdCalendarioBaseSource != null && existingCopies.Contains(this.IdCalendarioBaseSource))
                    newObj.IdCalendarioBaseSource = existingCopies[this.IdCalendarioBaseSource] as Obvobex.Altrix.Model.Calendario;
                else
                    newObj.IdCalendarioBaseSource = CalendarioBase.MakeCopyOf(this.IdCalendarioBaseSource,existingCopies) as Calendario;
				if( this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
                    newObj.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Obvobex.Altrix.Model.Empleados;
                else
                    newObj.IdEmpleadoSource = CalendarioBase.MakeCopyOf(this.IdEmpleadoSource,existingCopies) as Empleados;
				if( this.IdJornada1Source != null && existingCopies.Contains(this.IdJornada1Source))
                    newObj.IdJornada1Source = existingCopies[this.IdJornada1Source] as Obvobex.Altrix.Model.Jornada;
                else
                    newObj.IdJornada1Source = CalendarioBase.MakeCopyOf(this.IdJornada1Source,existingCopies) as Jornada;
				if( this.IdJornada2Source != null && existingCopies.Contains(this.IdJornada2Source))
                    newObj.IdJornada2Source = existingCopies[this.IdJornada2Source] as Obvobex.Altrix.Model.Jornada;
                else
                    newObj.IdJornada2Source = CalendarioBase.MakeCopyOf(this.IdJornada2Source,existingCopies) as Jornada;
				if( this.IdJornada3Source != null && existingCopies.Contains(this.IdJornada3Source))
                    newObj.IdJornada3Source = existingCopies[this.IdJornada3Source] as Obvobex.Altrix.Model.Jornada;
                else
                    newObj.IdJornada3Source = CalendarioBase.MakeCopyOf(this.IdJornada3Source,existingCopies) as Jornada;
				if( this.IdJornada4Source != null && existingCopies.Contains(this.IdJornada4Source))
                    newObj.IdJornada4Source = existingCopies[this.IdJornada4Source] as Obvobex.Altrix.Model.Jornada;
                else
                    newObj.IdJornada4Source = CalendarioBase.MakeCopyOf(this.IdJornada4Source,existingCopies) as Jornada;
				if( this.IdJornada5Source != null && existingCopies.Contains(this.IdJornada5Source))
                    newObj.IdJornada5Source = existingCopies[this.IdJornada5Source] as Obvobex.Altrix.Model.Jornada;
                else
                    newObj.IdJornada5Source = CalendarioBase.MakeCopyOf(this.IdJornada5Source,existingCopies) as Jornada;
				if( this.IdJornada6Source != null && existingCopies.Contains(this.IdJornada6Source))
                    newObj.IdJornada6Source = existingCopies[this.IdJornada6Source] as Obvobex.Altrix.Model.Jornada;
                else
                    newObj.IdJornada6Source = CalendarioBase.MakeCopyOf(this.IdJornada6Source,existingCopies) as Jornada;
				if( this.IdJornada0Source != null && existingCopies.Contains(this.IdJornada0Source))
                    newObj.IdJornada0Source = existingCopies[this.IdJornada0Source] as Obvobex.Altrix.Model.Jornada;
                else
                    newObj.IdJornada0Source = CalendarioBase.MakeCopyOf(this.IdJornada0Source,existingCopies) as Jornada;
				if( this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
                    newObj.IdNodeSource = existingCopies[this.IdNodeSource] as Obvobex.Altrix.Model.OrganizacionActivo;
                else
                    newObj.IdNodeSource = CalendarioBase.MakeCopyOf(this.IdNodeSource,existingCopies) as OrganizacionActivo;
				if( this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
                    newObj.IdPaisSource = existingCopies[this.IdPaisSource] as Obvobex.Altrix.Model.Paises;
                else
                    newObj.IdPaisSource = CalendarioBase.MakeCopyOf(this.IdPaisSource,existingCopies) as Paises;
				if( this.IdRegionSource != null && existingCopies.Contains(this.IdRegionSource))
                    newObj.IdRegionSource = existingCopies[this.IdRegionSource] as Obvobex.Altrix.Model.Regiones;
                else
                    newObj.IdRegionSource = CalendarioBase.MakeCopyOf(this.IdRegionSource,existingCopies) as Regiones;
					// These go through the getters, so the copy always has a list even when the
					// source never created one.
					newObj.CalendarioCollection	 = (TList<Calendario>) CalendarioBase.MakeCopyOf(this.CalendarioCollection,existingCopies);
					newObj.ConfiguracionCollection	 = (TList<Configuracion>) CalendarioBase.MakeCopyOf(this.ConfiguracionCollection,existingCopies);
					newObj.FechaCalendarioCollection	 = (TList<FechaCalendario>) CalendarioBase.MakeCopyOf(this.FechaCalendarioCollection,existingCopies);
					newObj.FichajeCollection	 = (TList<Fichaje>) CalendarioBase.MakeCopyOf(this.FichajeCollection,existingCopies);
					newObj.ProyectoCollection	 = (TList<Proyecto>) CalendarioBase.MakeCopyOf(this.ProyectoCollection,existingCopies);
					newObj.EmpleadosCollection	 = (TList<Empleados>) CalendarioBase.MakeCopyOf(this.EmpleadosCollection,existingCopies);
					newObj.ExcepcionCalendarioCollection	 = (TList<ExcepcionCalendario>) CalendarioBase.MakeCopyOf(this.ExcepcionCalendarioCollection,existingCopies);
				newObj.EntityState = this.EntityState;
				return newObj;
			}
	

			#region Data Properties

		///<summary>
		/// The entity state used for client side rules and processing.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public EntityState EntityState
		{
			get { return currentEntityState; }
			set { currentEntityState = value; }
		}

		/// <summary>
		/// New entity data starts out as Added, so a fresh record counts as an insert until its
		/// state is set otherwise.
		/// </summary>
		EntityState currentEntityState = EntityState.Added;
		
			
			public long IdCalendario;
			public long OriginalIdCalendario;
			public string Calendario = null;
			public string IdPais = null;
			public string IdRegion = null;
			public string Municipio = null;
			public Nullable<long> IdCalendarioBase = null;
			public string Observaciones = null;
			public string IdEmpleado = null;
			public Nullable<int> IdJornada1 = null;
			public Nullable<int> IdJornada2 = null;
			public Nullable<int> IdJornada3 = null;
			public Nullable<int> IdJornada4 = null;
			public Nullable<int> IdJornada5 = null;
			public Nullable<int> IdJornada6 = null;
			public Nullable<int> IdJornada0 = null;
			public Nullable<int> NodeDepth = null;
			public string NodePath = null;
			public Nullable<int> IdNode = null;
			
			private Calendario _idCalendarioBaseSource = null;
			
			private Empleados _idEmpleadoSource = null;
			
			private Jornada _idJornada1Source = null;
			
			private Jornada _idJornada2Source = null;
			
			private Jornada _idJornada3Source = null;
			
			private Jornada _idJornada4Source = null;
			
			private Jornada _idJornada5Source = null;
			
			private Jornada _idJornada6Source = null;
			
			private Jornada _idJornada0Source = null;
			
			private OrganizacionActivo _idNodeSource = null;
			
			private Paises _idPaisSource = null;
			
			private Regiones _idRegionSource = null;



		#endregion
		#region Public Properties
		#region Source Properties

		/// <summary>
		/// 	Gets or sets the Calendario.IdCalendarioBaseSource property. 
		/// </summary>
		/// <value>This type is Calendario</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Calendario IdCalendarioBaseSource
		{
			get { return _idCalendarioBaseSource; }
			set { _idCalendarioBaseSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdEmpleadoSource property. 
		/// </summary>
		/// <value>This type is Empleados</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Empleados IdEmpleadoSource
		{
			get { return _idEmpleadoSource; }
			set { _idEmpleadoSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada1Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Jornada IdJornada1Source
		{
			get { return _idJornada1Source; }
			set { _idJornada1Source = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada2Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Jornada IdJornada2Source
		{
			get { return _idJornada2Source; }
			set { _idJornada2Source = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada3Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Jornada IdJornada3Source
		{
			get { return _idJornada3Source; }
			set { _idJornada3Source = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada4Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Jornada IdJornada4Source
		{
			get { return _idJornada4Source; }
			set { _idJornada4Source = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada5Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Jornada IdJornada5Source
		{
			get { return _idJornada5Source; }
			set { _idJornada5Source = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada6Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Jornada IdJornada6Source
		{
			get { return _idJornada6Source; }
			set { _idJornada6Source = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdJornada0Source property. 
		/// </summary>
		/// <value>This type is Jornada</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Jornada IdJornada0Source
		{
			get { return _idJornada0Source; }
			set { _idJornada0Source = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdNodeSource property. 
		/// </summary>
		/// <value>This type is OrganizacionActivo</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return _idNodeSource; }
			set { _idNodeSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdPaisSource property. 
		/// </summary>
		/// <value>This type is Paises</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Paises IdPaisSource
		{
			get { return _idPaisSource; }
			set { _idPaisSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the Calendario.IdRegionSource property. 
		/// </summary>
		/// <value>This type is Regiones</value>
        [XmlIgnore]
		[Browsable(false)]
		public virtual Regiones IdRegionSource
		{
			get { return _idRegionSource; }
			set { _idRegionSource = value; }
		}

		#endregion Source Properties
		#region Collection Properties
		
		/// <summary>
		/// Represents the collection of Calendario for the property IdCalendarioBase.
		/// </summary>
		public TList<Calendario> CalendarioCollection
		{
			get
			{
				// The list is created on first read, so callers never receive null from a getter.
				if (_calendarioIdCalendarioBase == null)
				{
					_calendarioIdCalendarioBase = new TList<Calendario>();
				}
				return _calendarioIdCalendarioBase;
			}
			set { _calendarioIdCalendarioBase = value; }
		}
		
		/// <summary>
		/// Represents the collection of Configuracion for the property IdCalendario.
		/// </summary>
		public TList<Configuracion> ConfiguracionCollection
		{
			get
			{
				if (_configuracionIdCalendario == null)
				{
					_configuracionIdCalendario = new TList<Configuracion>();
				}
				return _configuracionIdCalendario;
			}
			set { _configuracionIdCalendario = value; }
		}
		
		/// <summary>
		/// Represents the collection of FechaCalendario for the property IdCalendario.
		/// </summary>
		public TList<FechaCalendario> FechaCalendarioCollection
		{
			get
			{
				if (_fechaCalendarioIdCalendario == null)
				{
					_fechaCalendarioIdCalendario = new TList<FechaCalendario>();
				}
				return _fechaCalendarioIdCalendario;
			}
			set { _fechaCalendarioIdCalendario = value; }
		}
		
		/// <summary>
		/// Represents the collection of Fichaje for the property IdCalendario.
		/// </summary>
		public TList<Fichaje> FichajeCollection
		{
			get
			{
				if (_fichajeIdCalendario == null)
				{
					_fichajeIdCalendario = new TList<Fichaje>();
				}
				return _fichajeIdCalendario;
			}
			set { _fichajeIdCalendario = value; }
		}
		
		/// <summary>
		/// Represents the collection of Proyecto for the property IdCalendario.
		/// </summary>
		public TList<Proyecto> ProyectoCollection
		{
			get
			{
				if (_proyectoIdCalendario == null)
				{
					_proyectoIdCalendario = new TList<Proyecto>();
				}
				return _proyectoIdCalendario;
			}
			set { _proyectoIdCalendario = value; }
		}
		
		/// <summary>
		/// Represents the collection of Empleados for the property IdCalendario.
		/// </summary>
		public TList<Empleados> EmpleadosCollection
		{
			get
			{
				if (_empleadosIdCalendario == null)
				{
					_empleadosIdCalendario = new TList<Empleados>();
				}
				return _empleadosIdCalendario;
			}
			set { _empleadosIdCalendario = value; }
		}
		
		/// <summary>
		/// Represents the collection of ExcepcionCalendario for the property IdCalendario.
		/// </summary>
		public TList<ExcepcionCalendario> ExcepcionCalendarioCollection
		{
			get
			{
				if (_excepcionCalendarioIdCalendario == null)
				{
					_excepcionCalendarioIdCalendario = new TList<ExcepcionCalendario>();
				}
				return _excepcionCalendarioIdCalendario;
			}
			set { _excepcionCalendarioIdCalendario = value; }
		}
		#endregion
		#endregion
		
		private TList<Calendario> _calendarioIdCalendarioBase;
		private TList<Configuracion> _configuracionIdCalendario;
		private TList<FechaCalendario> _fechaCalendarioIdCalendario;
		private TList<Fichaje> _fichajeIdCalendario;
		private TList<Proyecto> _proyectoIdCalendario;
		private TList<Empleados> _empleadosIdCalendario;
		private TList<ExcepcionCalendario> _excepcionCalendarioIdCalendario;
		} // End class	
		#endregion	
		
    public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);		
	}//End of Class

} // end namespace
