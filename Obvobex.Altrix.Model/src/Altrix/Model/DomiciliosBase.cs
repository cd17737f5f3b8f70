/*
 * Holds one row of the Domicilios table as a data-bindable entity, keeping all column values and
 * the EntityState in a nested DomiciliosEntityData so the whole row can be swapped at once. Each
 * column setter skips equal values, raises ColumnChanging, stores the value, turns Unchanged into
 * Changed, then raises ColumnChanged and PropertyChanged. ColumnChanged also tells the owning
 * TList<Domicilios>, but only while no edit is open. BeginEdit, CancelEdit and EndEdit work on a
 * cloned backup, while AcceptChanges stores a cloned snapshot that the change checks compare
 * against and CancelChanges restores. Copy and Clone walk related entities and child lists through
 * a shared dictionary of copies already made.
 */
using System;
using System.Data;
using System.Drawing.Design;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the Domicilios related classes.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class DomiciliosBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IDomicilios, Obvobex.Altrix.Model.IEntityId<DomiciliosKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values, foreign-key sources, child lists and EntityState all live here.
		/// CancelEdit and CancelChanges replace this reference wholesale, so the state goes back
		/// together with the values. The _originalData snapshot below stays null until
		/// AcceptChanges first runs, and backupData is non-null only between BeginEdit and the
		/// matching EndEdit or CancelEdit.
		/// </summary>
		private DomiciliosEntityData entityData;
		
		/// <summary> 
		/// Indicates state of the current object. For internal use only.
		/// </summary>
		private DomiciliosEntityData _originalData;
		
		/// <summary> 
		/// Holds a temporary copy for entity data during Edit transaction. For internal use only.
		/// </summary>
		private DomiciliosEntityData backupData;
		
		/// <summary>
		/// Built lazily by EntityTrackingKey from IdDomicilio and then kept, so a later change to
		/// IdDomicilio does not alter it. Only a non-null value passed to the setter replaces it.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list until ParentCollection is
		/// assigned again. While it is null, OnEntityChanged sends no notification and CancelEdit
		/// removes nothing.
		/// </summary>
		[NonSerialized]
		private TList<Domicilios> parentCollection;
		
		/// <summary>
		/// True from the first BeginEdit until the matching EndEdit or CancelEdit. A repeated
		/// BeginEdit sees it set and keeps the first backup, and OnEntityChanged stays silent
		/// toward the parent while it is true.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Only stored and returned by the Site property; no other member of this class reads it.
		/// </summary>
		private ISite _site = null;
		#endregion

		
    	/// <summary>
    	/// Fires before the specified column value is changed. For internal use only.
    	/// </summary>
    	[field: NonSerialized] 
    	public event DomiciliosEventHandler ColumnChanging;
    	
    	/// <summary>
    	/// Fires after the specified column value has changed. For internal use only.
    	/// </summary>
    	[field: NonSerialized]
    	public event DomiciliosEventHandler ColumnChanged;
		
		/// <summary>
		/// Occurs after the validation rules have been added. For internal use only.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="DomiciliosBase"/> instance.
		/// </summary>
		public DomiciliosBase()
		{
			// Fresh entity data starts in EntityState.Added with every string null, IdDomicilio 0
			// and Aprobado false. No snapshot exists yet, so HasDataChanged reports true until
			// AcceptChanges runs.
			this.entityData = new DomiciliosEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="DomiciliosBase"/> instance with the given values.
		/// </summary>
		public DomiciliosBase(string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _nombreDomicilio, string _telefono, string _fAX, string _observaciones, Nullable<Int64> _idSysEmpresa, int _idDomicilio, bool _aprobado)
		{
			// The values go through the public setters rather than straight into entityData, so
			// column events run and the IdDomicilio setter also updates EntityId. Because the data
			// starts in Added, none of these setters changes the state.
			this.entityData = new DomiciliosEntityData();
			this.backupData = null;

			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.NombreDomicilio = _nombreDomicilio;
			this.Telefono = _telefono;
			this.FAX = _fAX;
			this.Observaciones = _observaciones;
			this.IdSysEmpresa = _idSysEmpresa;
			// When _idDomicilio is 0 it equals the fresh default, so the setter returns at once
			// and EntityId is not created here. Any other value, for example 15, is also written
			// into the DomiciliosKey that EntityId creates on first use.
			this.IdDomicilio = _idDomicilio;
			// Aprobado already starts false, so passing false raises no events. Passing true
			// raises ColumnChanging with false, then ColumnChanged with true.
			this.Aprobado = _aprobado;
		}
		
		/// <summary>
		/// A simple factory method to create a new <see cref="Domicilios"/> instance.
		/// </summary>
		public static Domicilios CreateDomicilios(string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _nombreDomicilio, string _telefono, string _fAX, string _observaciones, Nullable<Int64> _idSysEmpresa, int _idDomicilio, bool _aprobado)
		{
			// Builds the entity through the parameterless Domicilios constructor and the same
			// setters the value constructor uses. The factory itself never sets EntityState or
			// OriginalIdDomicilio, and its setters leave an Added state as it is.
			Domicilios newDomicilios = new Domicilios();
			newDomicilios.Direccion = _direccion;
			newDomicilios.CodigoPostal = _codigoPostal;
			newDomicilios.Municipio = _municipio;
			newDomicilios.Provincia = _provincia;
			newDomicilios.IdPais = _idPais;
			newDomicilios.NombreDomicilio = _nombreDomicilio;
			newDomicilios.Telefono = _telefono;
			newDomicilios.FAX = _fAX;
			newDomicilios.Observaciones = _observaciones;
			newDomicilios.IdSysEmpresa = _idSysEmpresa;
			newDomicilios.IdDomicilio = _idDomicilio;
			newDomicilios.Aprobado = _aprobado;
			return newDomicilios;
		}
		
		#endregion Constructors
		
		#region Data Properties

		/// <summary>
		/// This setter pattern is shared by every column. An equal value returns at once, with no
		/// events and no state change. Otherwise ColumnChanging receives the old value, the field
		/// is written, an Unchanged entity becomes Changed, and then ColumnChanged receives the new
		/// value and PropertyChanged names the property. For example, setting "X" over null raises
		/// ColumnChanging(Direccion, null), then ColumnChanged(Direccion, "X"). The 200-character
		/// limit lives only in AddValidationRules; the setter does not check it.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Direccion
		{
			get { return this.entityData.Direccion; }
			set
			{
				if (this.entityData.Direccion == value)
					return;
				
				// ColumnChanging runs before the write, so a handler reading Direccion still sees
				// the old value. The setter consults nothing from the handler, so only an
				// exception thrown there keeps the write from happening.
				OnColumnChanging(DomiciliosColumn.Direccion, this.entityData.Direccion);
				this.entityData.Direccion = value;
				// Only Unchanged moves to Changed. An entity still in Added keeps that state
				// however often it is edited, and any other state is also left alone.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// ColumnChanged also forwards to OnEntityChanged, so the parent list learns of the
				// change at this point unless events are suppressed or an edit transaction is
				// open.
				OnColumnChanged(DomiciliosColumn.Direccion, this.entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}
		
		/// <summary>
		/// Same pipeline as Direccion. AddValidationRules caps it at 10 characters, but the setter
		/// stores any length.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CodigoPostal
		{
			get { return this.entityData.CodigoPostal; }
			set
			{
				if (this.entityData.CodigoPostal == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.CodigoPostal, this.entityData.CodigoPostal);
				this.entityData.CodigoPostal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.CodigoPostal, this.entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}
		
		/// <summary>
		/// Same pipeline as Direccion; the 75-character cap comes only from AddValidationRules.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Municipio
		{
			get { return this.entityData.Municipio; }
			set
			{
				if (this.entityData.Municipio == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.Municipio, this.entityData.Municipio);
				this.entityData.Municipio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.Municipio, this.entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		
		/// <summary>
		/// Same pipeline as Direccion; the 75-character cap comes only from AddValidationRules.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Provincia
		{
			get { return this.entityData.Provincia; }
			set
			{
				if (this.entityData.Provincia == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.Provincia, this.entityData.Provincia);
				this.entityData.Provincia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.Provincia, this.entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		
		/// <summary>
		/// Same pipeline as Direccion; the setter does not touch IdPaisSource, so the two are kept
		/// separately. Validation caps IdPais at 3 characters.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPais
		{
			get { return this.entityData.IdPais; }
			set
			{
				if (this.entityData.IdPais == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.IdPais, this.entityData.IdPais);
				this.entityData.IdPais = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.IdPais, this.entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}
		
		/// <summary>
		/// Same pipeline as Direccion; the 150-character cap comes only from AddValidationRules.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string NombreDomicilio
		{
			get { return this.entityData.NombreDomicilio; }
			set
			{
				if (this.entityData.NombreDomicilio == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.NombreDomicilio, this.entityData.NombreDomicilio);
				this.entityData.NombreDomicilio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.NombreDomicilio, this.entityData.NombreDomicilio);
				OnPropertyChanged("NombreDomicilio");
			}
		}
		
		/// <summary>
		/// Same pipeline as Direccion; the 15-character cap comes only from AddValidationRules.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Telefono
		{
			get { return this.entityData.Telefono; }
			set
			{
				if (this.entityData.Telefono == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.Telefono, this.entityData.Telefono);
				this.entityData.Telefono = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.Telefono, this.entityData.Telefono);
				OnPropertyChanged("Telefono");
			}
		}
		
		/// <summary>
		/// Same pipeline as Direccion with the same 15-character validation cap as Telefono.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string FAX
		{
			get { return this.entityData.FAX; }
			set
			{
				if (this.entityData.FAX == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.FAX, this.entityData.FAX);
				this.entityData.FAX = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.FAX, this.entityData.FAX);
				OnPropertyChanged("FAX");
			}
		}
		
		/// <summary>
		/// Same pipeline as Direccion; at 512 characters this column has the largest cap in
		/// AddValidationRules.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get { return this.entityData.Observaciones; }
			set
			{
				if (this.entityData.Observaciones == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.Observaciones, this.entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		
		/// <summary>
		/// Nullable comparison treats null as equal to null, so assigning null over null fires
		/// nothing, while assigning 5 over null fires both column events, first with null and then
		/// with 5. The setter does not touch IdSysEmpresaSource, and no validation rule is added
		/// for this column.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<Int64> IdSysEmpresa
		{
			get { return this.entityData.IdSysEmpresa; }
			set
			{
				if (this.entityData.IdSysEmpresa == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.IdSysEmpresa, this.entityData.IdSysEmpresa);
				this.entityData.IdSysEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.IdSysEmpresa, this.entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		
		/// <summary>
		/// Besides the usual pipeline, this setter writes the new value into EntityId, so the key
		/// object follows the current value. EntityTrackingKey, once read, keeps the value it was
		/// built from. OriginalIdDomicilio is not touched either, so after setting 8 over 5 the two
		/// differ until OriginalIdDomicilio is set.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdDomicilio
		{
			get { return this.entityData.IdDomicilio; }
			set
			{
				if (this.entityData.IdDomicilio == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.IdDomicilio, this.entityData.IdDomicilio);
				this.entityData.IdDomicilio = value;
				// The key is written after entityData but before ColumnChanged, so ColumnChanged
				// handlers already see the updated key. Reading EntityId here creates the key if
				// none exists yet.
				this.EntityId.IdDomicilio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.IdDomicilio, this.entityData.IdDomicilio);
				OnPropertyChanged("IdDomicilio");
			}
		}
		
		/// <summary>
		/// Holds the original value of IdDomicilio. For internal use only.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdDomicilio
		{
			// A plain read and write: no events, no state change and no key update. It is left out
			// of TableColumns, HasDataChanged, IsPropertyChanged and Equals, but Copy and both
			// DomiciliosEntityData clones carry it over.
			get { return this.entityData.OriginalIdDomicilio; }
			set { this.entityData.OriginalIdDomicilio = value; }
		}
		
		/// <summary>
		/// A bool that defaults to false, with the same pipeline as the other columns. ValueEquals
		/// and GetHashCode use it directly, with no null handling.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Aprobado
		{
			get { return this.entityData.Aprobado; }
			set
			{
				if (this.entityData.Aprobado == value)
					return;
				
				OnColumnChanging(DomiciliosColumn.Aprobado, this.entityData.Aprobado);
				this.entityData.Aprobado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(DomiciliosColumn.Aprobado, this.entityData.Aprobado);
				OnPropertyChanged("Aprobado");
			}
		}

		/// <summary>
		/// 	Holds the DomiciliosKey key of this instance.
		/// </summary>
		private DomiciliosKey _entityId;
		
		#endregion Data Properties

		#region Source Foreign Key Property

        /// <summary>
        /// Foreign-key object stored only in entityData. Setting it raises no events and leaves
        /// EntityState alone, HasDataChanged and Equals ignore it, and XML serialization skips it.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
		public virtual Empresas IdSysEmpresaSource
		{
			get { return entityData.IdSysEmpresaSource; }
			set { entityData.IdSysEmpresaSource = value; }
		}
		
        /// <summary>
        /// Works like IdSysEmpresaSource: there is no lazy creation, so reading it returns null
        /// until something assigns it.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		
		#endregion Source Foreign Key Property

		#region One To Many Collection Property

		/// <summary>
		/// 	Collection of <see cref="Transporte"/> as OneToMany for Transporte_IdDomicilioDestino_FK1
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Transporte> TransporteCollectionGetByIdDomicilioDestino
		{
			// Reading never returns null, because an empty TList is created on first access and
			// kept in entityData. Assigning null is allowed, and the next read makes a new empty
			// list. Every child list property below follows the same pattern. Since the lists live
			// in entityData, CancelEdit and CancelChanges swap them along with the column values.
			get 
			{
				if(entityData.TransporteCollectionGetByIdDomicilioDestino == null)
				{
					entityData.TransporteCollectionGetByIdDomicilioDestino = new TList<Transporte>();
				}
				return entityData.TransporteCollectionGetByIdDomicilioDestino; 
			}
			set { entityData.TransporteCollectionGetByIdDomicilioDestino = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="PedidosCompra"/> as OneToMany for FK_PedidosCompra_Domicilios_Envio
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollectionGetByIdDomicilioEnvio
		{
			// Separate list from PedidosCompraCollectionGetByIdDomicilioProcedencia, with its own
			// field in entityData.
			get 
			{
				if(entityData.PedidosCompraCollectionGetByIdDomicilioEnvio == null)
				{
					entityData.PedidosCompraCollectionGetByIdDomicilioEnvio = new TList<PedidosCompra>();
				}
				return entityData.PedidosCompraCollectionGetByIdDomicilioEnvio; 
			}
			set { entityData.PedidosCompraCollectionGetByIdDomicilioEnvio = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Transporte"/> as OneToMany for Transporte_IdDomicilioDestino_FK2
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Transporte> TransporteCollectionGetByIdDomicilioOrigen
		{
			// Kept apart from TransporteCollectionGetByIdDomicilioDestino in its own field,
			// although both hold Transporte items.
			get 
			{
				if(entityData.TransporteCollectionGetByIdDomicilioOrigen == null)
				{
					entityData.TransporteCollectionGetByIdDomicilioOrigen = new TList<Transporte>();
				}
				return entityData.TransporteCollectionGetByIdDomicilioOrigen; 
			}
			set { entityData.TransporteCollectionGetByIdDomicilioOrigen = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="PedidosCompra"/> as OneToMany for FK_PedidosCompra_Domicilios_Pro
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollectionGetByIdDomicilioProcedencia
		{
			get 
			{
				if(entityData.PedidosCompraCollectionGetByIdDomicilioProcedencia == null)
				{
					entityData.PedidosCompraCollectionGetByIdDomicilioProcedencia = new TList<PedidosCompra>();
				}
				return entityData.PedidosCompraCollectionGetByIdDomicilioProcedencia; 
			}
			set { entityData.PedidosCompraCollectionGetByIdDomicilioProcedencia = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="LineasPedidos"/> as OneToMany for LineasPedidos_IdSysEmpresa_FK
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidos> LineasPedidosCollection
		{
			get 
			{
				if(entityData.LineasPedidosCollection == null)
				{
					entityData.LineasPedidosCollection = new TList<LineasPedidos>();
				}
				return entityData.LineasPedidosCollection; 
			}
			set { entityData.LineasPedidosCollection = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="ContratosCompra"/> as OneToMany for FK_ContratosCompra_Domicilios_Pro
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollectionGetByIdDomicilioProcedencia
		{
			get 
			{
				if(entityData.ContratosCompraCollectionGetByIdDomicilioProcedencia == null)
				{
					entityData.ContratosCompraCollectionGetByIdDomicilioProcedencia = new TList<ContratosCompra>();
				}
				return entityData.ContratosCompraCollectionGetByIdDomicilioProcedencia; 
			}
			set { entityData.ContratosCompraCollectionGetByIdDomicilioProcedencia = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Contratos"/> as OneToMany for FK_Contratos_Domicilios
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByIdDomicilioConsignado
		{
			get 
			{
				if(entityData.ContratosCollectionGetByIdDomicilioConsignado == null)
				{
					entityData.ContratosCollectionGetByIdDomicilioConsignado = new TList<Contratos>();
				}
				return entityData.ContratosCollectionGetByIdDomicilioConsignado; 
			}
			set { entityData.ContratosCollectionGetByIdDomicilioConsignado = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Proveedor"/> as OneToMany for FK_Proveedor_Domicilios_Factura
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollectionGetByIdDomicilioFactura
		{
			get 
			{
				if(entityData.ProveedorCollectionGetByIdDomicilioFactura == null)
				{
					entityData.ProveedorCollectionGetByIdDomicilioFactura = new TList<Proveedor>();
				}
				return entityData.ProveedorCollectionGetByIdDomicilioFactura; 
			}
			set { entityData.ProveedorCollectionGetByIdDomicilioFactura = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="GPLineaOrdenCarga"/> as OneToMany for FK_GPLineaOrdenCarga_Domicilios
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
		{
			get 
			{
				if(entityData.GPLineaOrdenCargaCollection == null)
				{
					entityData.GPLineaOrdenCargaCollection = new TList<GPLineaOrdenCarga>();
				}
				return entityData.GPLineaOrdenCargaCollection; 
			}
			set { entityData.GPLineaOrdenCargaCollection = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Muestra"/> as OneToMany for FK_Muestra_Domicilios_Envio
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Muestra> MuestraCollection
		{
			get 
			{
				if(entityData.MuestraCollection == null)
				{
					entityData.MuestraCollection = new TList<Muestra>();
				}
				return entityData.MuestraCollection; 
			}
			set { entityData.MuestraCollection = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="AlbaranCompra"/> as OneToMany for FK_AlbaranCompra_Domicilios_Envio
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollectionGetByIdDomicilioEnvio
		{
			get 
			{
				if(entityData.AlbaranCompraCollectionGetByIdDomicilioEnvio == null)
				{
					entityData.AlbaranCompraCollectionGetByIdDomicilioEnvio = new TList<AlbaranCompra>();
				}
				return entityData.AlbaranCompraCollectionGetByIdDomicilioEnvio; 
			}
			set { entityData.AlbaranCompraCollectionGetByIdDomicilioEnvio = value; }
		}

		/// <summary>
		/// 	Holds a <see cref="GPGranja"/> as OneToOne for FK_GPGranja_Domicilios
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual GPGranja GPGranja
		{
			// A single related object, not a list: there is no lazy creation, so it stays null
			// until assigned. Copy and both clones pass a null value through as null.
			get { return entityData.GPGranja; }
			set { entityData.GPGranja = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Albaranes"/> as OneToMany for FK_Albaranes_Domicilios
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get 
			{
				if(entityData.AlbaranesCollection == null)
				{
					entityData.AlbaranesCollection = new TList<Albaranes>();
				}
				return entityData.AlbaranesCollection; 
			}
			set { entityData.AlbaranesCollection = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Clientes"/> as OneToMany for FK_Clientes_Domicilios
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollectionGetByIdDomicilioConsignado
		{
			get 
			{
				if(entityData.ClientesCollectionGetByIdDomicilioConsignado == null)
				{
					entityData.ClientesCollectionGetByIdDomicilioConsignado = new TList<Clientes>();
				}
				return entityData.ClientesCollectionGetByIdDomicilioConsignado; 
			}
			set { entityData.ClientesCollectionGetByIdDomicilioConsignado = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="ContratosCompra"/> as OneToMany for FK_ContratosCompra_Domicilios_Envio
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollectionGetByIdDomicilioEnvio
		{
			get 
			{
				if(entityData.ContratosCompraCollectionGetByIdDomicilioEnvio == null)
				{
					entityData.ContratosCompraCollectionGetByIdDomicilioEnvio = new TList<ContratosCompra>();
				}
				return entityData.ContratosCompraCollectionGetByIdDomicilioEnvio; 
			}
			set { entityData.ContratosCompraCollectionGetByIdDomicilioEnvio = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="AlbaranCompra"/> as OneToMany for FK_AlbaranCompra_Domicilios_Pro
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollectionGetByIdDomicilioProcedencia
		{
			get 
			{
				if(entityData.AlbaranCompraCollectionGetByIdDomicilioProcedencia == null)
				{
					entityData.AlbaranCompraCollectionGetByIdDomicilioProcedencia = new TList<AlbaranCompra>();
				}
				return entityData.AlbaranCompraCollectionGetByIdDomicilioProcedencia; 
			}
			set { entityData.AlbaranCompraCollectionGetByIdDomicilioProcedencia = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Clientes"/> as OneToMany for FK_Clientes_Domicilios_Envio
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollectionGetByIdDomicilioEnvio
		{
			get 
			{
				if(entityData.ClientesCollectionGetByIdDomicilioEnvio == null)
				{
					entityData.ClientesCollectionGetByIdDomicilioEnvio = new TList<Clientes>();
				}
				return entityData.ClientesCollectionGetByIdDomicilioEnvio; 
			}
			set { entityData.ClientesCollectionGetByIdDomicilioEnvio = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Pedidos"/> as OneToMany for FK_Pedidos_Domicilios_Envio
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollectionGetByIdDomicilioConsignado
		{
			get 
			{
				if(entityData.PedidosCollectionGetByIdDomicilioConsignado == null)
				{
					entityData.PedidosCollectionGetByIdDomicilioConsignado = new TList<Pedidos>();
				}
				return entityData.PedidosCollectionGetByIdDomicilioConsignado; 
			}
			set { entityData.PedidosCollectionGetByIdDomicilioConsignado = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Pedidos"/> as OneToMany for FK_Pedidos_Domicilios_Envio1
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollectionGetByIdDomicilioEnvio
		{
			get 
			{
				if(entityData.PedidosCollectionGetByIdDomicilioEnvio == null)
				{
					entityData.PedidosCollectionGetByIdDomicilioEnvio = new TList<Pedidos>();
				}
				return entityData.PedidosCollectionGetByIdDomicilioEnvio; 
			}
			set { entityData.PedidosCollectionGetByIdDomicilioEnvio = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Proveedor"/> as OneToMany for FK_Proveedor_Domicilios_Pro
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollectionGetByIdDomicilioProcedencia
		{
			get 
			{
				if(entityData.ProveedorCollectionGetByIdDomicilioProcedencia == null)
				{
					entityData.ProveedorCollectionGetByIdDomicilioProcedencia = new TList<Proveedor>();
				}
				return entityData.ProveedorCollectionGetByIdDomicilioProcedencia; 
			}
			set { entityData.ProveedorCollectionGetByIdDomicilioProcedencia = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Proveedor"/> as OneToMany for FK_Proveedor_Domicilios_Envio
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollectionGetByIdDomicilioEnvio
		{
			get 
			{
				if(entityData.ProveedorCollectionGetByIdDomicilioEnvio == null)
				{
					entityData.ProveedorCollectionGetByIdDomicilioEnvio = new TList<Proveedor>();
				}
				return entityData.ProveedorCollectionGetByIdDomicilioEnvio; 
			}
			set { entityData.ProveedorCollectionGetByIdDomicilioEnvio = value; }
		}

		/// <summary>
		/// 	Collection of <see cref="Contratos"/> as OneToMany for FK_Contratos_Domicilios_Envio
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByIdDomicilioEnvio
		{
			get 
			{
				if(entityData.ContratosCollectionGetByIdDomicilioEnvio == null)
				{
					entityData.ContratosCollectionGetByIdDomicilioEnvio = new TList<Contratos>();
				}
				return entityData.ContratosCollectionGetByIdDomicilioEnvio; 
			}
			set { entityData.ContratosCollectionGetByIdDomicilioEnvio = value; }
		}

		#endregion One To Many Collection Property

    	/// <summary>
    	/// Add validation rules only for properties that has defined in the DomiciliosMetadata class
    	/// </summary>
    	protected override void AddValidationRules() 
    	{
			// Registers maximum lengths for the nine string columns only; IdSysEmpresa,
			// IdDomicilio and Aprobado get no rule here. The AfterAddValidationRules event is
			// raised after the rules are in place, with this entity as sender and in the event
			// args. Because the event is static, a single subscription receives this call from
			// every instance that runs this method.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreDomicilio", "Nombre Domicilio", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono", "Telefono", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FAX", "FAX", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));

			// Is AfterAddValidationRules defined ?
			if (AfterAddValidationRules != null) {AfterAddValidationRules(this, 
			                                                              new EntityEventArgs(this));}
    	}
		/// <summary>
		///		Returns the table name that this object maps to (Domicilios).
		/// </summary>
		/// <value>Domicilios</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// A fixed string, the same for every instance of every subclass unless it is
			// overridden again.
			get { return "Domicilios"; }
		}
		
		
		/// <summary>
		///		Returns the table columns.
		/// </summary>
		/// <value>
		///		An array of string values that contain all 
		///		the Domicilios table column names.
		/// </value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Returns a new array on each read, so a caller may change it without affecting
				// later reads. Its twelve names follow the value constructor's parameter order and
				// ToString's placeholders 0 to 11. OriginalIdDomicilio is not listed.
				return new string[]
				{
					"Direccion",
					"CodigoPostal",
					"Municipio",
					"Provincia",
					"IdPais",
					"NombreDomicilio",
					"Telefono",
					"FAX",
					"Observaciones",
					"IdSysEmpresa",
					"IdDomicilio",
					"Aprobado",
				};
			}
		}

    	#region custom event
    	/// <summary>
    	/// event that fires when Cancel Edit on a New BusinessObject
    	/// </summary>
    	[field: NonSerialized]
    	public event CancelAddNewEventHandler CancelAddNew;

    	
    	/// <summary>
    	/// enables the entity to notify Binding that CancelAddNew has been called without throwing an exception
    	/// </summary>
    	public void OnCancelAddNew()
    	{
    		// Raises CancelAddNew unless entity events are suppressed. The handler is read into a
    		// local first, so a subscriber leaving between the null check and the call cannot
    		// cause a null invocation.
    		if (!this.SuppressEntityEvents) 
    		{
    			var handler = this.CancelAddNew;
    			if (handler != null)
    			{
    				handler(this, EventArgs.Empty);
    			}
    		}
    	} 

    	#endregion
		
		#region IEditableObject members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of a transaction takes the backup. Later calls leave it in
			// place, so CancelEdit returns to the state before that first call.
			if(!this.inTxn)
			{
				// The backup is a DomiciliosEntityData.Clone, which copies the scalars and
				// EntityState and copies each non-null related object and list through its own
				// Clone. Setters after this point write only to the live entityData.
				this.backupData = this.entityData.Clone() as DomiciliosEntityData;
				this.inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			// Outside a transaction this does nothing. Inside one, it points entityData back at
			// the backup, which restores values, lists and EntityState together. No column or
			// property events are raised for the restored values.
			if(this.inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// An item flagged as new by binding is also removed from its parent list, when one
				// is set. The flag itself is not reset on this path.
				if(this.bindingIsNew)
				{
					// SEE: Managing new item in BindingList <http://msdn2.microsoft.com/en-us/library/ms997594.aspx#cpconaddingnewitemstobindinglist> 
					// When the newly added item is canceled before the EndEdit method is called, the BindingList<T> 
					// removes it by calling the Remove method. This throws an exception when AllowRemove is False, 
					// so you must suppress this call in the handler for the CancelNew event.
					if( this.parentCollection != null )
						this.parentCollection.Remove((Domicilios) this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			// Commits by dropping the backup. If IsDirty reports changes, a binding-new item
			// becomes Added and an Unchanged one becomes Changed, while other states are kept.
			// bindingIsNew is cleared either way, so a new item ended without changes keeps
			// whatever state it already had.
			if(this.inTxn)
			{
				this.backupData = null;
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		#region Parent Properties
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{			
			// Exposes the typed list as object for the base class.
			get { return this.parentCollection; }
			// The as-cast means any object that is not a TList<Domicilios> is stored as null, and
			// the entity then has no parent for notifications or removal.
			set { this.parentCollection = value as TList<Domicilios>; }
		}
		#endregion
	
		#region Entity Changed
		/// <summary>
		/// Called when [entity changed].
		/// </summary>
		private void OnEntityChanged()
		{
			// Reports a column change to the parent list only when events are not suppressed, no
			// edit transaction is open and a parent is set. Changes made between BeginEdit and
			// EndEdit are therefore not reported one by one, and EndEdit itself sends no
			// notification.
			if( !this.SuppressEntityEvents )
			{
				if(!this.inTxn)
				{
					if( this.parentCollection != null )
					{
						this.parentCollection.EntityChanged(this as Domicilios);
					}
				}
			}
		}
		
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// Creates a deep copy of this instance by copying the members in the exisitingCopies to the newly created instance.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>A deep copy of this instance.</returns>
		protected virtual Domicilios Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy graph. A caller that passes one in shares it, so
			// objects already copied elsewhere in the graph are reused instead of copied again.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Domicilios copy = new Domicilios();
			// This entity is registered before any related object is copied, so a related object
			// that leads back here can find the copy in the dictionary. If this entity is already
			// a key, the existing entry is kept and the copy returned here is a separate object.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are suppressed on the copy, so its setters raise no column events and report
			// nothing to a parent. Suppression is switched off again just before the copy is
			// returned.
			copy.SuppressEntityEvents = true;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Municipio = this.Municipio;
			copy.Provincia = this.Provincia;
			copy.IdPais = this.IdPais;
			copy.NombreDomicilio = this.NombreDomicilio;
			copy.Telefono = this.Telefono;
			copy.FAX = this.FAX;
			copy.Observaciones = this.Observaciones;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			// The setter also fills the copy's EntityId. Copy does not set the copy's snapshot, so
			// comparisons on the copy run against whatever snapshot it starts with.
			copy.IdDomicilio = this.IdDomicilio;
			copy.OriginalIdDomicilio = this.OriginalIdDomicilio;
			copy.Aprobado = this.Aprobado;
			// A related Empresas already in the dictionary is reused as is. Otherwise MakeCopyOf
			// copies it with the same dictionary, and a null source stays null because MakeCopyOf
			// returns null for null.
			if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
				copy.IdSysEmpresaSource = (Obvobex.Altrix.Model.Empresas)(existingCopies[this.IdSysEmpresaSource] as Empresas);
			else
				copy.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Obvobex.Altrix.Model.Empresas;

			// Same reuse-or-copy rule as for IdSysEmpresaSource, applied to Paises.
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				copy.IdPaisSource = (Obvobex.Altrix.Model.Paises)(existingCopies[this.IdPaisSource] as Paises);
			else
				copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Obvobex.Altrix.Model.Paises;
			// Custom fields are copied by key name through SetPropertyValue, after the typed
			// columns.
			foreach( DictionaryEntry _item in this.CustomFields)
				copy.SetPropertyValue(_item.Key.ToString(), _item.Value);
			// Each list is read through its getter, which creates an empty list on the original if
			// none existed. After Copy, the original therefore holds a non-null list for every
			// relation, and each list is copied with the shared dictionary.
			copy.TransporteCollectionGetByIdDomicilioDestino = (Obvobex.Altrix.Model.TList<Transporte>) MakeCopyOf(this.TransporteCollectionGetByIdDomicilioDestino, existingCopies);
			copy.PedidosCompraCollectionGetByIdDomicilioEnvio = (Obvobex.Altrix.Model.TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdDomicilioEnvio, existingCopies);
			copy.TransporteCollectionGetByIdDomicilioOrigen = (Obvobex.Altrix.Model.TList<Transporte>) MakeCopyOf(this.TransporteCollectionGetByIdDomicilioOrigen, existingCopies);
			copy.PedidosCompraCollectionGetByIdDomicilioProcedencia = (Obvobex.Altrix.Model.TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdDomicilioProcedencia, existingCopies);
			copy.LineasPedidosCollection = (Obvobex.Altrix.Model.TList<LineasPedidos>) MakeCopyOf(this.LineasPedidosCollection, existingCopies);
			copy.ContratosCompraCollectionGetByIdDomicilioProcedencia = (Obvobex.Altrix.Model.TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdDomicilioProcedencia, existingCopies);
			copy.ContratosCollectionGetByIdDomicilioConsignado = (Obvobex.Altrix.Model.TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdDomicilioConsignado, existingCopies);
			copy.ProveedorCollectionGetByIdDomicilioFactura = (Obvobex.Altrix.Model.TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdDomicilioFactura, existingCopies);
			copy.GPLineaOrdenCargaCollection = (Obvobex.Altrix.Model.TList<GPLineaOrdenCarga>) MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies);
			copy.MuestraCollection = (Obvobex.Altrix.Model.TList<Muestra>) MakeCopyOf(this.MuestraCollection, existingCopies);
			copy.AlbaranCompraCollectionGetByIdDomicilioEnvio = (Obvobex.Altrix.Model.TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdDomicilioEnvio, existingCopies);
			copy.GPGranja = (Obvobex.Altrix.Model.GPGranja) MakeCopyOf(this.GPGranja, existingCopies);
			copy.AlbaranesCollection = (Obvobex.Altrix.Model.TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.ClientesCollectionGetByIdDomicilioConsignado = (Obvobex.Altrix.Model.TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdDomicilioConsignado, existingCopies);
			copy.ContratosCompraCollectionGetByIdDomicilioEnvio = (Obvobex.Altrix.Model.TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdDomicilioEnvio, existingCopies);
			copy.AlbaranCompraCollectionGetByIdDomicilioProcedencia = (Obvobex.Altrix.Model.TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdDomicilioProcedencia, existingCopies);
			copy.ClientesCollectionGetByIdDomicilioEnvio = (Obvobex.Altrix.Model.TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdDomicilioEnvio, existingCopies);
			copy.PedidosCollectionGetByIdDomicilioConsignado = (Obvobex.Altrix.Model.TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdDomicilioConsignado, existingCopies);
			copy.PedidosCollectionGetByIdDomicilioEnvio = (Obvobex.Altrix.Model.TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdDomicilioEnvio, existingCopies);
			copy.ProveedorCollectionGetByIdDomicilioProcedencia = (Obvobex.Altrix.Model.TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdDomicilioProcedencia, existingCopies);
			copy.ProveedorCollectionGetByIdDomicilioEnvio = (Obvobex.Altrix.Model.TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdDomicilioEnvio, existingCopies);
			copy.ContratosCollectionGetByIdDomicilioEnvio = (Obvobex.Altrix.Model.TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdDomicilioEnvio, existingCopies);
			// State is copied last, after every setter has run, so the copy ends in the original's
			// state rather than its starting one; for example, a Changed original yields a Changed
			// copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of this instance and its children.
		/// </summary>
		/// <returns>
		/// A deep copy of this instance and its children.
		/// </returns>
		public virtual Domicilios Copy()
		{
			// Starts a fresh graph, so related objects reachable from this entity are matched
			// against one dictionary for the whole result.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this instance and its children accessible as IDomicilios which is shallow except for its children.
		/// </summary>
		/// <returns>
		/// A copy of this instance and its children accessible as IDomicilios which is shallow except for its children.
		/// </returns>
		public object Clone()
		{
			// Gives the same result as Copy(), typed as object for ICloneable.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of this instance and its children accessible as IDomicilios using the IDictionary provided.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>
		/// A copy of this instance and its children accessible as IDomicilios which is shallow except for its children.
		/// </returns>
		public object Clone(IDictionary existingCopies)
		{
			// Forwards the caller's dictionary, so an outer copy that reaches this entity reuses
			// the mappings it has already made.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a copy of the object as long as the object is ICloneable.
		/// </summary>
		/// <param name="x">Object to be copied.</param>
		/// <returns>A copy of the Object that is passed.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null, an ICloneable object is cloned, and anything else
			// raises NotSupportedException. DomiciliosEntityData.Clone() uses this form, so no
			// copy dictionary is shared there.
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the object as long as the object is IClonableEx or ICloneable.
		/// </summary>
		/// <param name="x">Object to be copied.</param>
		/// <param name="existingCopies">An IDictionary of existing copies.</param>
		/// <returns>A Copy of the Object that is passed.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Prefers ICloneableEx, so the dictionary travels into the next object's copy. A plain
			// ICloneable object is cloned without the dictionary, so objects reached through it
			// are not matched against copies already made.
			if (x == null) return null;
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
		
		/// <summary>
		/// Creates a deep copy of this instance by hooking into the memberwise clone of the entities to be copied in order to replicate
		/// the entire object graph as it is in memory.
		/// </summary>
		/// <returns>A deeply copied Domicilios.</returns>
		public virtual Domicilios DeepCopy()
		{
			// Uses EntityHelper.Clone instead of the Copy path, so Copy's dictionary and its event
			// suppression are not part of this route.
			return EntityHelper.Clone<Domicilios>(this as Domicilios);
		}
		#endregion Copy Methods

		#region Methods	
		
		public override void CancelChanges()
		{
			// First cancels any open edit transaction, which may also remove a binding-new item
			// from its parent list. Then it discards the current data entirely.
			IEditableObject obj = this;
			obj.CancelEdit();
			this.entityData = null;
			// With a snapshot from AcceptChanges, the entity returns to a clone of it, so the
			// snapshot stays intact for a later cancel. Without one, the data is reset to a fresh
			// DomiciliosEntityData: null strings, IdDomicilio 0, Aprobado false and EntityState
			// Added. Neither path raises column events.
			if( _originalData != null)
			{
				this.entityData = _originalData.Clone() as DomiciliosEntityData;
			}
			else
			{
				this.entityData = new DomiciliosEntityData(); 				
			}
		}
		
		public override void AcceptChanges()
		{
			// The base runs first, so whatever it leaves in entityData, including the EntityState
			// stored there, is captured by the snapshot. The snapshot is a clone, so later edits
			// to entityData do not alter it.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as DomiciliosEntityData;
		}
		
        /// <summary> 
        /// Determines if the property value has changed from it's original value.
        /// </summary>
        /// <returns>
        /// Returns true if the original property value has changed; otherwise false.
        /// </returns>
        public bool IsPropertyChanged(DomiciliosColumn column)
        {
            if (_originalData == null)
                return true;
            // Compares one column's current value with the snapshot. Strings compare by content,
            // and IdSysEmpresa treats two nulls as equal. A column value not matched by any case
            // falls through to false. Changing Municipio from "X" to "Y" and back to "X" gives
            // false here, even though EntityState still reads Changed.
            switch (column)
            {
				case DomiciliosColumn.Direccion:
					// Freshly constructed entities have no original snapshot, so until
					// AcceptChanges has run at least once the entity counts as changed.
					return entityData.Direccion != _originalData.Direccion;
				case DomiciliosColumn.CodigoPostal:
					return entityData.CodigoPostal != _originalData.CodigoPostal;
				case DomiciliosColumn.Municipio:
					return entityData.Municipio != _originalData.Municipio;
				case DomiciliosColumn.Provincia:
					return entityData.Provincia != _originalData.Provincia;
				case DomiciliosColumn.IdPais:
					return entityData.IdPais != _originalData.IdPais;
				case DomiciliosColumn.NombreDomicilio:
					return entityData.NombreDomicilio != _originalData.NombreDomicilio;
				case DomiciliosColumn.Telefono:
					return entityData.Telefono != _originalData.Telefono;
				case DomiciliosColumn.FAX:
					return entityData.FAX != _originalData.FAX;
				case DomiciliosColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case DomiciliosColumn.IdSysEmpresa:
					return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				case DomiciliosColumn.IdDomicilio:
					return entityData.IdDomicilio != _originalData.IdDomicilio;
				case DomiciliosColumn.Aprobado:
					return entityData.Aprobado != _originalData.Aprobado;
            }
            return false;
        }
		
		/// <summary> 
		/// Determines whether or not this instance has changed.
		/// </summary>
		/// <value>Returns true if entity data has changed; otherwise false.</value>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged this counts the entity as changed until AcceptChanges has set
			// _originalData.
			if (_originalData == null)
				return true;
			// ORs all twelve column comparisons and stops at the first difference.
			// OriginalIdDomicilio, the source objects and the child lists are not compared, so
			// replacing a list or a source object alone leaves the result false.
			bool dirty = ((entityData.Direccion != _originalData.Direccion) || 
			(entityData.CodigoPostal != _originalData.CodigoPostal) || 
			(entityData.Municipio != _originalData.Municipio) || 
			(entityData.Provincia != _originalData.Provincia) || 
			(entityData.IdPais != _originalData.IdPais) || 
			(entityData.NombreDomicilio != _originalData.NombreDomicilio) || 
			(entityData.Telefono != _originalData.Telefono) || 
			(entityData.FAX != _originalData.FAX) || 
			(entityData.Observaciones != _originalData.Observaciones) || 
			(entityData.IdSysEmpresa != _originalData.IdSysEmpresa) || 
			(entityData.IdDomicilio != _originalData.IdDomicilio) ||
			(entityData.Aprobado != _originalData.Aprobado));
			
			return dirty;		
		}		
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns></returns>
		public Domicilios GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from the snapshot's twelve values through
			// CreateDomicilios. It gets neither the snapshot's OriginalIdDomicilio nor its related
			// objects, and it has its own state. Without a snapshot, the current entity is cloned,
			// so the result shows the current values.
			if(_originalData != null)
				return Domicilios.CreateDomicilios(_originalData.Direccion, _originalData.CodigoPostal, _originalData.Municipio, _originalData.Provincia, _originalData.IdPais, _originalData.NombreDomicilio, _originalData.Telefono, _originalData.FAX, _originalData.Observaciones, _originalData.IdSysEmpresa, _originalData.IdDomicilio, _originalData.Aprobado);
			else
				return (Domicilios)this.Clone();
		}
		
#endregion Methods

		#region ObjectStateHandling Methods of IEntityId
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="Object1">The object to compare with the current object.</param>
        /// <returns>
        /// 	<c>true</c> if the specified object  is equal to the current object; otherwise, <c>false</c>.
        /// </returns>
		public override bool Equals(object Object1)
		{
			// Value equality over the twelve columns through ValueEquals. Null, DBNull.Value and
			// objects that are not DomiciliosBase give false, while two distinct instances with
			// the same values are equal. Because the columns are writable, equality and the hash
			// code change whenever a column is set.
			return Object1 != null && Object1 != DBNull.Value && Object1 is DomiciliosBase && ValueEquals(this, (DomiciliosBase) Object1);
		}
		
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"></see>.</returns>
		public override int GetHashCode()
		{						
			// XORs the hash of each column, turning a null string or a null IdSysEmpresa into the
			// empty string first; IdSysEmpresa 7 contributes the hash of "7". XOR ignores order,
			// so two rows that differ only by having their Telefono and FAX values swapped get the
			// same hash. An entity used as a hashtable key must not be edited while stored,
			// because its hash would move.
			return 
			(this.Direccion == null ? string.Empty : this.Direccion.ToString()).GetHashCode()
			^ (this.CodigoPostal == null ? string.Empty : this.CodigoPostal.ToString()).GetHashCode()
			^ (this.Municipio == null ? string.Empty : this.Municipio.ToString()).GetHashCode()
			^ (this.Provincia == null ? string.Empty : this.Provincia.ToString()).GetHashCode()
			^ (this.IdPais == null ? string.Empty : this.IdPais.ToString()).GetHashCode()
			^ (this.NombreDomicilio == null ? string.Empty : this.NombreDomicilio.ToString()).GetHashCode()
			^ (this.Telefono == null ? string.Empty : this.Telefono.ToString()).GetHashCode()
			^ (this.FAX == null ? string.Empty : this.FAX.ToString()).GetHashCode()
			^ (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode()
			^ (this.IdSysEmpresa == null ? string.Empty : this.IdSysEmpresa.ToString()).GetHashCode()
			^ this.IdDomicilio.GetHashCode()
			^ this.Aprobado.GetHashCode()
			;
		}
		
        /// <summary>
        /// Determines whether the specified DomiciliosBase is equal to the current DomiciliosBase.
        /// </summary>
        /// <param name="toObject">The DomiciliosBase to compare with the current DomiciliosBase.</param>
        /// <returns>
        /// 	<c>true</c> if the specified DomiciliosBase is equal to the current DomiciliosBase; otherwise, <c>false</c>.
        /// </returns>
		public virtual bool Equals(DomiciliosBase toObject)
		{
			// Typed overload: a null argument gives false, and otherwise the same field-by-field
			// ValueEquals applies.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

        /// <summary>
        /// Determines whether the specified DomiciliosBase are equal.
        /// </summary>
        /// <param name="Object1">The Object1.</param>
        /// <param name="Object2">The Object2.</param>
        /// <returns>
        /// 	<c>true</c> if the specified DomiciliosBase are equal; otherwise, <c>false</c>.
        /// </returns>
		public static bool ValueEquals(DomiciliosBase Object1, DomiciliosBase Object2)
		{
			// Two null entities are equal, and exactly one null entity is unequal, using XOR of
			// the two null tests.
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;
			
			// Each nullable column counts as equal when both values are null, or both are non-null
			// and match. One null and one empty string count as different, although GetHashCode
			// treats them alike. Every column is checked even after a mismatch, and only the final
			// flag is returned.
			bool equal = true;
            if (Object1.Direccion != null && Object2.Direccion != null)
            {
				 if(Object1.Direccion != Object2.Direccion)
            		equal = false;
            }
            else if (Object1.Direccion == null ^ Object2.Direccion == null)
            {
				equal = false;
            }
            if (Object1.CodigoPostal != null && Object2.CodigoPostal != null)
            {
				 if(Object1.CodigoPostal != Object2.CodigoPostal)
            		equal = false;
            }
            else if (Object1.CodigoPostal == null ^ Object2.CodigoPostal == null)
            {
				equal = false;
            }
            if (Object1.Municipio != null && Object2.Municipio != null)
            {
				 if(Object1.Municipio != Object2.Municipio)
            		equal = false;
            }
            else if (Object1.Municipio == null ^ Object2.Municipio == null)
            {
				equal = false;
            }
            if (Object1.Provincia != null && Object2.Provincia != null)
            {
				 if(Object1.Provincia != Object2.Provincia)
            		equal = false;
            }
            else if (Object1.Provincia == null ^ Object2.Provincia == null)
            {
				equal = false;
            }
            if (Object1.IdPais != null && Object2.IdPais != null)
            {
				 if(Object1.IdPais != Object2.IdPais)
            		equal = false;
            }
            else if (Object1.IdPais == null ^ Object2.IdPais == null)
            {
				equal = false;
            }
            if (Object1.NombreDomicilio != null && Object2.NombreDomicilio != null)
            {
				 if(Object1.NombreDomicilio != Object2.NombreDomicilio)
            		equal = false;
            }
            else if (Object1.NombreDomicilio == null ^ Object2.NombreDomicilio == null)
            {
				equal = false;
            }
            if (Object1.Telefono != null && Object2.Telefono != null)
            {
				 if(Object1.Telefono != Object2.Telefono)
            		equal = false;
            }
            else if (Object1.Telefono == null ^ Object2.Telefono == null)
            {
				equal = false;
            }
            if (Object1.FAX != null && Object2.FAX != null)
            {
				 if(Object1.FAX != Object2.FAX)
            		equal = false;
            }
            else if (Object1.FAX == null ^ Object2.FAX == null)
            {
				equal = false;
            }
            if (Object1.Observaciones != null && Object2.Observaciones != null)
            {
				 if(Object1.Observaciones != Object2.Observaciones)
            		equal = false;
            }
            else if (Object1.Observaciones == null ^ Object2.Observaciones == null)
            {
				equal = false;
            }
            if (Object1.IdSysEmpresa != null && Object2.IdSysEmpresa != null)
            {
				 if(Object1.IdSysEmpresa != Object2.IdSysEmpresa)
            		equal = false;
            }
            else if (Object1.IdSysEmpresa == null ^ Object2.IdSysEmpresa == null)
            {
				equal = false;
            }
            // IdDomicilio and Aprobado cannot be null, so they compare directly.
            // OriginalIdDomicilio plays no part in equality.
            if (Object1.IdDomicilio != Object2.IdDomicilio)
            	equal = false;
            
            if (Object1.Aprobado != Object2.Aprobado)
            	equal = false;
            
			return equal;
			
		}		
		#endregion ObjectStateHandling Methods
		
		#region Source Object
		/// <summary>
		/// Gets the The Component/Site associated with the Component.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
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
		/// <summary>
		/// Occurs when the component is disposed by a call to the 
		/// <see cref="M:System.ComponentModel.Component.Dispose()"></see> method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Dispose method of the component : here we remove the component from the site
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Dispose(true), so a disposed entity no longer
			// reports changes to its list. Disposed handlers run next, and finalization is
			// suppressed last.
			this.parentCollection = null;
			Dispose(true);
			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Dispose method of the component : here we remove the component from the site
		/// </summary>
		/// <param name="disposing">Indicates if the component is being disposed</param>
		protected virtual void Dispose(bool disposing) 
		{
			// Disposed is raised only on the disposing path, so Dispose(false) does nothing here.
			// Nothing guards against repeats, so each call to Dispose() raises Disposed again.
			if( disposing ) 
			{
				// Release the managed resources you added in 
				// this derived class here.
				if( this.Disposed != null )
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion Source Object
		#region IEntityId Members
        /// <summary>
        /// 	Class DomiciliosBase uses the PK (<see cref="IdDomicilio"/> ) as Id
        /// Returns DomiciliosKey as Id
        /// </summary>
		[XmlIgnore]
		public virtual DomiciliosKey EntityId
		{
			get
			{
				// Created on first read with this entity passed in, then reused. The IdDomicilio
				// setter reaches the key through this getter, so it may create the key too.
				if( this._entityId == null )
				{
					// No _entityId PrimaryKey class has been instanciated yet 
					// so create one before sending it back 

					this._entityId = new DomiciliosKey(this);
				}

				return _entityId;	
			}
			set
			{ 
				// A non-null key is pointed back at this entity before it is stored. Assigning
				// null clears the key, and the next read creates a fresh one.
				if( value != null ) 
				{ 
					value.Entity = this; 
				} 

				_entityId = value; 
			}
		}
		
        /// <summary>
        /// Returns a flag that indicates the state of the 
        /// entity relative to its representation in a data storage system.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// One of the <see cref="T:EntityState"></see> values.
        /// </returns>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				// The state is stored in entityData, not in this object, so swapping entityData in
				// CancelEdit or CancelChanges also swaps the state, and DomiciliosEntityData
				// clones carry it with them.
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// Gets the string that represents this EntityTrackingKey.
		/// </summary>
		/// <value>The string that represents this EntityTrackingKey.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as the table name, a pipe and IdDomicilio, for example Domicilios|42,
				// and then cached. An entity read while IdDomicilio is 0 keeps Domicilios|0 after
				// its id is set.
				this.entityTrackingKey = this.entityTrackingKey ?? new StringBuilder("Domicilios").Append("|").Append(this.IdDomicilio.ToString()).ToString();
				return this.entityTrackingKey;
			}
			// A null value is ignored, so the cached key can be replaced but never cleared.
			set
			{
				// this is really only called when being deserialized so the tracking key is becomes what was sent
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#region ToString

 		/// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.</returns>
		public override string ToString()
		{
			// Placeholder 13 is the runtime type and 12 is the line break, so the output is the
			// type name followed by one line per column. Null values print as empty, and
			// IdDomicilio and Aprobado are formatted with the invariant culture, for example "-
			// IdDomicilio: 42" and "- Aprobado: True".
			return String.Format(CultureInfo.InvariantCulture, "{13}{12}- Direccion: {0}{12}- CodigoPostal: {1}{12}- Municipio: {2}{12}- Provincia: {3}{12}- IdPais: {4}{12}- NombreDomicilio: {5}{12}- Telefono: {6}{12}- FAX: {7}{12}- Observaciones: {8}{12}- IdSysEmpresa: {9}{12}- IdDomicilio: {10}{12}- Aprobado: {11}{12}",(this.Direccion==null ? string.Empty: this.Direccion.ToString()),(this.CodigoPostal==null ? string.Empty: this.CodigoPostal.ToString()),(this.Municipio==null ? string.Empty: this.Municipio.ToString()),(this.Provincia==null ? string.Empty: this.Provincia.ToString()),(this.IdPais==null ? string.Empty: this.IdPais.ToString()),(this.NombreDomicilio==null ? string.Empty: this.NombreDomicilio.ToString()),(this.Telefono==null ? string.Empty: this.Telefono.ToString()),(this.FAX==null ? string.Empty: this.FAX.ToString()),(this.Observaciones==null ? string.Empty: this.Observaciones.ToString()),(this.IdSysEmpresa==null ? string.Empty: this.IdSysEmpresa.ToString()),this.IdDomicilio,this.Aprobado, System.Environment.NewLine, this.GetType());
		}
		
		#endregion
		
		#region Events trigger
		
		public virtual void OnColumnChanging(DomiciliosColumn column)
		{
			// Shorthand that raises ColumnChanging with a null value, so handlers cannot tell it
			// apart from a column whose old value was null.
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(DomiciliosColumn column)
		{
			// Shorthand that raises ColumnChanged with a null value; it still runs OnEntityChanged
			// when events are not suppressed.
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(DomiciliosColumn column, object value)
		{
			// Suppressed events skip the handler entirely. The handler is copied to a local, so an
			// unsubscribe between the check and the call cannot leave a null reference, and each
			// call builds new DomiciliosEventArgs.
			if (!this.SuppressEntityEvents) 
			{
				// Get handler
				DomiciliosEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new DomiciliosEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(DomiciliosColumn column, object value)
		{	
			// OnEntityChanged runs inside the suppression check, so suppressing events also stops
			// the parent notification. It runs even when no ColumnChanged handler is attached.
			if (!this.SuppressEntityEvents) 
			{					
				// Get handler
				DomiciliosEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new DomiciliosEventArgs(column, value));
				}
				
				// Called after the handlers, so the parent list hears of the change only once the
				// column handlers have finished.
				this.OnEntityChanged();
			}
		}
		
		#endregion Events trigger

		#endregion IEntityId Members
		#region Data Properties

		/// <summary>
		/// Returns the snapshot object itself, not a copy, so changing its fields changes what
		/// IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges work from. It is
		/// null until AcceptChanges runs.
		/// </summary>
		[Browsable(false)]
		public DomiciliosEntityData OriginalData { get { return this._originalData; } }
		
		[Browsable(false)]
		public override bool IsInternal
		{
			// This entity always reports itself as not internal.
			get { return false; }
		}
		#endregion
		#region EntityData class
		/// <summary>
		/// The value store behind the entity: public fields for the columns, lazily created lists,
		/// and the EntityState. Clone() produces the backup for BeginEdit and the snapshots taken
		/// and restored by AcceptChanges and CancelChanges.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public class DomiciliosEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// New data starts as Added, so setters run during construction or by CreateDomicilios
			/// do not move the state to Changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		

			public string Direccion = null;

			public string CodigoPostal = null;

			public string Municipio = null;

			public string Provincia = null;

			public string IdPais = null;

			public string NombreDomicilio = null;

			public string Telefono = null;

			public string FAX = null;

			public string Observaciones = null;

			public Nullable<Int64> IdSysEmpresa = null;

			/// <summary>
			/// Has no initializer, so it starts at 0, as does OriginalIdDomicilio below.
			/// </summary>
			public int IdDomicilio;

			public int OriginalIdDomicilio;

			public bool Aprobado = false;

			private Empresas _idSysEmpresaSource = null;

			private Paises _idPaisSource = null;

			/// <summary>
			/// These backing fields stay null until a property getter or setter runs. Clone() tests
			/// the fields, not the properties, so it copies only lists that already exist.
			/// </summary>
			private TList<Transporte> _transporteIdDomicilioDestinoGetByIdDomicilioDestino;
			private TList<PedidosCompra> _pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio;
			private TList<Transporte> _transporteIdDomicilioDestinoGetByIdDomicilioOrigen;
			private TList<PedidosCompra> _pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia;
			private TList<LineasPedidos> _lineasPedidosIdDomicilioEnvio;
			private TList<ContratosCompra> _contratosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia;
			private TList<Contratos> _contratosIdDomicilioConsignadoGetByIdDomicilioConsignado;
			private TList<Proveedor> _proveedorIdDomicilioProcedenciaGetByIdDomicilioFactura;
			private TList<GPLineaOrdenCarga> _gPLineaOrdenCargaIdDomicilio;
			private TList<Muestra> _muestraIdDomicilioEnvio;
			private TList<AlbaranCompra> _albaranCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio;
			private GPGranja _gPGranjaIdSysGranja;
			private TList<Albaranes> _albaranesIdDomicilioEnvio;
			private TList<Clientes> _clientesIdDomicilioConsignadoGetByIdDomicilioConsignado;
			private TList<ContratosCompra> _contratosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio;
			private TList<AlbaranCompra> _albaranCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia;
			private TList<Clientes> _clientesIdDomicilioConsignadoGetByIdDomicilioEnvio;
			private TList<Pedidos> _pedidosIdDomicilioConsignadoGetByIdDomicilioConsignado;
			private TList<Pedidos> _pedidosIdDomicilioConsignadoGetByIdDomicilioEnvio;
			private TList<Proveedor> _proveedorIdDomicilioProcedenciaGetByIdDomicilioProcedencia;
			private TList<Proveedor> _proveedorIdDomicilioEnvioGetByIdDomicilioEnvio;
			private TList<Contratos> _contratosIdDomicilioConsignadoGetByIdDomicilioEnvio;



		
            [XmlIgnore()]
            [Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return this._idSysEmpresaSource; }
				set { this._idSysEmpresaSource = value; }
			}
			
            [XmlIgnore()]
            [Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get { return this._idPaisSource; }
				set { this._idPaisSource = value; }
			}

			public TList<Transporte> TransporteCollectionGetByIdDomicilioDestino
			{
				get
				{
					// Creates and keeps an empty list on first read. Every list property below
					// does the same, but GPGranja does not.
					if (_transporteIdDomicilioDestinoGetByIdDomicilioDestino == null)
					{
						_transporteIdDomicilioDestinoGetByIdDomicilioDestino = new TList<Transporte>();
					}
					return _transporteIdDomicilioDestinoGetByIdDomicilioDestino;
				}
				set { _transporteIdDomicilioDestinoGetByIdDomicilioDestino = value; }
			}

			public TList<PedidosCompra> PedidosCompraCollectionGetByIdDomicilioEnvio
			{
				get
				{
					if (_pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio == null)
					{
						_pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio = new TList<PedidosCompra>();
					}
					return _pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio;
				}
				set { _pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio = value; }
			}

			public TList<Transporte> TransporteCollectionGetByIdDomicilioOrigen
			{
				get
				{
					if (_transporteIdDomicilioDestinoGetByIdDomicilioOrigen == null)
					{
						_transporteIdDomicilioDestinoGetByIdDomicilioOrigen = new TList<Transporte>();
					}
					return _transporteIdDomicilioDestinoGetByIdDomicilioOrigen;
				}
				set { _transporteIdDomicilioDestinoGetByIdDomicilioOrigen = value; }
			}

			public TList<PedidosCompra> PedidosCompraCollectionGetByIdDomicilioProcedencia
			{
				get
				{
					if (_pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia == null)
					{
						_pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia = new TList<PedidosCompra>();
					}
					return _pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia;
				}
				set { _pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia = value; }
			}

			public TList<LineasPedidos> LineasPedidosCollection
			{
				get
				{
					if (_lineasPedidosIdDomicilioEnvio == null)
					{
						_lineasPedidosIdDomicilioEnvio = new TList<LineasPedidos>();
					}
					return _lineasPedidosIdDomicilioEnvio;
				}
				set { _lineasPedidosIdDomicilioEnvio = value; }
			}

			public TList<ContratosCompra> ContratosCompraCollectionGetByIdDomicilioProcedencia
			{
				get
				{
					if (_contratosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia == null)
					{
						_contratosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia = new TList<ContratosCompra>();
					}
					return _contratosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia;
				}
				set { _contratosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia = value; }
			}

			public TList<Contratos> ContratosCollectionGetByIdDomicilioConsignado
			{
				get
				{
					if (_contratosIdDomicilioConsignadoGetByIdDomicilioConsignado == null)
					{
						_contratosIdDomicilioConsignadoGetByIdDomicilioConsignado = new TList<Contratos>();
					}
					return _contratosIdDomicilioConsignadoGetByIdDomicilioConsignado;
				}
				set { _contratosIdDomicilioConsignadoGetByIdDomicilioConsignado = value; }
			}

			public TList<Proveedor> ProveedorCollectionGetByIdDomicilioFactura
			{
				get
				{
					if (_proveedorIdDomicilioProcedenciaGetByIdDomicilioFactura == null)
					{
						_proveedorIdDomicilioProcedenciaGetByIdDomicilioFactura = new TList<Proveedor>();
					}
					return _proveedorIdDomicilioProcedenciaGetByIdDomicilioFactura;
				}
				set { _proveedorIdDomicilioProcedenciaGetByIdDomicilioFactura = value; }
			}

			public TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
			{
				get
				{
					if (_gPLineaOrdenCargaIdDomicilio == null)
					{
						_gPLineaOrdenCargaIdDomicilio = new TList<GPLineaOrdenCarga>();
					}
					return _gPLineaOrdenCargaIdDomicilio;
				}
				set { _gPLineaOrdenCargaIdDomicilio = value; }
			}

			public TList<Muestra> MuestraCollection
			{
				get
				{
					if (_muestraIdDomicilioEnvio == null)
					{
						_muestraIdDomicilioEnvio = new TList<Muestra>();
					}
					return _muestraIdDomicilioEnvio;
				}
				set { _muestraIdDomicilioEnvio = value; }
			}

			public TList<AlbaranCompra> AlbaranCompraCollectionGetByIdDomicilioEnvio
			{
				get
				{
					if (_albaranCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio == null)
					{
						_albaranCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio = new TList<AlbaranCompra>();
					}
					return _albaranCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio;
				}
				set { _albaranCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio = value; }
			}

			public GPGranja GPGranja
			{
				// No lazy creation here, so the value stays null until assigned.
				get { return _gPGranjaIdSysGranja; }
				set { _gPGranjaIdSysGranja = value; }
			}

			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if (_albaranesIdDomicilioEnvio == null)
					{
						_albaranesIdDomicilioEnvio = new TList<Albaranes>();
					}
					return _albaranesIdDomicilioEnvio;
				}
				set { _albaranesIdDomicilioEnvio = value; }
			}

			public TList<Clientes> ClientesCollectionGetByIdDomicilioConsignado
			{
				get
				{
					if (_clientesIdDomicilioConsignadoGetByIdDomicilioConsignado == null)
					{
						_clientesIdDomicilioConsignadoGetByIdDomicilioConsignado = new TList<Clientes>();
					}
					return _clientesIdDomicilioConsignadoGetByIdDomicilioConsignado;
				}
				set { _clientesIdDomicilioConsignadoGetByIdDomicilioConsignado = value; }
			}

			public TList<ContratosCompra> ContratosCompraCollectionGetByIdDomicilioEnvio
			{
				get
				{
					if (_contratosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio == null)
					{
						_contratosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio = new TList<ContratosCompra>();
					}
					return _contratosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio;
				}
				set { _contratosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio = value; }
			}

			public TList<AlbaranCompra> AlbaranCompraCollectionGetByIdDomicilioProcedencia
			{
				get
				{
					if (_albaranCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia == null)
					{
						_albaranCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia = new TList<AlbaranCompra>();
					}
					return _albaranCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia;
				}
				set { _albaranCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia = value; }
			}

			public TList<Clientes> ClientesCollectionGetByIdDomicilioEnvio
			{
				get
				{
					if (_clientesIdDomicilioConsignadoGetByIdDomicilioEnvio == null)
					{
						_clientesIdDomicilioConsignadoGetByIdDomicilioEnvio = new TList<Clientes>();
					}
					return _clientesIdDomicilioConsignadoGetByIdDomicilioEnvio;
				}
				set { _clientesIdDomicilioConsignadoGetByIdDomicilioEnvio = value; }
			}

			public TList<Pedidos> PedidosCollectionGetByIdDomicilioConsignado
			{
				get
				{
					if (_pedidosIdDomicilioConsignadoGetByIdDomicilioConsignado == null)
					{
						_pedidosIdDomicilioConsignadoGetByIdDomicilioConsignado = new TList<Pedidos>();
					}
					return _pedidosIdDomicilioConsignadoGetByIdDomicilioConsignado;
				}
				set { _pedidosIdDomicilioConsignadoGetByIdDomicilioConsignado = value; }
			}

			public TList<Pedidos> PedidosCollectionGetByIdDomicilioEnvio
			{
				get
				{
					if (_pedidosIdDomicilioConsignadoGetByIdDomicilioEnvio == null)
					{
						_pedidosIdDomicilioConsignadoGetByIdDomicilioEnvio = new TList<Pedidos>();
					}
					return _pedidosIdDomicilioConsignadoGetByIdDomicilioEnvio;
				}
				set { _pedidosIdDomicilioConsignadoGetByIdDomicilioEnvio = value; }
			}

			public TList<Proveedor> ProveedorCollectionGetByIdDomicilioProcedencia
			{
				get
				{
					if (_proveedorIdDomicilioProcedenciaGetByIdDomicilioProcedencia == null)
					{
						_proveedorIdDomicilioProcedenciaGetByIdDomicilioProcedencia = new TList<Proveedor>();
					}
					return _proveedorIdDomicilioProcedenciaGetByIdDomicilioProcedencia;
				}
				set { _proveedorIdDomicilioProcedenciaGetByIdDomicilioProcedencia = value; }
			}

			public TList<Proveedor> ProveedorCollectionGetByIdDomicilioEnvio
			{
				get
				{
					if (_proveedorIdDomicilioEnvioGetByIdDomicilioEnvio == null)
					{
						_proveedorIdDomicilioEnvioGetByIdDomicilioEnvio = new TList<Proveedor>();
					}
					return _proveedorIdDomicilioEnvioGetByIdDomicilioEnvio;
				}
				set { _proveedorIdDomicilioEnvioGetByIdDomicilioEnvio = value; }
			}

			public TList<Contratos> ContratosCollectionGetByIdDomicilioEnvio
			{
				get
				{
					if (_contratosIdDomicilioConsignadoGetByIdDomicilioEnvio == null)
					{
						_contratosIdDomicilioConsignadoGetByIdDomicilioEnvio = new TList<Contratos>();
					}
					return _contratosIdDomicilioConsignadoGetByIdDomicilioEnvio;
				}
				set { _contratosIdDomicilioConsignadoGetByIdDomicilioEnvio = value; }
			}

			public object Clone()
			{
				// Copies the scalars directly. Related objects and existing lists are copied
				// through their own ICloneable Clone with no shared dictionary, so no mapping
				// between their copies is kept.
				DomiciliosEntityData _tmp = new DomiciliosEntityData();
				_tmp.IdDomicilio = this.IdDomicilio;
				_tmp.OriginalIdDomicilio = this.OriginalIdDomicilio;
				_tmp.Direccion = this.Direccion;
				_tmp.CodigoPostal = this.CodigoPostal;
				_tmp.Municipio = this.Municipio;
				_tmp.Provincia = this.Provincia;
				_tmp.IdPais = this.IdPais;
				_tmp.NombreDomicilio = this.NombreDomicilio;
				_tmp.Telefono = this.Telefono;
				_tmp.FAX = this.FAX;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.Aprobado = this.Aprobado;
				if (this.IdSysEmpresaSource != null)
					_tmp.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource) as Empresas;
				if (this.IdPaisSource != null)
					_tmp.IdPaisSource = MakeCopyOf(this.IdPaisSource) as Paises;
				// Testing the backing field rather than the property stops the getter from
				// creating an empty list on the source. A list that was never touched stays null
				// in the clone and is created empty on its first read.
				if (this._transporteIdDomicilioDestinoGetByIdDomicilioDestino != null)
					_tmp.TransporteCollectionGetByIdDomicilioDestino = (TList<Transporte>) MakeCopyOf(this.TransporteCollectionGetByIdDomicilioDestino);
				if (this._pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio != null)
					_tmp.PedidosCompraCollectionGetByIdDomicilioEnvio = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdDomicilioEnvio);
				if (this._transporteIdDomicilioDestinoGetByIdDomicilioOrigen != null)
					_tmp.TransporteCollectionGetByIdDomicilioOrigen = (TList<Transporte>) MakeCopyOf(this.TransporteCollectionGetByIdDomicilioOrigen);
				if (this._pedidosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia != null)
					_tmp.PedidosCompraCollectionGetByIdDomicilioProcedencia = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdDomicilioProcedencia);
				if (this._lineasPedidosIdDomicilioEnvio != null)
					_tmp.LineasPedidosCollection = (TList<LineasPedidos>) MakeCopyOf(this.LineasPedidosCollection);
				if (this._contratosCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia != null)
					_tmp.ContratosCompraCollectionGetByIdDomicilioProcedencia = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdDomicilioProcedencia);
				if (this._contratosIdDomicilioConsignadoGetByIdDomicilioConsignado != null)
					_tmp.ContratosCollectionGetByIdDomicilioConsignado = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdDomicilioConsignado);
				if (this._proveedorIdDomicilioProcedenciaGetByIdDomicilioFactura != null)
					_tmp.ProveedorCollectionGetByIdDomicilioFactura = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdDomicilioFactura);
				if (this._gPLineaOrdenCargaIdDomicilio != null)
					_tmp.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>) MakeCopyOf(this.GPLineaOrdenCargaCollection);
				if (this._muestraIdDomicilioEnvio != null)
					_tmp.MuestraCollection = (TList<Muestra>) MakeCopyOf(this.MuestraCollection);
				if (this._albaranCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio != null)
					_tmp.AlbaranCompraCollectionGetByIdDomicilioEnvio = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdDomicilioEnvio);
				if (this._gPGranjaIdSysGranja != null)
					_tmp.GPGranja = (GPGranja) MakeCopyOf(this.GPGranja);
				if (this._albaranesIdDomicilioEnvio != null)
					_tmp.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection);
				if (this._clientesIdDomicilioConsignadoGetByIdDomicilioConsignado != null)
					_tmp.ClientesCollectionGetByIdDomicilioConsignado = (TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdDomicilioConsignado);
				if (this._contratosCompraIdDomicilioProcedenciaGetByIdDomicilioEnvio != null)
					_tmp.ContratosCompraCollectionGetByIdDomicilioEnvio = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdDomicilioEnvio);
				if (this._albaranCompraIdDomicilioProcedenciaGetByIdDomicilioProcedencia != null)
					_tmp.AlbaranCompraCollectionGetByIdDomicilioProcedencia = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdDomicilioProcedencia);
				if (this._clientesIdDomicilioConsignadoGetByIdDomicilioEnvio != null)
					_tmp.ClientesCollectionGetByIdDomicilioEnvio = (TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdDomicilioEnvio);
				if (this._pedidosIdDomicilioConsignadoGetByIdDomicilioConsignado != null)
					_tmp.PedidosCollectionGetByIdDomicilioConsignado = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdDomicilioConsignado);
				if (this._pedidosIdDomicilioConsignadoGetByIdDomicilioEnvio != null)
					_tmp.PedidosCollectionGetByIdDomicilioEnvio = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdDomicilioEnvio);
				if (this._proveedorIdDomicilioProcedenciaGetByIdDomicilioProcedencia != null)
					_tmp.ProveedorCollectionGetByIdDomicilioProcedencia = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdDomicilioProcedencia);
				if (this._proveedorIdDomicilioEnvioGetByIdDomicilioEnvio != null)
					_tmp.ProveedorCollectionGetByIdDomicilioEnvio = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdDomicilioEnvio);
				if (this._contratosIdDomicilioConsignadoGetByIdDomicilioEnvio != null)
					_tmp.ContratosCollectionGetByIdDomicilioEnvio = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdDomicilioEnvio);
				// State is copied last, because the new data would otherwise stay in its default
				// Added state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary gets a fresh Hashtable. This data object itself is not
				// registered in the dictionary, while related sources already found there are
				// reused.
				if(existingCopies == null) 
					existingCopies = new Hashtable();
				
				DomiciliosEntityData _tmp = new DomiciliosEntityData();
				_tmp.IdDomicilio = this.IdDomicilio;
				_tmp.OriginalIdDomicilio = this.OriginalIdDomicilio;
				_tmp.Direccion = this.Direccion;
				_tmp.CodigoPostal = this.CodigoPostal;
				_tmp.Municipio = this.Municipio;
				_tmp.Provincia = this.Provincia;
				_tmp.IdPais = this.IdPais;
				_tmp.NombreDomicilio = this.NombreDomicilio;
				_tmp.Telefono = this.Telefono;
				_tmp.FAX = this.FAX;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.Aprobado = this.Aprobado;
				if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
					_tmp.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
				else
					_tmp.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					_tmp.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					_tmp.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
                // These reads go through the properties, so each missing list is first created
                // empty on the source and then copied with the shared dictionary.
                _tmp.TransporteCollectionGetByIdDomicilioDestino = (TList<Transporte>) MakeCopyOf(this.TransporteCollectionGetByIdDomicilioDestino, existingCopies);
                _tmp.PedidosCompraCollectionGetByIdDomicilioEnvio = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdDomicilioEnvio, existingCopies);
                _tmp.TransporteCollectionGetByIdDomicilioOrigen = (TList<Transporte>) MakeCopyOf(this.TransporteCollectionGetByIdDomicilioOrigen, existingCopies);
                _tmp.PedidosCompraCollectionGetByIdDomicilioProcedencia = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdDomicilioProcedencia, existingCopies);
                _tmp.LineasPedidosCollection = (TList<LineasPedidos>) MakeCopyOf(this.LineasPedidosCollection, existingCopies);
                _tmp.ContratosCompraCollectionGetByIdDomicilioProcedencia = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdDomicilioProcedencia, existingCopies);
                _tmp.ContratosCollectionGetByIdDomicilioConsignado = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdDomicilioConsignado, existingCopies);
                _tmp.ProveedorCollectionGetByIdDomicilioFactura = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdDomicilioFactura, existingCopies);
                _tmp.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>) MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies);
                _tmp.MuestraCollection = (TList<Muestra>) MakeCopyOf(this.MuestraCollection, existingCopies);
                _tmp.AlbaranCompraCollectionGetByIdDomicilioEnvio = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdDomicilioEnvio, existingCopies);
                // GPGranja has no lazy getter, so a null value passes through MakeCopyOf as null.
                _tmp.GPGranja = (GPGranja) MakeCopyOf(this.GPGranja, existingCopies);
                _tmp.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection, existingCopies);
                _tmp.ClientesCollectionGetByIdDomicilioConsignado = (TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdDomicilioConsignado, existingCopies);
                _tmp.ContratosCompraCollectionGetByIdDomicilioEnvio = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdDomicilioEnvio, existingCopies);
                _tmp.AlbaranCompraCollectionGetByIdDomicilioProcedencia = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdDomicilioProcedencia, existingCopies);
                _tmp.ClientesCollectionGetByIdDomicilioEnvio = (TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdDomicilioEnvio, existingCopies);
                _tmp.PedidosCollectionGetByIdDomicilioConsignado = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdDomicilioConsignado, existingCopies);
                _tmp.PedidosCollectionGetByIdDomicilioEnvio = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdDomicilioEnvio, existingCopies);
                _tmp.ProveedorCollectionGetByIdDomicilioProcedencia = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdDomicilioProcedencia, existingCopies);
                _tmp.ProveedorCollectionGetByIdDomicilioEnvio = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollectionGetByIdDomicilioEnvio, existingCopies);
                _tmp.ContratosCollectionGetByIdDomicilioEnvio = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdDomicilioEnvio, existingCopies);
				// Copied last so the clone ends in the source's state instead of Added.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

		}	 // End Class		
		#endregion
		
		/// <summary>
		/// Signature for CancelAddNew handlers; OnCancelAddNew passes this entity and
		/// EventArgs.Empty.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	
}
