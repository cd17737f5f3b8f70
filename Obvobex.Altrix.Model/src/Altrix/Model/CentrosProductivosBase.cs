#region Using Directives
using System;
using System.Collections;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is the base class for any <see cref="CentrosProductivosBase"/> implementation.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class CentrosProductivosBase : EntityBase, Obvobex.Altrix.Model.ICentrosProductivos, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, IEntityId<CentrosProductivosKey>
	{
		#region Variable Declarations

		private CentrosProductivosEntityData entityData;
		private CentrosProductivosEntityData _originalData;
		private CentrosProductivosEntityData backupData;
		private string entityTrackingKey;
		
		// Variables
		[NonSerialized]
		private TList<CentrosProductivos> parentCollection;
		private CentrosProductivosKey _entityId;
		#endregion 

		#region Events

		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		
		[NonSerialized]
		private CentrosProductivosEventHandler onColumnChangingEvent;
		
			
		/// <summary>
		/// Occurs when the specified <see cref="CentrosProductivosEntityData"/> property value is changing.
		/// </summary>
		[field: NonSerialized]
		public event CentrosProductivosEventHandler ColumnChanging
		{
			add
			{
				onColumnChangingEvent		= (CentrosProductivosEventHandler)Delegate.Combine(onColumnChangingEvent, value);				
			}
			
			remove
			{
				onColumnChangingEvent		= (CentrosProductivosEventHandler)Delegate.Remove(onColumnChangingEvent, value);				
			}
		}


		[NonSerialized]
		private CentrosProductivosEventHandler onColumnChangedEvent;
		
			
		/// <summary>
		/// Occurs when the specified <see cref="CentrosProductivosEntityData"/> property value has changed.
		/// </summary>
		[field: NonSerialized]
		public event CentrosProductivosEventHandler ColumnChanged
		{
			add
			{
				onColumnChangedEvent		= (CentrosProductivosEventHandler)Delegate.Combine(onColumnChangedEvent, value);				
			}
			
			remove
			{
				onColumnChangedEvent		= (CentrosProductivosEventHandler)Delegate.Remove(onColumnChangedEvent, value);				
			}
		}
		#endregion
	
		#region Alternate Column Names
		#endregion
	
		#region Properties
		
		/// <summary>
		/// ComponentModel Site.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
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

		bool inTxn = false;
			
		#endregion

		#region Constructurs

		/// <summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosBase"/> class.
		/// </summary>
		public CentrosProductivosBase()
		{
			this.entityData = new CentrosProductivosEntityData();
			this.backupData = null;
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosBase"/> class.
		/// </summary>
		public CentrosProductivosBase(string _idCentroProductivo, string _descripcionCentroProductivo, int _idTipoCentroProductivo, System.Nullable<int> _idRegistroServidor, string _idEmpresa, System.Nullable<int> _idSysCentroProductivoParent)
		{
			this.entityData = new CentrosProductivosEntityData();
			this.backupData = null;

			this.IdCentroProductivo = _idCentroProductivo;
			this.DescripcionCentroProductivo = _descripcionCentroProductivo;
			this.IdTipoCentroProductivo = _idTipoCentroProductivo;
			this.IdRegistroServidor = _idRegistroServidor;
			this.IdEmpresa = _idEmpresa;
			this.IdSysCentroProductivoParent = _idSysCentroProductivoParent;
		}
		
		/// <summary>
		/// Creates a new <see cref="CentrosProductivos"/> instance.
		/// </summary>
		public static Obvobex.Altrix.Model.CentrosProductivos CreateCentrosProductivos(string _idCentroProductivo, string _descripcionCentroProductivo, int _idTipoCentroProductivo, System.Nullable<int> _idRegistroServidor, string _idEmpresa, System.Nullable<int> _idSysCentroProductivoParent)
		{
			Obvobex.Altrix.Model.CentrosProductivos newCentrosProductivos = new Obvobex.Altrix.Model.CentrosProductivos();
			newCentrosProductivos.IdCentroProductivo = _idCentroProductivo;
			newCentrosProductivos.DescripcionCentroProductivo = _descripcionCentroProductivo;
			newCentrosProductivos.IdTipoCentroProductivo = _idTipoCentroProductivo;
			newCentrosProductivos.IdRegistroServidor = _idRegistroServidor;
			newCentrosProductivos.IdEmpresa = _idEmpresa;
			newCentrosProductivos.IdSysCentroProductivoParent = _idSysCentroProductivoParent;
			return newCentrosProductivos;
		}
		#endregion


		#region Public Properties
		
		[ReadOnlyAttribute(false),
		DescriptionAttribute(""),
		BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 IdSysCentroProductivo
		{
			get
			{
				return this.entityData.IdSysCentroProductivo; 
			}

			set
			{
				// An assignment of the value already held returns at once. In that case no
				// ColumnChanging or ColumnChanged event is raised and EntityState is left as it
				// is. For strings, == compares contents, so an equal but separate string is also
				// treated as no change.
				if (this.entityData.IdSysCentroProductivo == value)
					return;
				
				// ColumnChanging is raised before the field is written, so handlers receive the
				// old value. ColumnChanged further down receives the new value.
				this.OnColumnChanging(CentrosProductivosColumn.IdSysCentroProductivo, this.entityData.IdSysCentroProductivo);
				this.entityData.IdSysCentroProductivo = value;
			    // Keeps the key object in step with the data, so anything holding EntityId sees
			    // the new value. Reading EntityId here creates the key on first use if none exists
			    // yet.
			    this.EntityId.IdSysCentroProductivo = value;
				// Only Unchanged moves to Changed. Added, Deleted or any other state is kept, so
				// editing a new row still inserts it rather than updating it.
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				// ColumnChanged is raised only after the field and EntityState are updated, so
				// handlers and the parent collection see the finished state.
				this.OnColumnChanged(CentrosProductivosColumn.IdSysCentroProductivo, this.entityData.IdSysCentroProductivo );
				// The property name passed here must match the property name exactly, or bound
				// controls will not refresh this column.
				OnPropertyChanged("IdSysCentroProductivo");				
			}
		}
		
		[DescriptionAttribute(""),
		BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdCentroProductivo
		{
			get
			{
				return this.entityData.IdCentroProductivo; 
			}

			set
			{
				// Same change rule as IdSysCentroProductivo: the old value goes to ColumnChanging,
				// Unchanged becomes Changed, and the new value goes to ColumnChanged.
				// IdCentroProductivo does not touch EntityId.
				if (this.entityData.IdCentroProductivo == value)
					return;
				
				this.OnColumnChanging(CentrosProductivosColumn.IdCentroProductivo, this.entityData.IdCentroProductivo);
				this.entityData.IdCentroProductivo = value;
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(CentrosProductivosColumn.IdCentroProductivo, this.entityData.IdCentroProductivo );
				OnPropertyChanged("IdCentroProductivo");				
			}
		}
		
		[DescriptionAttribute(""),
		BindableAttribute(BindableSupport.Yes)]
		public virtual System.String DescripcionCentroProductivo
		{
			get
			{
				return this.entityData.DescripcionCentroProductivo; 
			}

			set
			{
				// Same change rule as the other columns. Length is not checked here; the
				// 150-character limit is applied only through the validation rules.
				if (this.entityData.DescripcionCentroProductivo == value)
					return;
				
				this.OnColumnChanging(CentrosProductivosColumn.DescripcionCentroProductivo, this.entityData.DescripcionCentroProductivo);
				this.entityData.DescripcionCentroProductivo = value;
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(CentrosProductivosColumn.DescripcionCentroProductivo, this.entityData.DescripcionCentroProductivo );
				OnPropertyChanged("DescripcionCentroProductivo");				
			}
		}
		
		[DescriptionAttribute(""),
		BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 IdTipoCentroProductivo
		{
			get
			{
				return this.entityData.IdTipoCentroProductivo; 
			}

			set
			{
				// Same change rule as the other columns. Being an int, this property is never
				// null, and a new entity starts at 0.
				if (this.entityData.IdTipoCentroProductivo == value)
					return;
				
				this.OnColumnChanging(CentrosProductivosColumn.IdTipoCentroProductivo, this.entityData.IdTipoCentroProductivo);
				this.entityData.IdTipoCentroProductivo = value;
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(CentrosProductivosColumn.IdTipoCentroProductivo, this.entityData.IdTipoCentroProductivo );
				OnPropertyChanged("IdTipoCentroProductivo");				
			}
		}
		
		[DescriptionAttribute(""),
		BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdRegistroServidor
		{
			get
			{
				return this.entityData.IdRegistroServidor; 
			}

			set
			{
				// A nullable comparison. Null to null counts as no change, and null to 0 counts as
				// a change.
				if (this.entityData.IdRegistroServidor == value)
					return;
				
				this.OnColumnChanging(CentrosProductivosColumn.IdRegistroServidor, this.entityData.IdRegistroServidor);
				this.entityData.IdRegistroServidor = value;
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(CentrosProductivosColumn.IdRegistroServidor, this.entityData.IdRegistroServidor );
				OnPropertyChanged("IdRegistroServidor");				
			}
		}
		
		[DescriptionAttribute(""),
		BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdEmpresa
		{
			get
			{
				return this.entityData.IdEmpresa; 
			}

			set
			{
				// Same change rule as the other columns. The 20-character limit is enforced only
				// by validation, not by this setter.
				if (this.entityData.IdEmpresa == value)
					return;
				
				this.OnColumnChanging(CentrosProductivosColumn.IdEmpresa, this.entityData.IdEmpresa);
				this.entityData.IdEmpresa = value;
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(CentrosProductivosColumn.IdEmpresa, this.entityData.IdEmpresa );
				OnPropertyChanged("IdEmpresa");				
			}
		}
		
		[DescriptionAttribute(""),
		BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysCentroProductivoParent
		{
			get
			{
				return this.entityData.IdSysCentroProductivoParent; 
			}

			set
			{
				// A nullable comparison, as in IdRegistroServidor. Null here means no parent
				// centre is set.
				if (this.entityData.IdSysCentroProductivoParent == value)
					return;
				
				this.OnColumnChanging(CentrosProductivosColumn.IdSysCentroProductivoParent, this.entityData.IdSysCentroProductivoParent);
				this.entityData.IdSysCentroProductivoParent = value;
				if( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(CentrosProductivosColumn.IdSysCentroProductivoParent, this.entityData.IdSysCentroProductivoParent );
				OnPropertyChanged("IdSysCentroProductivoParent");				
			}
		}
		
		
		/// <summary>
		/// Gets or Sets the RegistroServidor that this <see cref="CentrosProductivosBase"/> belongs to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		[BindableAttribute(BindableSupport.No)]
		public virtual RegistroServidor IdRegistroServidorSource
		{
			get
			{
				return this.entityData.IdRegistroServidorSource;
			}

			set
			{
				// Unlike the column properties, this raises no events and does not change
				// EntityState. It also does not update IdRegistroServidor.
				this.entityData.IdRegistroServidorSource = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="PedidosCompra"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="PedidosCompraCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.PedidosCompra> PedidosCompraCollection
		{
			get
			{
				return this.entityData.PedidosCompraCollection;
			}
			
			set
			{
				// The collection setters replace the list in entityData without events or a state
				// change. Assigning null is allowed, but the next get on entityData creates a new
				// empty list.
				this.entityData.PedidosCompraCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="Ofertas"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="OfertasCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.Ofertas> OfertasCollection
		{
			get
			{
				return this.entityData.OfertasCollection;
			}
			
			set
			{
				this.entityData.OfertasCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="PropuestaMejora"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="PropuestaMejoraCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.PropuestaMejora> PropuestaMejoraCollection
		{
			get
			{
				return this.entityData.PropuestaMejoraCollection;
			}
			
			set
			{
				this.entityData.PropuestaMejoraCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="Facturas"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="FacturasCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.Facturas> FacturasCollection
		{
			get
			{
				return this.entityData.FacturasCollection;
			}
			
			set
			{
				this.entityData.FacturasCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="SyncMaster"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="SyncMasterCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.SyncMaster> SyncMasterCollection
		{
			get
			{
				return this.entityData.SyncMasterCollection;
			}
			
			set
			{
				this.entityData.SyncMasterCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="AlbaranCompra"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="AlbaranCompraCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.AlbaranCompra> AlbaranCompraCollection
		{
			get
			{
				return this.entityData.AlbaranCompraCollection;
			}
			
			set
			{
				this.entityData.AlbaranCompraCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="Almacen"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="AlmacenCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.Almacen> AlmacenCollection
		{
			get
			{
				return this.entityData.AlmacenCollection;
			}
			
			set
			{
				this.entityData.AlmacenCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="Albaranes"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="AlbaranesCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.Albaranes> AlbaranesCollection
		{
			get
			{
				return this.entityData.AlbaranesCollection;
			}
			
			set
			{
				this.entityData.AlbaranesCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="TraspasoTablasCentroProductivo"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="TraspasoTablasCentroProductivoCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.TraspasoTablasCentroProductivo> TraspasoTablasCentroProductivoCollection
		{
			get
			{
				return this.entityData.TraspasoTablasCentroProductivoCollection;
			}
			
			set
			{
				this.entityData.TraspasoTablasCentroProductivoCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="IdTablaTablaCollection_From_TraspasoTablasCentroProductivo"/> instances for the associated <see cref="TraspasoTablasCentroProductivoBase"/> instance.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]	
		public virtual TList<Tabla> IdTablaTablaCollection_From_TraspasoTablasCentroProductivo
		{
			get
			{
				return this.entityData.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo; 
			}
			
			set
			{
				// This is a many-to-many list reached through TraspasoTablasCentroProductivo. It
				// is held apart from TraspasoTablasCentroProductivoCollection, and changing one
				// does not change the other.
				this.entityData.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="ItemsDelegacion"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="ItemsDelegacionCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.ItemsDelegacion> ItemsDelegacionCollection
		{
			get
			{
				return this.entityData.ItemsDelegacionCollection;
			}
			
			set
			{
				this.entityData.ItemsDelegacionCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="CentrosProductivosDelegacion"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="CentrosProductivosDelegacionCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion> CentrosProductivosDelegacionCollection
		{
			get
			{
				return this.entityData.CentrosProductivosDelegacionCollection;
			}
			
			set
			{
				this.entityData.CentrosProductivosDelegacionCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="FacturaCompra"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="FacturaCompraCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.FacturaCompra> FacturaCompraCollection
		{
			get
			{
				return this.entityData.FacturaCompraCollection;
			}
			
			set
			{
				this.entityData.FacturaCompraCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="ContratosCompra"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="ContratosCompraCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.ContratosCompra> ContratosCompraCollection
		{
			get
			{
				return this.entityData.ContratosCompraCollection;
			}
			
			set
			{
				this.entityData.ContratosCompraCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="Pedidos"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="PedidosCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.Pedidos> PedidosCollection
		{
			get
			{
				return this.entityData.PedidosCollection;
			}
			
			set
			{
				this.entityData.PedidosCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="Incidencia"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="IncidenciaCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.Incidencia> IncidenciaCollection
		{
			get
			{
				return this.entityData.IncidenciaCollection;
			}
			
			set
			{
				this.entityData.IncidenciaCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="PlantillaIncidencia"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="PlantillaIncidenciaCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.PlantillaIncidencia> PlantillaIncidenciaCollection
		{
			get
			{
				return this.entityData.PlantillaIncidenciaCollection;
			}
			
			set
			{
				this.entityData.PlantillaIncidenciaCollection = value;
			}
		}
		
		
		/// <summary>
		/// Gets or sets the collection of <see cref="Contratos"/> instances stored in <see cref="entityData"/> 
		/// for the associated <see cref="ContratosCollection"/>.
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.Contratos> ContratosCollection
		{
			get
			{
				return this.entityData.ContratosCollection;
			}
			
			set
			{
				this.entityData.ContratosCollection = value;
			}
		}
		#endregion
		
		#region Collections

		#endregion
		
		#region Validation
		protected override void AddValidationRules()
		{
			// Maximum lengths in characters: IdCentroProductivo 150, DescripcionCentroProductivo
			// 150, IdEmpresa 20. A 21-character IdEmpresa fails validation, but the setter still
			// accepts and stores it.
			this.ValidationRules.AddRule( new ValidationRuleHandler( CommonRules.StringMaxLength ), new CommonRules.MaxLengthRuleArgs( "IdCentroProductivo", "Id Centro Productivo", 150 ) );
			this.ValidationRules.AddRule( new ValidationRuleHandler( CommonRules.StringMaxLength ), new CommonRules.MaxLengthRuleArgs( "DescripcionCentroProductivo", "Descripcion Centro Productivo", 150 ) );
			this.ValidationRules.AddRule( new ValidationRuleHandler( CommonRules.StringMaxLength ), new CommonRules.MaxLengthRuleArgs( "IdEmpresa", "Id Empresa", 20 ) );
			
			// The event is static, so a single subscription adds rules to every instance of this
			// class. It runs after the built-in rules, so subscribers can add to them but these
			// three are already in place.
			if(CentrosProductivosBase.AfterAddValidationRules != null)
			{
				CentrosProductivosBase.AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
		#region Table Meta Data

		/// <summary>
		/// Gets the TableName.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				// This must match the table name the data layer uses for this entity.
				return "CentrosProductivos";
			}			
		}
		
		/// <summary>
		/// Gets the DataSource TableColumns.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order follows the table columns. A new array is returned on each call, so
				// callers may change it without affecting the entity.
				return new string[]
				{
					"IdSysCentroProductivo",
					"IdCentroProductivo",
					"DescripcionCentroProductivo",
					"IdTipoCentroProductivo",
					"IdRegistroServidor",
					"IdEmpresa",
					"IdSysCentroProductivoParent"
				};
			}
		}
		#endregion
	
		#region Cancel Add
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// The cancel add new event.
		/// </summary>
		[NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;
		
		/// <summary>
		/// Occurs when the <see cref="Obvobex.Altrix.Model.CentrosProductivos.CancelAddNew"/> 
		/// method of this <see cref="CentrosProductivosBase"/> has been called.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				onCancelAddNew = (CancelAddNewEventHandler)Delegate.Combine(onCancelAddNew, value);
			}
			
			remove
			{
				onCancelAddNew = (CancelAddNewEventHandler)Delegate.Remove(onCancelAddNew, value);
			}
		}
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While SuppressEntityEvents is set, for example during Copy, the CancelAddNew event
			// is dropped rather than queued.
			if( !SuppressEntityEvents )
			{
				// The delegate is copied to a local first, so a handler removed on another thread
				// between the null check and the call cannot cause a null call.
				CancelAddNewEventHandler handler = onCancelAddNew;
				if( null != handler )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion	
		
		#region IEditableObject Members
		
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot. A nested BeginEdit from a binding source
			// is ignored, so CancelEdit returns to the state before the outermost edit.
			if (!inTxn)
			{
				// entityData.Clone() copies the collections only where the backing list already
				// exists, so the snapshot also restores the related lists.
				backupData = entityData.Clone() as CentrosProductivosEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The snapshot replaces the live data as a whole, including EntityState, so any
				// change of state during the edit is rolled back too.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is taken out of its parent list,
				// so an abandoned new row is not kept.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove( ( CentrosProductivos )this );
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The backup is dropped first, so a later CancelEdit outside an edit has nothing
				// to restore and does nothing.
				this.backupData = null;
				
				if( IsDirty )
				{
					// A row created through binding becomes Added once it holds changes. Other
					// rows move from Unchanged to Changed only.
					if( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
				}
				
				// Cleared even when nothing changed, so a new row that was never edited is no
				// longer treated as binding-new.
				this.bindingIsNew = false;
				// Clearing inTxn lets OnEntityChanged report to the parent collection again.
				inTxn = false;
			}
		}
		#endregion

		#region Parent Container Property
		/// <summary>
		/// Gets or sets the parent container.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override Object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			
			set
			{
				// An object that is not a TList<CentrosProductivos> leaves the parent as null and
				// does not throw.
				this.parentCollection = value as TList<CentrosProductivos>;
			}
		}
		#endregion
		
		#region OnEntityChanged
		
		private void OnEntityChanged()
		{
			// Changes made inside a BeginEdit/EndEdit pair are not reported to the parent
			// collection, so a binding list is not told about every keystroke.
			if ( !SuppressEntityEvents && !inTxn )
			{
				if ( this.parentCollection != null )
				{
					this.parentCollection.EntityChanged( this as CentrosProductivos );
				}
			}			
		}
		#endregion
		
		
		#region ICloneable Members
		/// <summary>
		/// Create a clone of this instance.
		/// </summary>
		/// <remarks>
		/// This method does a deep copy of the entity.
		/// </remarks>
		/// <returns>A clone.</returns>
		protected virtual CentrosProductivos Copy(IDictionary existingCopies)
		{
			// A null map starts a fresh copy graph. Callers copying several related entities pass
			// one shared map so each object is copied only once.
			if( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			// Create the new object
			CentrosProductivos copy = new CentrosProductivos();
			
			// The copy is registered before any related object is copied. A cycle back to this
			// entity then resolves to this copy instead of recursing without end.
			if( ! existingCopies.Contains( this ) )
			{
				existingCopies.Add( this, copy );
			}

			// Events are suppressed so the setters below do not notify listeners or a parent
			// collection. The setters still run their change logic.
			copy.SuppressEntityEvents = true;

			// The new copy starts as Added, so these setters leave its state as Added. Its real
			// state is set at the end.
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			copy.IdCentroProductivo = this.IdCentroProductivo;
			copy.DescripcionCentroProductivo = this.DescripcionCentroProductivo;
			copy.IdTipoCentroProductivo = this.IdTipoCentroProductivo;
			copy.IdRegistroServidor = this.IdRegistroServidor;
			copy.IdEmpresa = this.IdEmpresa;
			copy.IdSysCentroProductivoParent = this.IdSysCentroProductivoParent;
				// The related RegistroServidor is shared through the map. Two centres copied in
				// one call that point to the same source object end up pointing to one copied
				// object.
				if ( this.IdRegistroServidorSource != null )
				{
					if ( existingCopies.Contains( this.IdRegistroServidorSource ) )
					{
						copy.IdRegistroServidorSource = existingCopies[ this.IdRegistroServidorSource ] as RegistroServidor;
					}
					else
					{
						copy.IdRegistroServidorSource = MakeCopyOf(this.IdRegistroServidorSource, existingCopies ) as RegistroServidor;
					}
				}


			// Copy the CustomFields
			foreach( DictionaryEntry de in this.CustomFields )
			{
				// Custom fields are copied by name through SetPropertyValue. The values themselves
				// are assigned, not cloned.
				copy.SetPropertyValue( de.Key.ToString(), de.Value );
			}

			// Reading each collection through its getter creates an empty list on the source if it
			// had none, so after a copy every source collection is non-null.
			copy.PedidosCompraCollection = (TList<Obvobex.Altrix.Model.PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			copy.OfertasCollection = (TList<Obvobex.Altrix.Model.Ofertas>) MakeCopyOf(this.OfertasCollection, existingCopies);
			copy.PropuestaMejoraCollection = (TList<Obvobex.Altrix.Model.PropuestaMejora>) MakeCopyOf(this.PropuestaMejoraCollection, existingCopies);
			copy.FacturasCollection = (TList<Obvobex.Altrix.Model.Facturas>) MakeCopyOf(this.FacturasCollection, existingCopies);
			copy.SyncMasterCollection = (TList<Obvobex.Altrix.Model.SyncMaster>) MakeCopyOf(this.SyncMasterCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<Obvobex.Altrix.Model.AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.AlmacenCollection = (TList<Obvobex.Altrix.Model.Almacen>) MakeCopyOf(this.AlmacenCollection, existingCopies);
			copy.AlbaranesCollection = (TList<Obvobex.Altrix.Model.Albaranes>) MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.TraspasoTablasCentroProductivoCollection = (TList<Obvobex.Altrix.Model.TraspasoTablasCentroProductivo>) MakeCopyOf(this.TraspasoTablasCentroProductivoCollection, existingCopies);
			// Deep copy IdTablaTablaCollection_From_TraspasoTablasCentroProductivo
			copy.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo = (TList<Tabla>) Obvobex.Altrix.Model.CentrosProductivosBase.MakeCopyOf(this.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo, existingCopies);
			copy.ItemsDelegacionCollection = (TList<Obvobex.Altrix.Model.ItemsDelegacion>) MakeCopyOf(this.ItemsDelegacionCollection, existingCopies);
			copy.CentrosProductivosDelegacionCollection = (TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion>) MakeCopyOf(this.CentrosProductivosDelegacionCollection, existingCopies);
			copy.FacturaCompraCollection = (TList<Obvobex.Altrix.Model.FacturaCompra>) MakeCopyOf(this.FacturaCompraCollection, existingCopies);
			copy.ContratosCompraCollection = (TList<Obvobex.Altrix.Model.ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection, existingCopies);
			copy.PedidosCollection = (TList<Obvobex.Altrix.Model.Pedidos>) MakeCopyOf(this.PedidosCollection, existingCopies);
			copy.IncidenciaCollection = (TList<Obvobex.Altrix.Model.Incidencia>) MakeCopyOf(this.IncidenciaCollection, existingCopies);
			copy.PlantillaIncidenciaCollection = (TList<Obvobex.Altrix.Model.PlantillaIncidencia>) MakeCopyOf(this.PlantillaIncidenciaCollection, existingCopies);
			copy.ContratosCollection = (TList<Obvobex.Altrix.Model.Contratos>) MakeCopyOf(this.ContratosCollection, existingCopies);
			
			// Set last because the setters above may have changed the copy's state. For example, a
			// source in the Deleted state gives a Deleted copy, not an Added one.
			copy.EntityState = this.EntityState;	
			// Events are turned back on only after the state is final, so listeners attached later
			// see a complete copy.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Create a clone of this instance.
		/// </summary>
		/// <remarks>
		/// This method does a deep copy of the entity.
		/// </remarks>
		/// <returns>A clone.</returns>		
		public virtual CentrosProductivos Copy()
		{
			return this.Copy(null);
		}
	
		/// <summary>
		/// Create a clone of this instance.
		/// </summary>
		/// <remarks>
		/// This method does a deep copy of the entity.
		/// </remarks>
		/// <returns>A clone.</returns>
		public Object Clone()
		{
			// Same as Copy(): a new map is used, so nothing is shared with any other copy call.
			return this.Copy( null );
		}
		
		/// <summary>
		/// Create a clone of this instance.
		/// </summary>
		/// <remarks>
		/// This method does a deep copy of the entity.
		/// </remarks>
		/// <returns>A clone.</returns>
		public Object Clone( IDictionary existingCopies )
		{
			return this.Copy( existingCopies );
		}

		/// <summary>
		/// Make a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>If the object supports ICloneable then the copied object will be returned otherwise the original object will be returned.</returns>
		public static Object MakeCopyOf( Object x )
		{
			// Null gives null and does not throw, so optional references can be copied without a
			// check.
			if ( x == null )
			{
				return null;
			}
			else if ( x is ICloneable )
			{
				// The depth of the copy is whatever the object's own Clone provides.
				return ((ICloneable)x).Clone();
			}
			else
			{				
				// An object that cannot be cloned throws here and is never returned as is, despite
				// what the summary above says.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Make a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>If the object supports ICloneable then the copied object will be returned otherwise the original object will be returned.</returns>
		public static Object MakeCopyOf( Object x, IDictionary existingCopies )
		{
			if ( x == null )
			{
				return null;
			}
			else if ( x is Obvobex.Altrix.Model.ICloneableEx )
			{
				// ICloneableEx is tried before ICloneable so that the shared map is passed on and
				// cycles and shared references are kept.
				return ((Obvobex.Altrix.Model.ICloneableEx)x).Clone(existingCopies);
			}
			else if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else
			{				
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Create a clone of this instance.
		/// Alias for Copy()
		/// </summary>
		/// <remarks>
		/// This method does a deep copy of the entity.
		/// </remarks>
		/// <returns>A clone.</returns>				
		public virtual CentrosProductivos DeepCopy()
		{
			// This goes through EntityHelper and not through Copy, so its result depends on that
			// helper and not on the copying rules in this class.
			return EntityHelper.Clone<CentrosProductivos>( this as CentrosProductivos );
		}

		#endregion


		#region ICloneable.Clone Method
		partial class CentrosProductivosEntityData : ICloneable
		{
			#region Clone		
			/// <summary>
			/// Create a clone of this <see cref="CentrosProductivosEntityData"/> instance.
			/// </summary>
			/// <returns>A clone.</returns>
			public object Clone()
			{
				// This is used for the BeginEdit snapshot and for _originalData. The scalar fields
				// are copied by value, and strings are shared as they cannot be changed.
				CentrosProductivosEntityData copy = new CentrosProductivosEntityData();
				
				copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
				copy.IdCentroProductivo = this.IdCentroProductivo;
				copy.DescripcionCentroProductivo = this.DescripcionCentroProductivo;
				copy.IdTipoCentroProductivo = this.IdTipoCentroProductivo;
				copy.IdRegistroServidor = this.IdRegistroServidor;
				copy.IdEmpresa = this.IdEmpresa;
				copy.IdSysCentroProductivoParent = this.IdSysCentroProductivoParent;
				if ( this.IdRegistroServidorSource != null )
				{
					// This uses the version without a map, so a cycle through RegistroServidor is
					// not tracked here.
					copy.IdRegistroServidorSource = CentrosProductivosBase.MakeCopyOf(this.IdRegistroServidorSource) as RegistroServidor;
				}
				// The backing field is checked rather than the property, so a list that was never
				// loaded is not created just to be copied. In the copy it stays null until it is
				// first read.
				if (this._pedidosCompraIdSysCentroProductivo != null)
				{
					copy.PedidosCompraCollection = (TList<Obvobex.Altrix.Model.PedidosCompra>) CentrosProductivosBase.MakeCopyOf(this.PedidosCompraCollection);
				}
				if (this._ofertasIdSysCentroProductivo != null)
				{
					copy.OfertasCollection = (TList<Obvobex.Altrix.Model.Ofertas>) CentrosProductivosBase.MakeCopyOf(this.OfertasCollection);
				}
				if (this._propuestaMejoraIdSysCentroProductivo != null)
				{
					copy.PropuestaMejoraCollection = (TList<Obvobex.Altrix.Model.PropuestaMejora>) CentrosProductivosBase.MakeCopyOf(this.PropuestaMejoraCollection);
				}
				if (this._facturasIdSysCentroProductivo != null)
				{
					copy.FacturasCollection = (TList<Obvobex.Altrix.Model.Facturas>) CentrosProductivosBase.MakeCopyOf(this.FacturasCollection);
				}
				if (this._syncMasterIdSysCentroProductivo != null)
				{
					copy.SyncMasterCollection = (TList<Obvobex.Altrix.Model.SyncMaster>) CentrosProductivosBase.MakeCopyOf(this.SyncMasterCollection);
				}
				if (this._albaranCompraIdSysCentroProductivo != null)
				{
					copy.AlbaranCompraCollection = (TList<Obvobex.Altrix.Model.AlbaranCompra>) CentrosProductivosBase.MakeCopyOf(this.AlbaranCompraCollection);
				}
				if (this._almacenIdSysCentroProductivo != null)
				{
					copy.AlmacenCollection = (TList<Obvobex.Altrix.Model.Almacen>) CentrosProductivosBase.MakeCopyOf(this.AlmacenCollection);
				}
				if (this._albaranesIdSysCentroProductivo != null)
				{
					copy.AlbaranesCollection = (TList<Obvobex.Altrix.Model.Albaranes>) CentrosProductivosBase.MakeCopyOf(this.AlbaranesCollection);
				}
				if (this._traspasoTablasCentroProductivoIdSysCentroProductivo != null)
				{
					copy.TraspasoTablasCentroProductivoCollection = (TList<Obvobex.Altrix.Model.TraspasoTablasCentroProductivo>) CentrosProductivosBase.MakeCopyOf(this.TraspasoTablasCentroProductivoCollection);
				}
				// The same rule applies to the many-to-many list: it is copied only if it has been
				// created.
				if (idTablaTablaCollectionFromTraspasoTablasCentroProductivo != null)
				{
					// Deep copy IdTablaTablaCollection_From_TraspasoTablasCentroProductivo
					copy.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo = ( TList<Tabla> ) CentrosProductivosBase.MakeCopyOf( IdTablaTablaCollection_From_TraspasoTablasCentroProductivo );
				}
				if (this._itemsDelegacionIdSysCentroProductivo != null)
				{
					copy.ItemsDelegacionCollection = (TList<Obvobex.Altrix.Model.ItemsDelegacion>) CentrosProductivosBase.MakeCopyOf(this.ItemsDelegacionCollection);
				}
				if (this._centrosProductivosDelegacionIdSysCentroProductivo != null)
				{
					copy.CentrosProductivosDelegacionCollection = (TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion>) CentrosProductivosBase.MakeCopyOf(this.CentrosProductivosDelegacionCollection);
				}
				if (this._facturaCompraIdSysCentroProductivo != null)
				{
					copy.FacturaCompraCollection = (TList<Obvobex.Altrix.Model.FacturaCompra>) CentrosProductivosBase.MakeCopyOf(this.FacturaCompraCollection);
				}
				if (this._contratosCompraIdSysCentroProductivo != null)
				{
					copy.ContratosCompraCollection = (TList<Obvobex.Altrix.Model.ContratosCompra>) CentrosProductivosBase.MakeCopyOf(this.ContratosCompraCollection);
				}
				if (this._pedidosIdSysCentroProductivo != null)
				{
					copy.PedidosCollection = (TList<Obvobex.Altrix.Model.Pedidos>) CentrosProductivosBase.MakeCopyOf(this.PedidosCollection);
				}
				if (this._incidenciaIdSysCentroProductivo != null)
				{
					copy.IncidenciaCollection = (TList<Obvobex.Altrix.Model.Incidencia>) CentrosProductivosBase.MakeCopyOf(this.IncidenciaCollection);
				}
				if (this._plantillaIncidenciaIdSysCentroProductivo != null)
				{
					copy.PlantillaIncidenciaCollection = (TList<Obvobex.Altrix.Model.PlantillaIncidencia>) CentrosProductivosBase.MakeCopyOf(this.PlantillaIncidenciaCollection);
				}
				if (this._contratosIdSysCentroProductivo != null)
				{
					copy.ContratosCollection = (TList<Obvobex.Altrix.Model.Contratos>) CentrosProductivosBase.MakeCopyOf(this.ContratosCollection);
				}
				// The copy keeps the same state. Restoring this snapshot in CancelEdit therefore
				// also restores EntityState.
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion 
			
			#region Clone Method 

			/// <summary>
			/// Create a clone of this <see cref="CentrosProductivosEntityData"/> instance.
			/// </summary>
			/// <returns>A clone.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Unlike Clone(), this version copies every collection through its getter, so
				// empty lists are created on the source as they are read.
				if( existingCopies == null )
				{
					existingCopies = new Hashtable();
				}
				
				CentrosProductivosEntityData copy = new CentrosProductivosEntityData();
				
				copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
				copy.IdCentroProductivo = this.IdCentroProductivo;
				copy.DescripcionCentroProductivo = this.DescripcionCentroProductivo;
				copy.IdTipoCentroProductivo = this.IdTipoCentroProductivo;
				copy.IdRegistroServidor = this.IdRegistroServidor;
				copy.IdEmpresa = this.IdEmpresa;
				copy.IdSysCentroProductivoParent = this.IdSysCentroProductivoParent;
				if ( this.IdRegistroServidorSource != null )
				{
					// The same map lookup as in Copy, so a RegistroServidor already copied is
					// reused and not copied twice.
					if ( existingCopies.Contains( this.IdRegistroServidorSource ) )
					{
						copy.IdRegistroServidorSource = existingCopies[ this.IdRegistroServidorSource ] as RegistroServidor;
					}
					else
					{
						copy.IdRegistroServidorSource = CentrosProductivosBase.MakeCopyOf(this.IdRegistroServidorSource, existingCopies) as RegistroServidor;
					}
				}
				copy.PedidosCompraCollection = (TList<Obvobex.Altrix.Model.PedidosCompra>) CentrosProductivosBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				copy.OfertasCollection = (TList<Obvobex.Altrix.Model.Ofertas>) CentrosProductivosBase.MakeCopyOf(this.OfertasCollection, existingCopies);
				copy.PropuestaMejoraCollection = (TList<Obvobex.Altrix.Model.PropuestaMejora>) CentrosProductivosBase.MakeCopyOf(this.PropuestaMejoraCollection, existingCopies);
				copy.FacturasCollection = (TList<Obvobex.Altrix.Model.Facturas>) CentrosProductivosBase.MakeCopyOf(this.FacturasCollection, existingCopies);
				copy.SyncMasterCollection = (TList<Obvobex.Altrix.Model.SyncMaster>) CentrosProductivosBase.MakeCopyOf(this.SyncMasterCollection, existingCopies);
				copy.AlbaranCompraCollection = (TList<Obvobex.Altrix.Model.AlbaranCompra>) CentrosProductivosBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				copy.AlmacenCollection = (TList<Obvobex.Altrix.Model.Almacen>) CentrosProductivosBase.MakeCopyOf(this.AlmacenCollection, existingCopies);
				copy.AlbaranesCollection = (TList<Obvobex.Altrix.Model.Albaranes>) CentrosProductivosBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
				copy.TraspasoTablasCentroProductivoCollection = (TList<Obvobex.Altrix.Model.TraspasoTablasCentroProductivo>) CentrosProductivosBase.MakeCopyOf(this.TraspasoTablasCentroProductivoCollection, existingCopies);
				// Deep copy IdTablaTablaCollection_From_TraspasoTablasCentroProductivo
				copy.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo = (TList<Tabla>) Obvobex.Altrix.Model.CentrosProductivosBase.MakeCopyOf(this.IdTablaTablaCollection_From_TraspasoTablasCentroProductivo, existingCopies);
				copy.ItemsDelegacionCollection = (TList<Obvobex.Altrix.Model.ItemsDelegacion>) CentrosProductivosBase.MakeCopyOf(this.ItemsDelegacionCollection, existingCopies);
				copy.CentrosProductivosDelegacionCollection = (TList<Obvobex.Altrix.Model.CentrosProductivosDelegacion>) CentrosProductivosBase.MakeCopyOf(this.CentrosProductivosDelegacionCollection, existingCopies);
				copy.FacturaCompraCollection = (TList<Obvobex.Altrix.Model.FacturaCompra>) CentrosProductivosBase.MakeCopyOf(this.FacturaCompraCollection, existingCopies);
				copy.ContratosCompraCollection = (TList<Obvobex.Altrix.Model.ContratosCompra>) CentrosProductivosBase.MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				copy.PedidosCollection = (TList<Obvobex.Altrix.Model.Pedidos>) CentrosProductivosBase.MakeCopyOf(this.PedidosCollection, existingCopies);
				copy.IncidenciaCollection = (TList<Obvobex.Altrix.Model.Incidencia>) CentrosProductivosBase.MakeCopyOf(this.IncidenciaCollection, existingCopies);
				copy.PlantillaIncidenciaCollection = (TList<Obvobex.Altrix.Model.PlantillaIncidencia>) CentrosProductivosBase.MakeCopyOf(this.PlantillaIncidenciaCollection, existingCopies);
				copy.ContratosCollection = (TList<Obvobex.Altrix.Model.Contratos>) CentrosProductivosBase.MakeCopyOf(this.ContratosCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
		}
		#endregion
		
		#region EntityData Definition
		/// <summary>
		/// Defines the properties that represents the underlying data.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public partial class CentrosProductivosEntityData : System.ICloneable, Obvobex.Altrix.Model.ICloneableEx
		{

			#region Variable Declarations
			
			/// <summary>
			/// Defaults for a new row: both ints are 0 and the strings and nullables are null. An
			/// IdSysCentroProductivo of 0 here means no key has been assigned yet.
			/// </summary>
			public System.Int32 IdSysCentroProductivo = (System.Int32)0;
			
			public System.String IdCentroProductivo = null;
			
			public System.String DescripcionCentroProductivo = null;
			
			public System.Int32 IdTipoCentroProductivo = (System.Int32)0;
			
			public System.Nullable<System.Int32> IdRegistroServidor = null;
			
			public System.String IdEmpresa = null;
			
			public System.Nullable<System.Int32> IdSysCentroProductivoParent = null;
			/// <summary>
			/// Current EntityState
			/// </summary>
			EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the current <see cref="EntityState"/> of this data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}

				set
				{
					this.currentEntityState = value;
				}
			}

			// Record RegistroServidor
			private RegistroServidor _idRegistroServidorSource = null;

			/// <summary>
			/// Gets or Sets the RegistroServidor for this <see cref="CentrosProductivos"/>.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual RegistroServidor IdRegistroServidorSource
			{
				get
				{
					return this._idRegistroServidorSource;
				}

				set
				{
                    this._idRegistroServidorSource = value;
				}
			}

			private TList<PedidosCompra> _pedidosCompraIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the PedidosCompraCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					// The collection getters never return null. The first read creates an empty
					// list and stores it.
					if (_pedidosCompraIdSysCentroProductivo == null)
					{
						this._pedidosCompraIdSysCentroProductivo= new TList<PedidosCompra>();
					}
					
					return this._pedidosCompraIdSysCentroProductivo;
				}
				
				// Null may be assigned here. The next get then replaces it with a new empty list.
				set
				{
					this._pedidosCompraIdSysCentroProductivo = value;
				}
			}
			
			private TList<Ofertas> _ofertasIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the OfertasCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<Ofertas> OfertasCollection
			{
				get
				{
					if (_ofertasIdSysCentroProductivo == null)
					{
						this._ofertasIdSysCentroProductivo= new TList<Ofertas>();
					}
					
					return this._ofertasIdSysCentroProductivo;
				}
				
				set
				{
					this._ofertasIdSysCentroProductivo = value;
				}
			}
			
			private TList<PropuestaMejora> _propuestaMejoraIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the PropuestaMejoraCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<PropuestaMejora> PropuestaMejoraCollection
			{
				get
				{
					if (_propuestaMejoraIdSysCentroProductivo == null)
					{
						this._propuestaMejoraIdSysCentroProductivo= new TList<PropuestaMejora>();
					}
					
					return this._propuestaMejoraIdSysCentroProductivo;
				}
				
				set
				{
					this._propuestaMejoraIdSysCentroProductivo = value;
				}
			}
			
			private TList<Facturas> _facturasIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the FacturasCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<Facturas> FacturasCollection
			{
				get
				{
					if (_facturasIdSysCentroProductivo == null)
					{
						this._facturasIdSysCentroProductivo= new TList<Facturas>();
					}
					
					return this._facturasIdSysCentroProductivo;
				}
				
				set
				{
					this._facturasIdSysCentroProductivo = value;
				}
			}
			
			private TList<SyncMaster> _syncMasterIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the SyncMasterCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<SyncMaster> SyncMasterCollection
			{
				get
				{
					if (_syncMasterIdSysCentroProductivo == null)
					{
						this._syncMasterIdSysCentroProductivo= new TList<SyncMaster>();
					}
					
					return this._syncMasterIdSysCentroProductivo;
				}
				
				set
				{
					this._syncMasterIdSysCentroProductivo = value;
				}
			}
			
			private TList<AlbaranCompra> _albaranCompraIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the AlbaranCompraCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdSysCentroProductivo == null)
					{
						this._albaranCompraIdSysCentroProductivo= new TList<AlbaranCompra>();
					}
					
					return this._albaranCompraIdSysCentroProductivo;
				}
				
				set
				{
					this._albaranCompraIdSysCentroProductivo = value;
				}
			}
			
			private TList<Almacen> _almacenIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the AlmacenCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<Almacen> AlmacenCollection
			{
				get
				{
					if (_almacenIdSysCentroProductivo == null)
					{
						this._almacenIdSysCentroProductivo= new TList<Almacen>();
					}
					
					return this._almacenIdSysCentroProductivo;
				}
				
				set
				{
					this._almacenIdSysCentroProductivo = value;
				}
			}
			
			private TList<Albaranes> _albaranesIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the AlbaranesCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if (_albaranesIdSysCentroProductivo == null)
					{
						this._albaranesIdSysCentroProductivo= new TList<Albaranes>();
					}
					
					return this._albaranesIdSysCentroProductivo;
				}
				
				set
				{
					this._albaranesIdSysCentroProductivo = value;
				}
			}
			
			private TList<TraspasoTablasCentroProductivo> _traspasoTablasCentroProductivoIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the TraspasoTablasCentroProductivoCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<TraspasoTablasCentroProductivo> TraspasoTablasCentroProductivoCollection
			{
				get
				{
					if (_traspasoTablasCentroProductivoIdSysCentroProductivo == null)
					{
						this._traspasoTablasCentroProductivoIdSysCentroProductivo= new TList<TraspasoTablasCentroProductivo>();
					}
					
					return this._traspasoTablasCentroProductivoIdSysCentroProductivo;
				}
				
				set
				{
					this._traspasoTablasCentroProductivoIdSysCentroProductivo = value;
				}
			}
			
			// Many to Many MN_TraspasoTablasCentroProductivo
			private TList<Tabla> idTablaTablaCollectionFromTraspasoTablasCentroProductivo;
			
			/// <summary>
			/// Gets or sets the 'idTablaTablaCollection_From_TraspasoTablasCentroProductivo' for this <see cref="Obvobex.Altrix.Model.CentrosProductivosEntityData"/>
			/// </summary>
			public TList<Tabla> IdTablaTablaCollection_From_TraspasoTablasCentroProductivo
			{
				get
				{ 
					// Created on first read, like the other collections, so this getter never
					// returns null.
					if ( this.idTablaTablaCollectionFromTraspasoTablasCentroProductivo == null )
					{
						this.idTablaTablaCollectionFromTraspasoTablasCentroProductivo = new TList<Tabla>();
					}
					
					return this.idTablaTablaCollectionFromTraspasoTablasCentroProductivo; 
				}
				
				set
				{
				    this.idTablaTablaCollectionFromTraspasoTablasCentroProductivo = value;
				}
			}
			
			private TList<ItemsDelegacion> _itemsDelegacionIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the ItemsDelegacionCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<ItemsDelegacion> ItemsDelegacionCollection
			{
				get
				{
					if (_itemsDelegacionIdSysCentroProductivo == null)
					{
						this._itemsDelegacionIdSysCentroProductivo= new TList<ItemsDelegacion>();
					}
					
					return this._itemsDelegacionIdSysCentroProductivo;
				}
				
				set
				{
					this._itemsDelegacionIdSysCentroProductivo = value;
				}
			}
			
			private TList<CentrosProductivosDelegacion> _centrosProductivosDelegacionIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the CentrosProductivosDelegacionCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<CentrosProductivosDelegacion> CentrosProductivosDelegacionCollection
			{
				get
				{
					if (_centrosProductivosDelegacionIdSysCentroProductivo == null)
					{
						this._centrosProductivosDelegacionIdSysCentroProductivo= new TList<CentrosProductivosDelegacion>();
					}
					
					return this._centrosProductivosDelegacionIdSysCentroProductivo;
				}
				
				set
				{
					this._centrosProductivosDelegacionIdSysCentroProductivo = value;
				}
			}
			
			private TList<FacturaCompra> _facturaCompraIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the FacturaCompraCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<FacturaCompra> FacturaCompraCollection
			{
				get
				{
					if (_facturaCompraIdSysCentroProductivo == null)
					{
						this._facturaCompraIdSysCentroProductivo= new TList<FacturaCompra>();
					}
					
					return this._facturaCompraIdSysCentroProductivo;
				}
				
				set
				{
					this._facturaCompraIdSysCentroProductivo = value;
				}
			}
			
			private TList<ContratosCompra> _contratosCompraIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the ContratosCompraCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if (_contratosCompraIdSysCentroProductivo == null)
					{
						this._contratosCompraIdSysCentroProductivo= new TList<ContratosCompra>();
					}
					
					return this._contratosCompraIdSysCentroProductivo;
				}
				
				set
				{
					this._contratosCompraIdSysCentroProductivo = value;
				}
			}
			
			private TList<Pedidos> _pedidosIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the PedidosCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if (_pedidosIdSysCentroProductivo == null)
					{
						this._pedidosIdSysCentroProductivo= new TList<Pedidos>();
					}
					
					return this._pedidosIdSysCentroProductivo;
				}
				
				set
				{
					this._pedidosIdSysCentroProductivo = value;
				}
			}
			
			private TList<Incidencia> _incidenciaIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the IncidenciaCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<Incidencia> IncidenciaCollection
			{
				get
				{
					if (_incidenciaIdSysCentroProductivo == null)
					{
						this._incidenciaIdSysCentroProductivo= new TList<Incidencia>();
					}
					
					return this._incidenciaIdSysCentroProductivo;
				}
				
				set
				{
					this._incidenciaIdSysCentroProductivo = value;
				}
			}
			
			private TList<PlantillaIncidencia> _plantillaIncidenciaIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the PlantillaIncidenciaCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<PlantillaIncidencia> PlantillaIncidenciaCollection
			{
				get
				{
					if (_plantillaIncidenciaIdSysCentroProductivo == null)
					{
						this._plantillaIncidenciaIdSysCentroProductivo= new TList<PlantillaIncidencia>();
					}
					
					return this._plantillaIncidenciaIdSysCentroProductivo;
				}
				
				set
				{
					this._plantillaIncidenciaIdSysCentroProductivo = value;
				}
			}
			
			private TList<Contratos> _contratosIdSysCentroProductivo;
			
			/// <summary>
			/// Gets or sets the ContratosCollection for this <see cref="CentrosProductivosEntityData"/>. 
			///			 			
			/// </summary>
			public TList<Contratos> ContratosCollection
			{
				get
				{
					if (_contratosIdSysCentroProductivo == null)
					{
						this._contratosIdSysCentroProductivo= new TList<Contratos>();
					}
					
					return this._contratosIdSysCentroProductivo;
				}
				
				set
				{
					this._contratosIdSysCentroProductivo = value;
				}
			}
			#endregion
		} // End EntityData class
		#endregion //EntityData Class
		
		#region Compare To Method
		public virtual int CompareTo(object obj)
		{
			// CompareTo throws on every call, so sorting a list of these entities by default
			// ordering fails.
			throw new System.NotImplementedException();
		}
		#endregion
		
					
		#region Dispose Variable
		
		/// <summary>
		/// The reference to the component that owns this instance.
		/// </summary>
		private ISite _site = null;
		
		#endregion

		
		#region EventHandler	Disposed
		/// <summary>
		/// The _disposed.
		/// </summary>	
		[field:NonSerialized]
		public event EventHandler Disposed;

		#endregion Dispose Event
		
		#region Dispose Method
	
		/// <summary>
		///	Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the parent list is dropped before the Disposed event, so handlers cannot
			// reach the list through this entity.
			this.parentCollection = null;
			this.Dispose(true);
			// The finalizer is suppressed, so Dispose(false) is never reached through
			// finalization.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///	Releases all resources used by the component.
		/// </summary>
		/// <param name="disposing">Whether or not the component is being disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The delegate is copied to a local before the null check, so a handler removed at
				// the same moment cannot cause a null call.
				EventHandler handler = this.Disposed;
				
				if (null != handler)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion Dispose Method		
	
		#region EntityId Property	
		/// <summary>
		/// Returns the primary key object for this <see cref="CentrosProductivosBase"/>.
		/// </summary>
		/// <remarks>
		/// The primary key is a class that represent the primary key as properties.
		/// It can be used as a method parameter when a strong type reference to the entity key
		/// is needed.
		/// </remarks>
		[XmlIgnore]
		public virtual CentrosProductivosKey EntityId
		{
			get
			{
				// The key is created on first use from this entity, so it reads the current
				// IdSysCentroProductivo.
				if (_entityId == null)
				{
					_entityId = new CentrosProductivosKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity. Assigning null clears it, and
				// the next get builds a new key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
	
		#region EntityState Property
		/// <summary>
		/// Gets or sets the current <see cref="Obvobex.Altrix.Model.Base.EntityBase.EntityState"/> of the <see cref="CentrosProductivosBase"/>.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]	
		public override EntityState EntityState
		{
			get
			{
				// The state lives in entityData, so swapping entityData in CancelEdit or
				// CancelChanges also swaps the state.
				return entityData.EntityState;
			}
			
			set
			{
				entityData.EntityState = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey Property
		/// <summary>
		/// Gets or sets the EntityTrackingKey
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and then cached. With IdSysCentroProductivo 42 it is
				// "CentrosProductivos|42". If the id changes later, the cached key keeps the old
				// value.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("CentrosProductivos").Append("|").Append( IdSysCentroProductivo.ToString() ).ToString();
				
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the key is never cleared once set. The getter
				// fills it in if it was never set.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey
		
		#region String
		
		/// <summary>
		/// Provides a <see cref="System.String"/> representation of this <see cref="CentrosProductivosEntityData"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> representation of this <see cref="CentrosProductivosEntityData"/>.</returns>
 		public override string ToString()
		{
			// Placeholder {8} is the runtime type name and {7} is the line break. Null strings and
			// empty nullables print as empty text. InvariantCulture keeps the number format fixed,
			// for example 1234 and not 1.234.
			return String.Format(CultureInfo.InvariantCulture, "{8}{7}- IdSysCentroProductivo: {0}{7}- IdCentroProductivo: {1}{7}- DescripcionCentroProductivo: {2}{7}- IdTipoCentroProductivo: {3}{7}- IdRegistroServidor: {4}{7}- IdEmpresa: {5}{7}- IdSysCentroProductivoParent: {6}{7}", IdSysCentroProductivo, IdCentroProductivo == null ? string.Empty : IdCentroProductivo.ToString(), DescripcionCentroProductivo == null ? string.Empty : DescripcionCentroProductivo.ToString(), IdTipoCentroProductivo, !IdRegistroServidor.HasValue ? string.Empty : IdRegistroServidor.ToString(), IdEmpresa == null ? string.Empty : IdEmpresa.ToString(), !IdSysCentroProductivoParent.HasValue ? string.Empty : IdSysCentroProductivoParent.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion String
	
		#region OnColumnChanging Events

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="CentrosProductivosColumn"/> values.</param>
		public virtual void OnColumnChanging(CentrosProductivosColumn column)
		{
			// Passing null means handlers receive no value with the column.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="CentrosProductivosColumn"/> values.</param>
		public virtual void OnColumnChanged(CentrosProductivosColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="CentrosProductivosColumn"/> values.</param>
		/// <param name="value">property value.</param>
		public virtual void OnColumnChanging(CentrosProductivosColumn column, object value)
		{	
			if( !this.SuppressEntityEvents )
			{
				CentrosProductivosEventHandler handler = this.onColumnChangingEvent;
				if( null != handler )
				{
					handler(this, new Obvobex.Altrix.Model.CentrosProductivosEventArgs( column, value ) );
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="CentrosProductivosColumn"/> values.</param>
		/// <param name="value">property value.</param>
		public virtual void OnColumnChanged(CentrosProductivosColumn column, object value)
		{
			if( !this.SuppressEntityEvents )
			{
                CentrosProductivosEventHandler handler = this.onColumnChangedEvent;
				if( null != handler )
				{
					handler(this, new Obvobex.Altrix.Model.CentrosProductivosEventArgs( column, value ));
				}
				// The parent collection is told only when events are on. OnEntityChanged also
				// checks inTxn, so nothing is reported during an edit.
				OnEntityChanged();
			}			
		}
		#endregion
		
		#region EntityData Property

		/// <summary>
		/// Gets the underlying <see cref="CentrosProductivosEntityData"/> instance.
		/// </summary>
		[Browsable(false)]
		public CentrosProductivosEntityData OriginalData
		{
			get
			{
				// This is null until AcceptChanges has run once.
				return _originalData;
			}
		}
		#endregion
		
		#region IsInternal Property
		/// <summary>
		/// Gets a value indicating whether the object is an internal object.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region Begin Generated Part - Originally Empty	
		public override void CancelChanges()
		{
			// Any open edit is cancelled first, so inTxn and the backup do not survive the reset.
			IEditableObject obj = this;
			obj.CancelEdit();

			this.entityData = null;

			// Restores a copy of the last accepted data, so _originalData itself cannot be changed
			// afterwards. With nothing accepted, the entity goes back to default values with state
			// Added.
			if ( _originalData != null )
				this.entityData = _originalData.Clone() as CentrosProductivosEntityData;
			else
				this.entityData = new CentrosProductivosEntityData();
		}

		public override void AcceptChanges()
		{
			// The base runs first, so any state it sets on entityData is included in the new
			// snapshot.
			base.AcceptChanges ();
			this._originalData = null;
			// A copy is stored and not entityData itself, so later edits to the entity do not
			// change the baseline.
			this._originalData = entityData.Clone() as CentrosProductivosEntityData;
		}

		#region Property Changed
		/// <summary>
		/// Check to see if a specified column value has changed.
		/// </summary>
		/// <param name="column">The Column.</param>
		/// <returns>A boolean.</returns>
		public bool IsPropertyChanged(CentrosProductivosColumn column)
		{
			if (this._originalData == null)
				return true;
			switch ( column )
			{
				case CentrosProductivosColumn.IdSysCentroProductivo:
					// String columns are compared by content with !=, and nullable columns with
					// lifted !=, so null against a value counts as changed.
					return this.entityData.IdSysCentroProductivo != this._originalData.IdSysCentroProductivo;
				case CentrosProductivosColumn.IdCentroProductivo:
					return this.entityData.IdCentroProductivo != this._originalData.IdCentroProductivo;
				case CentrosProductivosColumn.DescripcionCentroProductivo:
					return this.entityData.DescripcionCentroProductivo != this._originalData.DescripcionCentroProductivo;
				case CentrosProductivosColumn.IdTipoCentroProductivo:
					return this.entityData.IdTipoCentroProductivo != this._originalData.IdTipoCentroProductivo;
				case CentrosProductivosColumn.IdRegistroServidor:
					return this.entityData.IdRegistroServidor != this._originalData.IdRegistroServidor;
				case CentrosProductivosColumn.IdEmpresa:
					return this.entityData.IdEmpresa != this._originalData.IdEmpresa;
				case CentrosProductivosColumn.IdSysCentroProductivoParent:
					return this.entityData.IdSysCentroProductivoParent != this._originalData.IdSysCentroProductivoParent;
				// A column not listed above is never reported as changed.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Both this and _originalData contain changed data from original source
		/// </summary>
		/// <returns>A boolean.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return true;
			
			bool changed = false;
			// Every column is checked and none is skipped early. The result is true if any single
			// column differs from _originalData.
			changed |= this.entityData.IdSysCentroProductivo != this._originalData.IdSysCentroProductivo;
			changed |= this.entityData.IdCentroProductivo != this._originalData.IdCentroProductivo;
			changed |= this.entityData.DescripcionCentroProductivo != this._originalData.DescripcionCentroProductivo;
			changed |= this.entityData.IdTipoCentroProductivo != this._originalData.IdTipoCentroProductivo;
			changed |= this.entityData.IdRegistroServidor != this._originalData.IdRegistroServidor;
			changed |= this.entityData.IdEmpresa != this._originalData.IdEmpresa;
			changed |= this.entityData.IdSysCentroProductivoParent != this._originalData.IdSysCentroProductivoParent;
			return changed;
		}
		#endregion

		/// <summary>
		/// Gets the original entity.
		/// The returned entity has its data set to the original data.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> instance.</returns>
		public CentrosProductivos GetOriginalEntity()
		{
		    // The rebuilt entity is created through the factory, so it has state Added and
		    // IdSysCentroProductivo keeps its default.
		    if ( _originalData != null )
				return CreateCentrosProductivos(_originalData.IdCentroProductivo, _originalData.DescripcionCentroProductivo, _originalData.IdTipoCentroProductivo, _originalData.IdRegistroServidor, _originalData.IdEmpresa, _originalData.IdSysCentroProductivoParent);
		    // With no accepted baseline, a full copy of the current entity is returned instead.
		    return ( CentrosProductivos ) Clone();
		}

		#region Equals Method

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="Object1">An object to compare to this instance.</param>
		/// <returns>true if Object1 is a Obvobex.Altrix.Model.CentrosProductivosBase and has the same value as this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this entity. The comparison is
			// done by value.
			if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is CentrosProductivosBase )
			{
				return ValueEquals(this, (CentrosProductivosBase)Object1);
			}
			return false;
		}
		
		/// <summary>
		/// Returns the Hash Code for the primary key values of this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// All seven columns are XORed. Nulls hash as the empty string, and nullable ints hash
			// through their text. For example, IdSysCentroProductivo 5 and IdTipoCentroProductivo
			// 5 cancel each other in the XOR. The hash changes whenever any column changes.
			return this.IdSysCentroProductivo.GetHashCode() ^ (this.IdCentroProductivo == null ? String.Empty : this.IdCentroProductivo.ToString()).GetHashCode() ^ (this.DescripcionCentroProductivo == null ? String.Empty : this.DescripcionCentroProductivo.ToString()).GetHashCode() ^ this.IdTipoCentroProductivo.GetHashCode() ^ (!this.IdRegistroServidor.HasValue ? String.Empty : this.IdRegistroServidor.ToString()).GetHashCode() ^ (this.IdEmpresa == null ? String.Empty : this.IdEmpresa.ToString()).GetHashCode() ^ (!this.IdSysCentroProductivoParent.HasValue ? String.Empty : this.IdSysCentroProductivoParent.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified Obvobex.Altrix.Model.CentrosProductivosBase instance is equal to this instance.
		/// </summary>
		/// <param name="toObject">The Obvobex.Altrix.Model.CentrosProductivosBase instance to compare with this instance.</param>
		/// <returns>true if the specified Obvobex.Altrix.Model.CentrosProductivosBase instance has the same key, property and field values as this instance; otherwise, false.</returns>
		public virtual bool Equals(CentrosProductivosBase toObject)
		{
			if (toObject == null){ return false;}
			return ValueEquals(this,toObject);
		}
		
		/// <summary>
		/// Determines whether the specified Obvobex.Altrix.Model.CentrosProductivosBase instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first Obvobex.Altrix.Model.CentrosProductivosBase to compare.</param>
		/// <param name="Object2">The second Obvobex.Altrix.Model.CentrosProductivosBase to compare. </param>
		/// <returns>true if Object1 and Object2 are considered equal; otherwise, false.</returns>
		public static bool ValueEquals(CentrosProductivosBase Object1, CentrosProductivosBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal. Beyond that, all seven columns
			// must match.
			if (Object1 == null && Object2 == null){ return true;}
			else if ((Object1 == null) ^ (Object2 == null)){ return false;}
		
			bool equal = true;

			// Every column is compared even after a difference is found. The result is the same,
			// only the work is not cut short.
			if (Object1.IdSysCentroProductivo != Object2.IdSysCentroProductivo)
			{
				equal = false;
			}
			// Two nulls are equal, and null against a value is unequal. The same pattern is used
			// for each nullable column below.
			if (Object1.IdCentroProductivo != null && Object2.IdCentroProductivo != null)
			{
				if (Object1.IdCentroProductivo != Object2.IdCentroProductivo)
				{
					equal = false;
				}
			}
			else if ( Object1.IdCentroProductivo == null ^ Object2.IdCentroProductivo == null )
			{
				equal = false;
			}
			
			if (Object1.DescripcionCentroProductivo != null && Object2.DescripcionCentroProductivo != null)
			{
				if (Object1.DescripcionCentroProductivo != Object2.DescripcionCentroProductivo)
				{
					equal = false;
				}
			}
			else if ( Object1.DescripcionCentroProductivo == null ^ Object2.DescripcionCentroProductivo == null )
			{
				equal = false;
			}
			
			if (Object1.IdTipoCentroProductivo != Object2.IdTipoCentroProductivo)
			{
				equal = false;
			}
			// The nullable ints are compared with lifted !=, so 0 and null are unequal.
			if (Object1.IdRegistroServidor != null && Object2.IdRegistroServidor != null)
			{
				if (Object1.IdRegistroServidor != Object2.IdRegistroServidor)
				{
					equal = false;
				}
			}
			else if ( Object1.IdRegistroServidor == null ^ Object2.IdRegistroServidor == null )
			{
				equal = false;
			}
			
			if (Object1.IdEmpresa != null && Object2.IdEmpresa != null)
			{
				if (Object1.IdEmpresa != Object2.IdEmpresa)
				{
					equal = false;
				}
			}
			else if ( Object1.IdEmpresa == null ^ Object2.IdEmpresa == null )
			{
				equal = false;
			}
			
			if (Object1.IdSysCentroProductivoParent != null && Object2.IdSysCentroProductivoParent != null)
			{
				if (Object1.IdSysCentroProductivoParent != Object2.IdSysCentroProductivoParent)
				{
					equal = false;
				}
			}
			else if ( Object1.IdSysCentroProductivoParent == null ^ Object2.IdSysCentroProductivoParent == null )
			{
				equal = false;
			}
			return equal;
		}
		#endregion
		#endregion	
		#region Begin Part2 Generated Part - Originally Empty	
		#endregion
	}
	#region CentrosProductivosEventHandler Delegate

	/// <summary>
	/// Represent the method that will handle the <see cref="CentrosProductivosEventArgs"/>.
	/// </summary>
	public delegate void CentrosProductivosEventHandler(object sender, CentrosProductivosEventArgs e);
	#endregion
}
