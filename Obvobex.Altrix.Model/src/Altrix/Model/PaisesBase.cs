/*
 * Holds one row of the Paises table as an editable entity. The ten column values, the EntityState
 * and the lazily created lists of related entities all live in a nested PaisesEntityData object,
 * so they can be swapped or cloned as a unit. Each column setter skips equal values, raises
 * ColumnChanging, stores the value, moves Unchanged to Changed, raises ColumnChanged (which also
 * notifies the parent TList) and then raises PropertyChanged. Three data snapshots coexist: the
 * live entityData, backupData kept during an IEditableObject edit, and _originalData taken by
 * AcceptChanges for rollback and change checks. Copying walks the related lists with a shared
 * dictionary of objects already copied.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Paises"/> implementation.
	/// It holds the country data, tracks its changes and exposes the related collections.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public abstract class PaisesBase : EntityBase, IPaises, IEntityId<PaisesKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Live values of the entity, including its EntityState; every column property reads and
		/// writes through this object. Replacing the reference, as CancelEdit and CancelChanges do,
		/// swaps all columns, all related lists and the state in one step, with no per-column
		/// events.
		/// </summary>
		private PaisesBase.PaisesEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and read by CancelChanges, IsPropertyChanged,
		/// HasDataChanged, GetOriginalEntity and OriginalData. It stays null until the first
		/// AcceptChanges, and while it is null every column counts as changed.
		/// </summary>
		private PaisesBase.PaisesEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by the first BeginEdit of a binding edit; it is non-null only
		/// between that call and the matching EndEdit or CancelEdit, which discard or restore it.
		/// </summary>
		private PaisesBase.PaisesEntityData backupData = null;
		/// <summary>
		/// Cache for EntityTrackingKey; it is filled on first read from IdPais and is not rebuilt
		/// when IdPais changes afterwards.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Parent <see cref="Paises"/> TList.
		/// </summary>
		[NonSerialized]
		private TList<Paises> parentCollection = null;

		/// <summary>
		/// Internal variable which stores the EntityId associated with this Entity
		/// </summary>
		private PaisesKey _entityId;
		
		/// <summary>
		/// Event to subscribe when adding rules
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Event fired when changes to a binding occur.
		/// </summary>
		[field:NonSerialized]
		public event PaisesEventHandler ColumnChanging;
		
		/// <summary>
		/// Event fired when changes to a binding occur.
		/// </summary>
		[field:NonSerialized]
		public event PaisesEventHandler ColumnChanged;

		/// <summary>
		/// True from the first BeginEdit until EndEdit or CancelEdit. It makes repeated BeginEdit
		/// calls keep the first backup, and it stops OnEntityChanged from notifying the parent list
		/// while the edit is open.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Backing store for the IComponent Site property; this class only stores and returns it
		/// and never reads it otherwise.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public PaisesBase()
		{
			// A fresh data object starts in EntityState.Added, with the string and nullable
			// columns null, Intrastat false and both integer columns 0.
			entityData = new PaisesEntityData();
			backupData = null;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public PaisesBase(System.String _idPais, System.String _pais, System.String _prefijoTelefono, System.Nullable<System.Int32> _diferenciaHoraria, System.Nullable<System.Int32> _idContinente, System.Boolean _intrastat, System.Int32 _sujetoRPAImport, System.Int32 _sujetoRPAExport, System.Nullable<System.Decimal> _porcentajeGastosAranceles, System.String _iVAVIES)
		{
			// Starts from the same empty data as the parameterless constructor; the arguments are
			// then assigned through the public setters rather than into entityData directly.
			entityData = new PaisesEntityData();
			backupData = null;

			// Going through the setters keeps EntityId.IdPais in step with IdPais and raises the
			// column and property events. The state stays Added, because the setters only move an
			// Unchanged entity to Changed.
			this.IdPais = _idPais;
			this.Pais = _pais;
			this.PrefijoTelefono = _prefijoTelefono;
			this.DiferenciaHoraria = _diferenciaHoraria;
			this.IdContinente = _idContinente;
			this.Intrastat = _intrastat;
			this.SujetoRPAImport = _sujetoRPAImport;
			this.SujetoRPAExport = _sujetoRPAExport;
			this.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			this.IVAVIES = _iVAVIES;
		}

		/// <summary>
		/// Creates a new <see cref="Paises"/> instance.
		/// </summary>
		public static Paises CreatePaises(System.String _idPais, System.String _pais, System.String _prefijoTelefono, System.Nullable<System.Int32> _diferenciaHoraria, System.Nullable<System.Int32> _idContinente, System.Boolean _intrastat, System.Int32 _sujetoRPAImport, System.Int32 _sujetoRPAExport, System.Nullable<System.Decimal> _porcentajeGastosAranceles, System.String _iVAVIES)
		{
            // Builds the concrete Paises type through its parameterless constructor and fills it
            // through the setters, so the result is in EntityState.Added whatever values are
            // passed and has no related lists yet; GetOriginalEntity rebuilds an entity from the
            // snapshot this way.
            Paises newPaises = new Paises();
			newPaises.IdPais = _idPais;
			newPaises.Pais = _pais;
			newPaises.PrefijoTelefono = _prefijoTelefono;
			newPaises.DiferenciaHoraria = _diferenciaHoraria;
			newPaises.IdContinente = _idContinente;
			newPaises.Intrastat = _intrastat;
			newPaises.SujetoRPAImport = _sujetoRPAImport;
			newPaises.SujetoRPAExport = _sujetoRPAExport;
			newPaises.PorcentajeGastosAranceles = _porcentajeGastosAranceles;
			newPaises.IVAVIES = _iVAVIES;
			return newPaises;
		}		
		#endregion
		 
		#region Properties

		/// <summary>
		/// Key column; AddValidationRules requires it to be non-null and at most 3 characters.
		/// Unlike the other column setters, this one also writes the value into EntityId, so the
		/// key object and the property hold the same text.
		/// </summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.String IdPais
		{
			get
			{
				return this.entityData.IdPais;
			}
			
			set
			{
				// Assigning the current value again is a no-op: no events fire and EntityState is
				// left alone. Strings compare by content here, so setting "ABC" over an existing
				// "ABC" does nothing.
				if( this.entityData.IdPais == value ) 
					return;

				// ColumnChanging receives the old value and ColumnChanged below receives the new
				// one, so a handler attached to both can see each side of the change.
				OnColumnChanging(PaisesColumn.IdPais, this.entityData.IdPais);
				this.entityData.IdPais = value;
				// Reading EntityId creates the key on first use, so this line also binds a new
				// PaisesKey to this entity if none existed yet.
				this.EntityId.IdPais = value;
				// Only Unchanged moves to Changed; an Added entity stays Added, so a row created
				// and edited before it is saved keeps its Added state.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaisesColumn.IdPais, this.entityData.IdPais);
				// PropertyChanged is raised last, after ColumnChanged and the parent-list
				// notification, so binding clients see the new value already stored.
				OnPropertyChanged("IdPais");
			}
		}

		   		
		/// <summary>
		/// Plain stored value with no events and no state change. Copy and the data Clone carry it
		/// over, but IsPropertyChanged, HasDataChanged, ValueEquals and GetHashCode do not look at
		/// it.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdPais
		{
			get
			{
				return this.entityData.OriginalIdPais;
			}
			set
			{
				this.entityData.OriginalIdPais = value;
			}
		}


		/// <summary>
		/// Name column, at most 100 characters per AddValidationRules; its setter follows the same
		/// skip, notify and mark-changed sequence as IdPais but does not touch EntityId.
		/// </summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.String Pais
		{
			get
			{
				return this.entityData.Pais;
			}
			
			set
			{
				// Both null counts as equal here, so assigning null to a Pais that is already null
				// raises no events.
				if( this.entityData.Pais == value ) 
					return;

				OnColumnChanging(PaisesColumn.Pais, this.entityData.Pais);
				this.entityData.Pais = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaisesColumn.Pais, this.entityData.Pais);
				OnPropertyChanged("Pais");
			}
		}

		/// <summary>
		/// At most 5 characters per AddValidationRules; null is accepted, since no NotNull rule is
		/// registered for this column.
		/// </summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.String PrefijoTelefono
		{
			get
			{
				return this.entityData.PrefijoTelefono;
			}
			
			set
			{
				if( this.entityData.PrefijoTelefono == value ) 
					return;

				OnColumnChanging(PaisesColumn.PrefijoTelefono, this.entityData.PrefijoTelefono);
				this.entityData.PrefijoTelefono = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaisesColumn.PrefijoTelefono, this.entityData.PrefijoTelefono);
				OnPropertyChanged("PrefijoTelefono");
			}
		}

		/// <summary>
		/// Nullable integer; the check below uses lifted ==, so null over null is skipped while
		/// null over 3, or 3 over null, counts as a change and raises both events.
		/// </summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.Nullable<System.Int32> DiferenciaHoraria
		{
			get
			{
				return this.entityData.DiferenciaHoraria;
			}
			
			set
			{
				if( this.entityData.DiferenciaHoraria == value ) 
					return;

				OnColumnChanging(PaisesColumn.DiferenciaHoraria, this.entityData.DiferenciaHoraria);
				this.entityData.DiferenciaHoraria = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaisesColumn.DiferenciaHoraria, this.entityData.DiferenciaHoraria);
				OnPropertyChanged("DiferenciaHoraria");
			}
		}

		/// <summary>
		/// Nullable integer column. IdContinenteSource further down holds a Continente object, but
		/// setting this value neither clears nor reloads that object, and setting the object does
		/// not change this value.
		/// </summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.Nullable<System.Int32> IdContinente
		{
			get
			{
				return this.entityData.IdContinente;
			}
			
			set
			{
				if( this.entityData.IdContinente == value ) 
					return;

				OnColumnChanging(PaisesColumn.IdContinente, this.entityData.IdContinente);
				this.entityData.IdContinente = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaisesColumn.IdContinente, this.entityData.IdContinente);
				OnPropertyChanged("IdContinente");
			}
		}

		/// <summary>
		/// Non-nullable flag whose data default is false; a false-to-false assignment is skipped
		/// like any equal value.
		/// </summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.Boolean Intrastat
		{
			get
			{
				return this.entityData.Intrastat;
			}
			
			set
			{
				if( this.entityData.Intrastat == value ) 
					return;

				OnColumnChanging(PaisesColumn.Intrastat, this.entityData.Intrastat);
				this.entityData.Intrastat = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaisesColumn.Intrastat, this.entityData.Intrastat);
				OnPropertyChanged("Intrastat");
			}
		}

		/// <summary>
		/// Non-nullable integer; a new entity holds 0 here until a value is assigned, so assigning
		/// 0 to a new entity raises no events.
		/// </summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.Int32 SujetoRPAImport
		{
			get
			{
				return this.entityData.SujetoRPAImport;
			}
			
			set
			{
				if( this.entityData.SujetoRPAImport == value ) 
					return;

				OnColumnChanging(PaisesColumn.SujetoRPAImport, this.entityData.SujetoRPAImport);
				this.entityData.SujetoRPAImport = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaisesColumn.SujetoRPAImport, this.entityData.SujetoRPAImport);
				OnPropertyChanged("SujetoRPAImport");
			}
		}

		/// <summary>
		/// Handled exactly like SujetoRPAImport: 0 by default, and compared by value in
		/// IsPropertyChanged, HasDataChanged and ValueEquals.
		/// </summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.Int32 SujetoRPAExport
		{
			get
			{
				return this.entityData.SujetoRPAExport;
			}
			
			set
			{
				if( this.entityData.SujetoRPAExport == value ) 
					return;

				OnColumnChanging(PaisesColumn.SujetoRPAExport, this.entityData.SujetoRPAExport);
				this.entityData.SujetoRPAExport = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaisesColumn.SujetoRPAExport, this.entityData.SujetoRPAExport);
				OnPropertyChanged("SujetoRPAExport");
			}
		}

		/// <summary>
		/// Nullable decimal; the check below compares numerically, so setting 1.50 over a stored
		/// 1.5 counts as equal and does nothing, although the two values print differently.
		/// </summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.Nullable<System.Decimal> PorcentajeGastosAranceles
		{
			get
			{
				return this.entityData.PorcentajeGastosAranceles;
			}
			
			set
			{
				if( this.entityData.PorcentajeGastosAranceles == value ) 
					return;

				OnColumnChanging(PaisesColumn.PorcentajeGastosAranceles, this.entityData.PorcentajeGastosAranceles);
				this.entityData.PorcentajeGastosAranceles = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaisesColumn.PorcentajeGastosAranceles, this.entityData.PorcentajeGastosAranceles);
				OnPropertyChanged("PorcentajeGastosAranceles");
			}
		}

		/// <summary>
		/// String column, at most 20 characters per AddValidationRules; TableColumns names the
		/// matching table column IVA_VIES rather than IVAVIES.
		/// </summary>
		[DescriptionAttribute(@""), BindableAttribute(true)]
		public virtual System.String IVAVIES
		{
			get
			{
				return this.entityData.IVAVIES;
			}
			
			set
			{
				if( this.entityData.IVAVIES == value ) 
					return;

				OnColumnChanging(PaisesColumn.IVAVIES, this.entityData.IVAVIES);
				this.entityData.IVAVIES = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaisesColumn.IVAVIES, this.entityData.IVAVIES);
				OnPropertyChanged("IVAVIES");
			}
		}

		
		/// <summary>
		/// Related Continente object. Its setter raises no events and leaves EntityState alone; it
		/// is excluded from XML serialization and plays no part in Equals or GetHashCode.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[BindableAttribute(false)]
		public virtual Continente IdContinenteSource
		{
			get
			{
				return this.entityData.IdContinenteSource;
			}
			
			set
			{
				this.entityData.IdContinenteSource = value;
			}
		}
	
		
		/// <summary>
		/// Each related-list property below passes through to PaisesEntityData, whose getter
		/// creates an empty TList on first read, so these getters never return null. The setters
		/// raise no events and leave EntityState unchanged.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Muestra> MuestraCollection
		{
			get
			{
				return this.entityData.MuestraCollection;
			}
			
			set
			{
				this.entityData.MuestraCollection = value;
			}
		}
		
		/// <summary>
		/// The GetBy suffix separates lists of the same element type. AlbaranCompra alone appears
		/// in four lists (GetByIdPais, GetByIdPaisEnvio, GetByIdPaisProcedencia and
		/// GetByIdPaisProcedencia2), each held in its own field.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPaisProcedencia2
		{
			get
			{
				return this.entityData.AlbaranCompraCollectionGetByIdPaisProcedencia2;
			}
			
			set
			{
				this.entityData.AlbaranCompraCollectionGetByIdPaisProcedencia2 = value;
			}
		}
		
		/// <summary>
		/// ContratosCompra also appears in four lists: GetByIdPaisEnvio, GetByIdPaisProcedencia,
		/// GetByIdPaisProcedencia2 and GetByIdPais. Assigning one of them leaves the others
		/// untouched.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<ContratosCompra> ContratosCompraCollectionGetByIdPaisEnvio
		{
			get
			{
				return this.entityData.ContratosCompraCollectionGetByIdPaisEnvio;
			}
			
			set
			{
				this.entityData.ContratosCompraCollectionGetByIdPaisEnvio = value;
			}
		}
		
		/// <summary>
		/// One of two Facturas lists, the other being FacturasCollectionGetByIdPais; they are
		/// stored and copied separately.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Facturas> FacturasCollectionGetByIdPaisFactura
		{
			get
			{
				return this.entityData.FacturasCollectionGetByIdPaisFactura;
			}
			
			set
			{
				this.entityData.FacturasCollectionGetByIdPaisFactura = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<GPGranja> GPGranjaCollection
		{
			get
			{
				return this.entityData.GPGranjaCollection;
			}
			
			set
			{
				this.entityData.GPGranjaCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<ContratosCompra> ContratosCompraCollectionGetByIdPaisProcedencia
		{
			get
			{
				return this.entityData.ContratosCompraCollectionGetByIdPaisProcedencia;
			}
			
			set
			{
				this.entityData.ContratosCompraCollectionGetByIdPaisProcedencia = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<ContratosCompra> ContratosCompraCollectionGetByIdPaisProcedencia2
		{
			get
			{
				return this.entityData.ContratosCompraCollectionGetByIdPaisProcedencia2;
			}
			
			set
			{
				this.entityData.ContratosCompraCollectionGetByIdPaisProcedencia2 = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Domicilios> DomiciliosCollection
		{
			get
			{
				return this.entityData.DomiciliosCollection;
			}
			
			set
			{
				this.entityData.DomiciliosCollection = value;
			}
		}
		
		/// <summary>
		/// One of two Contratos lists, the other being ContratosCollectionGetByIdPais.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Contratos> ContratosCollectionGetByIdPaisEnvio
		{
			get
			{
				return this.entityData.ContratosCollectionGetByIdPaisEnvio;
			}
			
			set
			{
				this.entityData.ContratosCollectionGetByIdPaisEnvio = value;
			}
		}
		
		/// <summary>
		/// PedidosCompra has four lists here: GetByIdPaisProcedencia, GetByIdPais, GetByIdPaisEnvio
		/// and GetByIdPaisProcedencia2.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<PedidosCompra> PedidosCompraCollectionGetByIdPaisProcedencia
		{
			get
			{
				return this.entityData.PedidosCompraCollectionGetByIdPaisProcedencia;
			}
			
			set
			{
				this.entityData.PedidosCompraCollectionGetByIdPaisProcedencia = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Municipios> MunicipiosCollection
		{
			get
			{
				return this.entityData.MunicipiosCollection;
			}
			
			set
			{
				this.entityData.MunicipiosCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Contratos> ContratosCollectionGetByIdPais
		{
			get
			{
				return this.entityData.ContratosCollectionGetByIdPais;
			}
			
			set
			{
				this.entityData.ContratosCollectionGetByIdPais = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<FacturaCompra> FacturaCompraCollection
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
		
		[BindableAttribute(false)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPais
		{
			get
			{
				return this.entityData.AlbaranCompraCollectionGetByIdPais;
			}
			
			set
			{
				this.entityData.AlbaranCompraCollectionGetByIdPais = value;
			}
		}
		
		/// <summary>
		/// Transporte has two lists, this one and TransporteCollectionGetByIdPaisEnvio just below.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Transporte> TransporteCollectionGetByIdPais
		{
			get
			{
				return this.entityData.TransporteCollectionGetByIdPais;
			}
			
			set
			{
				this.entityData.TransporteCollectionGetByIdPais = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Transporte> TransporteCollectionGetByIdPaisEnvio
		{
			get
			{
				return this.entityData.TransporteCollectionGetByIdPaisEnvio;
			}
			
			set
			{
				this.entityData.TransporteCollectionGetByIdPaisEnvio = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Albaranes> AlbaranesCollectionGetByIdPaisEnvio
		{
			get
			{
				return this.entityData.AlbaranesCollectionGetByIdPaisEnvio;
			}
			
			set
			{
				this.entityData.AlbaranesCollectionGetByIdPaisEnvio = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Ofertas> OfertasCollection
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
		
		[BindableAttribute(false)]
		public virtual TList<Provincias> ProvinciasCollection
		{
			get
			{
				return this.entityData.ProvinciasCollection;
			}
			
			set
			{
				this.entityData.ProvinciasCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<PedidosCompra> PedidosCompraCollectionGetByIdPais
		{
			get
			{
				return this.entityData.PedidosCompraCollectionGetByIdPais;
			}
			
			set
			{
				this.entityData.PedidosCompraCollectionGetByIdPais = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Almacen> AlmacenCollection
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
		
		[BindableAttribute(false)]
		public virtual TList<CuentasBancarias> CuentasBancariasCollection
		{
			get
			{
				return this.entityData.CuentasBancariasCollection;
			}
			
			set
			{
				this.entityData.CuentasBancariasCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPaisEnvio
		{
			get
			{
				return this.entityData.AlbaranCompraCollectionGetByIdPaisEnvio;
			}
			
			set
			{
				this.entityData.AlbaranCompraCollectionGetByIdPaisEnvio = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPaisProcedencia
		{
			get
			{
				return this.entityData.AlbaranCompraCollectionGetByIdPaisProcedencia;
			}
			
			set
			{
				this.entityData.AlbaranCompraCollectionGetByIdPaisProcedencia = value;
			}
		}
		
		/// <summary>
		/// Pedidos has two lists, this one and PedidosCollectionGetByIdPaisEnvio.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Pedidos> PedidosCollectionGetByIdPais
		{
			get
			{
				return this.entityData.PedidosCollectionGetByIdPais;
			}
			
			set
			{
				this.entityData.PedidosCollectionGetByIdPais = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Empresas> EmpresasCollection
		{
			get
			{
				return this.entityData.EmpresasCollection;
			}
			
			set
			{
				this.entityData.EmpresasCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Pedidos> PedidosCollectionGetByIdPaisEnvio
		{
			get
			{
				return this.entityData.PedidosCollectionGetByIdPaisEnvio;
			}
			
			set
			{
				this.entityData.PedidosCollectionGetByIdPaisEnvio = value;
			}
		}
		
		/// <summary>
		/// A TList of GrupoPais, stored and copied independently of LineaGrupoPaisCollection;
		/// nothing in this class keeps the two lists in step.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<GrupoPais> IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais
		{
			get
			{
				return this.entityData.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais;
			}
			
			set
			{
				this.entityData.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Representantes> RepresentantesCollection
		{
			get
			{
				return this.entityData.RepresentantesCollection;
			}
			
			set
			{
				this.entityData.RepresentantesCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Calendario> CalendarioCollection
		{
			get
			{
				return this.entityData.CalendarioCollection;
			}
			
			set
			{
				this.entityData.CalendarioCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Transportistas> TransportistasCollection
		{
			get
			{
				return this.entityData.TransportistasCollection;
			}
			
			set
			{
				this.entityData.TransportistasCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Empleados> EmpleadosCollection
		{
			get
			{
				return this.entityData.EmpleadosCollection;
			}
			
			set
			{
				this.entityData.EmpleadosCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<ImportacionAEAT> ImportacionAEATCollection
		{
			get
			{
				return this.entityData.ImportacionAEATCollection;
			}
			
			set
			{
				this.entityData.ImportacionAEATCollection = value;
			}
		}
		
		/// <summary>
		/// Clientes has two lists, this one and ClientesCollectionGetByIdPais.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Clientes> ClientesCollectionGetByIdPaisFactura
		{
			get
			{
				return this.entityData.ClientesCollectionGetByIdPaisFactura;
			}
			
			set
			{
				this.entityData.ClientesCollectionGetByIdPaisFactura = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Facturas> FacturasCollectionGetByIdPais
		{
			get
			{
				return this.entityData.FacturasCollectionGetByIdPais;
			}
			
			set
			{
				this.entityData.FacturasCollectionGetByIdPais = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<PedidosCompra> PedidosCompraCollectionGetByIdPaisEnvio
		{
			get
			{
				return this.entityData.PedidosCompraCollectionGetByIdPaisEnvio;
			}
			
			set
			{
				this.entityData.PedidosCompraCollectionGetByIdPaisEnvio = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<LineaGrupoPais> LineaGrupoPaisCollection
		{
			get
			{
				return this.entityData.LineaGrupoPaisCollection;
			}
			
			set
			{
				this.entityData.LineaGrupoPaisCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get
			{
				return this.entityData.ProveedorCollection;
			}
			
			set
			{
				this.entityData.ProveedorCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<ContratosCompra> ContratosCompraCollectionGetByIdPais
		{
			get
			{
				return this.entityData.ContratosCompraCollectionGetByIdPais;
			}
			
			set
			{
				this.entityData.ContratosCompraCollectionGetByIdPais = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Contactos> ContactosCollection
		{
			get
			{
				return this.entityData.ContactosCollection;
			}
			
			set
			{
				this.entityData.ContactosCollection = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<Clientes> ClientesCollectionGetByIdPais
		{
			get
			{
				return this.entityData.ClientesCollectionGetByIdPais;
			}
			
			set
			{
				this.entityData.ClientesCollectionGetByIdPais = value;
			}
		}
		
		[BindableAttribute(false)]
		public virtual TList<PedidosCompra> PedidosCompraCollectionGetByIdPaisProcedencia2
		{
			get
			{
				return this.entityData.PedidosCompraCollectionGetByIdPaisProcedencia2;
			}
			
			set
			{
				this.entityData.PedidosCompraCollectionGetByIdPaisProcedencia2 = value;
			}
		}
		
		/// <summary>
		/// Albaranes has two lists, this one and AlbaranesCollectionGetByIdPaisEnvio.
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<Albaranes> AlbaranesCollectionGetByIdPais
		{
			get
			{
				return this.entityData.AlbaranesCollectionGetByIdPais;
			}
			
			set
			{
				this.entityData.AlbaranesCollectionGetByIdPais = value;
			}
		}
		
		#endregion 

		/// <summary>
		/// Registers the built-in rules: IdPais must be non-null and at most 3 characters, and
		/// Pais, PrefijoTelefono and IVAVIES are limited to 100, 5 and 20 characters. The numeric
		/// and boolean columns get no rules here.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPais", "Id Pais"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Pais", "Pais", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PrefijoTelefono", "Prefijo Telefono", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IVAVIES", "IVAVIES", 20));
			// The static event lets other code add rules after the built-in ones. Because it is
			// static, one subscription applies to every PaisesBase instance, and the handler
			// receives the entity whose rules are being set up.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#region Source Property
		/// <summary>
		///  The name of the underlying database table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// Fixed table name for this entity; TableColumns below lists the column names in the
			// same order as the constructor parameters.
			get { return "Paises"; }		
		}

		/// <summary>
		///  Available table columns this entity
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is built on each read, so a caller may change it without affecting later
			// reads. The last entry is IVA_VIES, while the matching property is IVAVIES.
			get { return new String[] {"IdPais", "Pais", "PrefijoTelefono", "DiferenciaHoraria", "IdContinente", "Intrastat", "SujetoRPAImport", "SujetoRPAExport", "PorcentajeGastosAranceles", "IVA_VIES"}; }		
		}
		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Occurs when the Binding Collection Add a new row.
		/// </summary>
		[field:NonSerialized]
		public event PaisesBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// No handlers run while SuppressEntityEvents is set.
			if ( !this.SuppressEntityEvents )
			{
				// The delegate is copied to a local first, so a handler removed between the null
				// check and the call cannot cause a call through null.
				PaisesBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members

		/// <summary>
		/// Only the first BeginEdit takes a backup. A bound control may call BeginEdit several
		/// times for one edit, and later calls must not overwrite the state to roll back to.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// The data Clone also copies EntityState and clones every related list that
				// already exists, so a rollback restores the state as well as the values.
				this.backupData = this.entityData.Clone() as PaisesEntityData;
				this.inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing unless an edit is open.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Swaps the whole data object back, which restores all columns, related lists and
				// EntityState together; no ColumnChanged or PropertyChanged events are raised for
				// the reverted values.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// An entity flagged as newly added through binding and then cancelled is taken out
				// of its parent list, so the abandoned row does not remain in it.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Paises)(object)this);
				}
			}
		}

		/// <summary>
		/// Commits an open edit by dropping the backup; the values already set stay in entityData.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				// When the entity reports IsDirty, a row added through binding becomes Added, and
				// otherwise Unchanged becomes Changed; any other state is left as it is.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// The add-new flag is cleared even when nothing was dirty, so a later CancelEdit
				// no longer removes this entity from its parent list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		/// <summary>
		/// Setting anything other than a TList&lt;Paises&gt; stores null, because the value is
		/// converted with as; the field is also NonSerialized, so it does not travel with a
		/// serialized entity.
		/// </summary>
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
				this.parentCollection = value as TList<Paises>;
			}
		}

		/// <summary>
		/// Notifies the parent list that this entity changed. It stays silent while events are
		/// suppressed, while a binding edit is open, and when the entity belongs to no list;
		/// OnColumnChanged is its only caller here.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Paises);
			}
		}

		#endregion
		
		#region ICloneableEx Members
		
		/// <summary>
		/// Returns a copy of the <see cref="Paises"/> instance and optional all it's children and grandchildren.
		/// </summary>
		/// <returns>Copy of the <see cref="Paises"/> instance.</returns>
		protected virtual Paises Copy(System.Collections.IDictionary existingCopies)
		{
			// Top-level callers pass null. The dictionary created here is then handed to every
			// nested MakeCopyOf, so one object graph shares a single map from each original to its
			// copy.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Paises copy = new Paises();
			// Registering this entity before its children are copied lets a child that refers back
			// to it reuse this copy instead of recursing without end; if it is already present,
			// the earlier mapping is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// With events suppressed, the setters below raise no ColumnChanging or ColumnChanged
			// events and do not notify any parent list.
			copy.SuppressEntityEvents = true;
			// The copy starts in EntityState.Added and the setters leave Added alone, so the
			// source state is applied only at the end.
			copy.IdPais = this.IdPais;
			copy.OriginalIdPais = this.OriginalIdPais;
			copy.Pais = this.Pais;
			copy.PrefijoTelefono = this.PrefijoTelefono;
			copy.DiferenciaHoraria = this.DiferenciaHoraria;
			copy.IdContinente = this.IdContinente;
			copy.Intrastat = this.Intrastat;
			copy.SujetoRPAImport = this.SujetoRPAImport;
			copy.SujetoRPAExport = this.SujetoRPAExport;
			copy.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
			copy.IVAVIES = this.IVAVIES;
			// Reuses a Continente copy already made in this graph; otherwise it copies the object
			// now, and MakeCopyOf returns null when there is no source object.
			if (this.IdContinenteSource != null && existingCopies.Contains(this.IdContinenteSource))
				copy.IdContinenteSource = existingCopies[this.IdContinenteSource] as Continente;
			else 
				copy.IdContinenteSource = MakeCopyOf(this.IdContinenteSource, existingCopies) as Continente;			
			// Extra values held in CustomFields are copied by key through SetPropertyValue.
			foreach ( DictionaryEntry prop in this.CustomFields )				
				copy.SetPropertyValue(prop.Key.ToString(), prop.Value);
			// Each list is read through its getter, which creates an empty list on this instance
			// if none existed, and is then copied with the shared dictionary. MakeCopyOf throws
			// NotSupportedException for an object that is neither ICloneableEx nor ICloneable.
			copy.MuestraCollection = (TList<Muestra>) MakeCopyOf(this.MuestraCollection, existingCopies);
			copy.AlbaranCompraCollectionGetByIdPaisProcedencia2 = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdPaisProcedencia2, existingCopies);
			copy.ContratosCompraCollectionGetByIdPaisEnvio = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdPaisEnvio, existingCopies);
			copy.FacturasCollectionGetByIdPaisFactura = (TList<Facturas>) MakeCopyOf(this.FacturasCollectionGetByIdPaisFactura, existingCopies);
			copy.GPGranjaCollection = (TList<GPGranja>) MakeCopyOf(this.GPGranjaCollection, existingCopies);
			copy.ContratosCompraCollectionGetByIdPaisProcedencia = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdPaisProcedencia, existingCopies);
			copy.ContratosCompraCollectionGetByIdPaisProcedencia2 = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdPaisProcedencia2, existingCopies);
			copy.DomiciliosCollection = (TList<Domicilios>) MakeCopyOf(this.DomiciliosCollection, existingCopies);
			copy.ContratosCollectionGetByIdPaisEnvio = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdPaisEnvio, existingCopies);
			copy.PedidosCompraCollectionGetByIdPaisProcedencia = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdPaisProcedencia, existingCopies);
			copy.MunicipiosCollection = (TList<Municipios>) MakeCopyOf(this.MunicipiosCollection, existingCopies);
			copy.ContratosCollectionGetByIdPais = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdPais, existingCopies);
			copy.FacturaCompraCollection = (TList<FacturaCompra>) MakeCopyOf(this.FacturaCompraCollection, existingCopies);
			copy.AlbaranCompraCollectionGetByIdPais = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdPais, existingCopies);
			copy.TransporteCollectionGetByIdPais = (TList<Transporte>) MakeCopyOf(this.TransporteCollectionGetByIdPais, existingCopies);
			copy.TransporteCollectionGetByIdPaisEnvio = (TList<Transporte>) MakeCopyOf(this.TransporteCollectionGetByIdPaisEnvio, existingCopies);
			copy.AlbaranesCollectionGetByIdPaisEnvio = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollectionGetByIdPaisEnvio, existingCopies);
			copy.OfertasCollection = (TList<Ofertas>) MakeCopyOf(this.OfertasCollection, existingCopies);
			copy.ProvinciasCollection = (TList<Provincias>) MakeCopyOf(this.ProvinciasCollection, existingCopies);
			copy.PedidosCompraCollectionGetByIdPais = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdPais, existingCopies);
			copy.AlmacenCollection = (TList<Almacen>) MakeCopyOf(this.AlmacenCollection, existingCopies);
			copy.CuentasBancariasCollection = (TList<CuentasBancarias>) MakeCopyOf(this.CuentasBancariasCollection, existingCopies);
			copy.AlbaranCompraCollectionGetByIdPaisEnvio = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdPaisEnvio, existingCopies);
			copy.AlbaranCompraCollectionGetByIdPaisProcedencia = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollectionGetByIdPaisProcedencia, existingCopies);
			copy.PedidosCollectionGetByIdPais = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdPais, existingCopies);
			copy.EmpresasCollection = (TList<Empresas>) MakeCopyOf(this.EmpresasCollection, existingCopies);
			copy.PedidosCollectionGetByIdPaisEnvio = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdPaisEnvio, existingCopies);
			copy.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais = (TList<GrupoPais>) MakeCopyOf(this.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais, existingCopies);
			copy.RepresentantesCollection = (TList<Representantes>) MakeCopyOf(this.RepresentantesCollection, existingCopies);
			copy.CalendarioCollection = (TList<Calendario>) MakeCopyOf(this.CalendarioCollection, existingCopies);
			copy.TransportistasCollection = (TList<Transportistas>) MakeCopyOf(this.TransportistasCollection, existingCopies);
			copy.EmpleadosCollection = (TList<Empleados>) MakeCopyOf(this.EmpleadosCollection, existingCopies);
			copy.ImportacionAEATCollection = (TList<ImportacionAEAT>) MakeCopyOf(this.ImportacionAEATCollection, existingCopies);
			copy.ClientesCollectionGetByIdPaisFactura = (TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdPaisFactura, existingCopies);
			copy.FacturasCollectionGetByIdPais = (TList<Facturas>) MakeCopyOf(this.FacturasCollectionGetByIdPais, existingCopies);
			copy.PedidosCompraCollectionGetByIdPaisEnvio = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdPaisEnvio, existingCopies);
			copy.LineaGrupoPaisCollection = (TList<LineaGrupoPais>) MakeCopyOf(this.LineaGrupoPaisCollection, existingCopies);
			copy.ProveedorCollection = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollection, existingCopies);
			copy.ContratosCompraCollectionGetByIdPais = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollectionGetByIdPais, existingCopies);
			copy.ContactosCollection = (TList<Contactos>) MakeCopyOf(this.ContactosCollection, existingCopies);
			copy.ClientesCollectionGetByIdPais = (TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdPais, existingCopies);
			copy.PedidosCompraCollectionGetByIdPaisProcedencia2 = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollectionGetByIdPaisProcedencia2, existingCopies);
			copy.AlbaranesCollectionGetByIdPais = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollectionGetByIdPais, existingCopies);
			// Copied after all setters have run, so the copy ends in the same state as the source,
			// for example Changed rather than the Added it started with.
			copy.EntityState = this.EntityState;
			// Events are switched back on only once every value and list is in place.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// Returns a copy of the <see cref="Paises"/> instance and optional all it's children and grandchildren.
		/// </summary>
		/// <returns>Copy of the <see cref="Paises"/> instance.</returns>
		public virtual Paises Copy()
		{
			// Starts a new graph copy; Copy creates the empty dictionary itself.
			return Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the <see cref="Paises"/> instance and optional all it's children and grandchildren.
		/// </summary>
		/// <returns>Copy of the <see cref="Paises"/> instance.</returns>
		public object Clone() 
		{ 
			// Same result as Copy(), typed as object for ICloneable.
			return Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the <see cref="Paises"/> instance and optional all it's children and grandchildren.
		/// </summary>
		/// <returns>Copy of the <see cref="Paises"/> instance.</returns>
		/// <param name="existingCopies">General purpose name/value List that may contain existing copies already made of objects.</param>
		public object Clone(System.Collections.IDictionary existingCopies) 
		{ 
			// Entry point used when this entity is reached during another object's copy, so the
			// caller's dictionary of finished copies is shared.
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Used to make a clone of part, this typically means lists, subclasses, etc.
		/// </summary>
		/// <param name="x">Original Object.</param>
		/// <returns>Clone Object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null, so optional parts can be copied without a check at each
			// call site.
			if (x == null)
				return null;
			
			if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
			
			// An object without ICloneable raises an exception rather than being shared between
			// the original and the copy.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Used to make a clone of part, this typically means lists, subclasses, etc.
		/// </summary>
		/// <param name="x">Original Object.</param>
		/// <param name="existingCopies">General purpose name/value List that may contain existing copies already made of objects.</param>
		/// <returns>Clone Object.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is tried first because it receives the shared dictionary; the plain
			// ICloneable fallback gets no dictionary, so objects below it do not see copies
			// already made here.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			
			if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion
		
		#region DeepCopy
		/// <summary>
		/// A simple deep copy helper that uses .Net serialization to
		/// make a copy of a <see cref="Paises"/>.
		/// </summary>
		public virtual Paises DeepCopy()
		{
			return EntityHelper.Clone<Paises>(this as Paises);	
		}
		#endregion

		#region Changed Event Handler
		/// <summary>
		/// Cancels the pending edit and restores the original data values.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first, so backupData and inTxn are cleared
			// before the data is replaced.
			IEditableObject obj = this;
			obj.CancelEdit();
			entityData = null;
			
			// With a snapshot, the live data becomes a clone of it, including the EntityState
			// stored when the snapshot was taken. The snapshot itself stays, so CancelChanges can
			// be called again later.
			if (_originalData != null)
			{
				entityData = (PaisesBase.PaisesEntityData) this._originalData.Clone() as PaisesBase.PaisesEntityData;
			} 
			else 
			{
				// Without a snapshot there is nothing to go back to: every column returns to its
				// default, the related lists are dropped, and the state becomes Added.
				entityData = new PaisesBase.PaisesEntityData();
			}
		}
		
		#endregion Changed Event Handler

		#region Changed Methods

		/// <summary>
		/// Accepts the changes and keeps a copy of the current data as the original values.
		/// </summary>
		public override void AcceptChanges()
		{				
			// The base class runs first and the snapshot is taken afterwards, so the snapshot
			// records entityData as the base left it, including any state change the base makes.
			base.AcceptChanges();
			_originalData = null;
			// A clone rather than the same reference, so later edits to entityData do not alter
			// the snapshot.
			_originalData = (PaisesBase.PaisesEntityData) this.entityData.Clone() as PaisesBase.PaisesEntityData;
		}
		
		/// <summary>
		/// Determines whether the specific property is Changed from original.
		/// </summary>
		/// <param name="column">The PaisesColumn property.</param>
		/// <returns>
		/// 	<c>true</c> if property is changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(PaisesColumn column)
		{
			// No snapshot yet means every column counts as changed. For example, right after
			// construction IsPropertyChanged(PaisesColumn.Pais) returns true even though Pais is
			// still null.
			if (this._originalData == null)
				return true;
			// Each case compares the live value with the snapshot value; strings compare by
			// content and nullable numbers by value, so a null against a null reports no change.
			switch(column)
			{
				case PaisesColumn.IdPais:
				{
					return this.entityData.IdPais != this._originalData.IdPais;
				}
				case PaisesColumn.Pais:
				{
					return this.entityData.Pais != this._originalData.Pais;
				}
				case PaisesColumn.PrefijoTelefono:
				{
					return this.entityData.PrefijoTelefono != this._originalData.PrefijoTelefono;
				}
				case PaisesColumn.DiferenciaHoraria:
				{
					return this.entityData.DiferenciaHoraria != this._originalData.DiferenciaHoraria;
				}
				case PaisesColumn.IdContinente:
				{
					return this.entityData.IdContinente != this._originalData.IdContinente;
				}
				case PaisesColumn.Intrastat:
				{
					return this.entityData.Intrastat != this._originalData.Intrastat;
				}
				case PaisesColumn.SujetoRPAImport:
				{
					return this.entityData.SujetoRPAImport != this._originalData.SujetoRPAImport;
				}
				case PaisesColumn.SujetoRPAExport:
				{
					return this.entityData.SujetoRPAExport != this._originalData.SujetoRPAExport;
				}
				case PaisesColumn.PorcentajeGastosAranceles:
				{
					return this.entityData.PorcentajeGastosAranceles != this._originalData.PorcentajeGastosAranceles;
				}
				case PaisesColumn.IVAVIES:
				{
					return this.entityData.IVAVIES != this._originalData.IVAVIES;
				}
				// Reached only for a value outside the ten known columns, and only when a snapshot
				// exists.
				default:
					return false;
			}
		}
	
		/// <summary>
		/// Has this entity changed any of it's data values?
		/// </summary>
		/// <returns>true if any data has changed.</returns>
		public bool HasDataChanged()
		{
			// Each line uses ||, so once one column differs the remaining comparisons are skipped.
			bool result = false;
			// Same rule as IsPropertyChanged: without an AcceptChanges snapshot the answer is
			// always true.
			if (this._originalData == null)
				return true;
			result = result || this.entityData.IdPais != this._originalData.IdPais;
			result = result || this.entityData.Pais != this._originalData.Pais;
			result = result || this.entityData.PrefijoTelefono != this._originalData.PrefijoTelefono;
			result = result || this.entityData.DiferenciaHoraria != this._originalData.DiferenciaHoraria;
			result = result || this.entityData.IdContinente != this._originalData.IdContinente;
			result = result || this.entityData.Intrastat != this._originalData.Intrastat;
			result = result || this.entityData.SujetoRPAImport != this._originalData.SujetoRPAImport;
			result = result || this.entityData.SujetoRPAExport != this._originalData.SujetoRPAExport;
			result = result || this.entityData.PorcentajeGastosAranceles != this._originalData.PorcentajeGastosAranceles;
			// OriginalIdPais, EntityState and the related lists are not compared, so a change to
			// only those leaves the result false.
			result = result || this.entityData.IVAVIES != this._originalData.IVAVIES;
			return result;
		}	
	
		/// <summary>
		/// Returns the original values for the entity.
		/// </summary>
		public Paises GetOriginalEntity()
		{
			// From the snapshot, only the ten column values are rebuilt, into a new entity in
			// EntityState.Added with no related lists; without a snapshot the result is a full
			// Clone of the current entity, with lists and state.
			if (this._originalData != null)
				return PaisesBase.CreatePaises(_originalData.IdPais, _originalData.Pais, _originalData.PrefijoTelefono, _originalData.DiferenciaHoraria, _originalData.IdContinente, _originalData.Intrastat, _originalData.SujetoRPAImport, _originalData.SujetoRPAExport, _originalData.PorcentajeGastosAranceles, _originalData.IVAVIES);			
			else
				return (Paises) this.Clone();
		}
		#endregion Changed Methods

		#region Equals Methods

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The Object to compare with the current Object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified Object is equal to the current Object; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this entity; any PaisesBase,
			// subclasses included, is compared by its column values.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is PaisesBase)
				return ValueEquals(this, (PaisesBase) Object1);
			else
				return false;		
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// XOR of hashes of the same ten columns that ValueEquals compares. Null strings and
			// empty nullables hash as the empty string, and nullable numbers hash through their
			// text, so DiferenciaHoraria 5 contributes the hash of "5". The hash changes whenever
			// a column changes.
			return 
				((this.IdPais == null) ? string.Empty : this.IdPais).GetHashCode() ^ 
				(this.Pais == null ? string.Empty : this.Pais.ToString()).GetHashCode() ^ 
				(this.PrefijoTelefono == null ? string.Empty : this.PrefijoTelefono.ToString()).GetHashCode() ^ 
				(!this.DiferenciaHoraria.HasValue ? string.Empty : this.DiferenciaHoraria.ToString()).GetHashCode() ^ 
				(!this.IdContinente.HasValue ? string.Empty : this.IdContinente.ToString()).GetHashCode() ^ 
				this.Intrastat.GetHashCode() ^ 
				this.SujetoRPAImport.GetHashCode() ^ 
				this.SujetoRPAExport.GetHashCode() ^ 
				(!this.PorcentajeGastosAranceles.HasValue ? string.Empty : this.PorcentajeGastosAranceles.ToString()).GetHashCode() ^ 
				(this.IVAVIES == null ? string.Empty : this.IVAVIES.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="toObject">The Paises to compare with the current Object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified Object is equal to the current Object; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(PaisesBase toObject)
		{
			// Null is never equal; any other argument is compared by value, not by reference.
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);			
		}
		
		/// <summary>
		/// Determines whether Values of the specified PaisesBase objects are equal.
		/// </summary>
		/// <param name="Object1">The first PaisesBase to compare.</param>
		/// <param name="Object2">The second PaisesBase to compare.</param>
		/// <returns>
		/// 	<c>true</c> if the specified Object is equal to the current Object; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(PaisesBase Object1, PaisesBase Object2)
		{
			// Two null references are equal; the ^ below is true only when exactly one side is
			// null, which makes the result false.
			if (Object1 == null && Object2 == null)
				return true;
			if (Object1 == null ^ Object2 == null)
				return false;
			
			// Every column is compared even after a difference is found; the flag only ever goes
			// from true to false.
			bool equal = true;
			if (Object1.IdPais != Object2.IdPais)
				equal = false;
			// For each nullable column, two values are compared by content, one null against one
			// value differs, and two nulls match, so Pais null on both sides keeps the result
			// true.
			if (Object1.Pais != null && Object2.Pais != null)
			{
				if (Object1.Pais != Object2.Pais)
					equal = false;
			}
			else if (Object1.Pais == null ^ Object2.Pais == null)
			{
				equal = false;
			}
			if (Object1.PrefijoTelefono != null && Object2.PrefijoTelefono != null)
			{
				if (Object1.PrefijoTelefono != Object2.PrefijoTelefono)
					equal = false;
			}
			else if (Object1.PrefijoTelefono == null ^ Object2.PrefijoTelefono == null)
			{
				equal = false;
			}
			if (Object1.DiferenciaHoraria != null && Object2.DiferenciaHoraria != null)
			{
				if (Object1.DiferenciaHoraria != Object2.DiferenciaHoraria)
					equal = false;
			}
			else if (Object1.DiferenciaHoraria == null ^ Object2.DiferenciaHoraria == null)
			{
				equal = false;
			}
			if (Object1.IdContinente != null && Object2.IdContinente != null)
			{
				if (Object1.IdContinente != Object2.IdContinente)
					equal = false;
			}
			else if (Object1.IdContinente == null ^ Object2.IdContinente == null)
			{
				equal = false;
			}
			// Non-nullable columns are compared directly.
			if (Object1.Intrastat != Object2.Intrastat)
				equal = false;
			if (Object1.SujetoRPAImport != Object2.SujetoRPAImport)
				equal = false;
			if (Object1.SujetoRPAExport != Object2.SujetoRPAExport)
				equal = false;
			if (Object1.PorcentajeGastosAranceles != null && Object2.PorcentajeGastosAranceles != null)
			{
				if (Object1.PorcentajeGastosAranceles != Object2.PorcentajeGastosAranceles)
					equal = false;
			}
			else if (Object1.PorcentajeGastosAranceles == null ^ Object2.PorcentajeGastosAranceles == null)
			{
				equal = false;
			}
			if (Object1.IVAVIES != null && Object2.IVAVIES != null)
			{
				if (Object1.IVAVIES != Object2.IVAVIES)
					equal = false;
			}
			else if (Object1.IVAVIES == null ^ Object2.IVAVIES == null)
			{
				equal = false;
			}
			return equal;
		}
		#endregion Equals Methods

		#region IDisposable Members
		
		///<summary>
		///Get/Set the site associated with the component.
		///</summary>
		///<value>See parent.</value>
		/// <exclude/>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site 
		{ 
			get { return this._site; } 
			set { this._site = value; } 
		} //end Site
		
		/// <summary>
		/// Occurs when the entity has been disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Call Dispose to free resources explicitly.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed is raised, so a handler sees an entity that
			// is no longer attached to a list.
			this.parentCollection = null;
			Dispose(true);
			
			// Suppress finalization.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Dispose managed/unmanaged objects.
		/// </summary>
		/// <param name="disposing">Dispose managed and unmanaged objects.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path where disposing is true; this class
			// holds nothing else to release.
			if (disposing)
			{
				// Fire the disposed event to notify clients this object
				// has been disposed.
				EventHandler evt = Disposed;
				if (evt != null) evt(this, EventArgs.Empty);
			}
		}
		#endregion


		#region Properties Methods

		#region EntityId

		/// <summary>
		/// Gets or sets the EntityId property.
		/// </summary>
		[XmlIgnore()]
		public virtual PaisesKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity, so EntityId never returns null
				// and the IdPais setter can always write into it.
				if (_entityId == null)
				{
					_entityId = new PaisesKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key assigned from outside is pointed at this entity; assigning null clears the
				// cache, and the next read builds a new key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion

		#region EntityState
		/// <summary>
		/// Gets or sets the <see cref="EntityState"/> for this entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			// The state is kept in entityData, so whenever CancelEdit or CancelChanges swaps
			// entityData the state changes with it.
			get { return this.entityData.EntityState; }
			set{ this.entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore()]
		public override String EntityTrackingKey
		{
			get
			{
				// Built once as "Paises", a bar and the IdPais text, so IdPais "ABC" gives
				// "Paises|ABC"; later changes to IdPais do not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Paises").Append("|").Append( IdPais.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null assignments are ignored, so the cached key cannot be cleared to be rebuilt
				// from IdPais.
				if (value != null)
					this.entityTrackingKey = value;
			}
			
		}
		#endregion

		#endregion

		#region Table Type struct

		/// <summary>
		/// Multi-line dump: the runtime type name ({11}) comes first, then one line per column
		/// starting with a dash, each line ended by Environment.NewLine ({10}); null columns print
		/// as empty text.
		/// </summary>
		public override string ToString()
		{
			return
				string.Format(System.Globalization.CultureInfo.InvariantCulture
				, "{11}{10}- IdPais: {0}{10}- Pais: {1}{10}- PrefijoTelefono: {2}{10}- DiferenciaHoraria: {3}{10}- IdContinente: {4}{10}- Intrastat: {5}{10}- SujetoRPAImport: {6}{10}- SujetoRPAExport: {7}{10}- PorcentajeGastosAranceles: {8}{10}- IVAVIES: {9}{10}"
				, this.IdPais
				, this.Pais == null ? string.Empty : this.Pais.ToString()
				, this.PrefijoTelefono == null ? string.Empty : this.PrefijoTelefono.ToString()
				, !this.DiferenciaHoraria.HasValue ? string.Empty : this.DiferenciaHoraria.ToString()
				, !this.IdContinente.HasValue ? string.Empty : this.IdContinente.ToString()
				, this.Intrastat
				, this.SujetoRPAImport
				, this.SujetoRPAExport
				, !this.PorcentajeGastosAranceles.HasValue ? string.Empty : this.PorcentajeGastosAranceles.ToString()
				, this.IVAVIES == null ? string.Empty : this.IVAVIES.ToString()
				, System.Environment.NewLine
				,GetType());
		}
		
		#region PropertyChanged Event

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(PaisesColumn column)
		{
			// Shorthand that raises ColumnChanging with a null value, which handlers cannot tell
			// apart from a column whose old value was null.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(PaisesColumn column)
		{
			// Shorthand that raises ColumnChanged with a null value; like the full overload, it
			// also notifies the parent list.
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(PaisesColumn column, object value)
		{
			// The setters call this before storing the value, passing the old value; handlers run
			// synchronously, so they still see the old value in the entity.
			if (!this.SuppressEntityEvents)
			{
            	PaisesEventHandler handler = this.ColumnChanging;
            	if(handler != null)
            	{
            		handler(this, new PaisesEventArgs(column, value));
            	}
			}
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(PaisesColumn column, object value)
		{
			// Raised after the value is stored; it then notifies the parent list through
			// OnEntityChanged, which applies its own checks.
			if (!this.SuppressEntityEvents)
			{
			PaisesEventHandler handler = this.ColumnChanged;
            	if(handler != null)
            	{
            		handler(this, new PaisesEventArgs(column, value));
				}
				// Runs whether or not a ColumnChanged handler is attached, so the parent list
				// still hears about the change.
				OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		/// Gets the original data values of the entity.
		/// </summary>
		[Browsable(false)]
		public PaisesBase.PaisesEntityData OriginalData
		{
			// Null until AcceptChanges. The live snapshot object is returned, not a copy, so
			// changes made through it alter what CancelChanges and the change checks compare
			// against.
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		/// <summary>
		/// Represents the entity data.
		/// </summary>
		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		public class PaisesEntityData : System.ICloneable, ICloneableEx
		{
			#region EntityState
			/// <summary>
			/// Gets or sets the <see cref="EntityState"/> for the <see cref="Paises"/> object.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState;}
				set { currentEntityState = value; }
			}
			/// <summary>
			/// A new data object starts as Added; the constructors and CancelChanges without a
			/// snapshot rely on this default.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion

			/// <see cref="Paises.IdPais"/>
			public System.String IdPais;
			/// <see cref="Paises.OriginalIdPais"/>
			public System.String OriginalIdPais;
			/// <see cref="Paises.Pais"/>
			public System.String Pais = null;
			/// <see cref="Paises.PrefijoTelefono"/>
			public System.String PrefijoTelefono = null;
			/// <see cref="Paises.DiferenciaHoraria"/>
			public System.Nullable<System.Int32> DiferenciaHoraria = null;
			/// <see cref="Paises.IdContinente"/>
			public System.Nullable<System.Int32> IdContinente = null;
			/// <see cref="Paises.Intrastat"/>
			public System.Boolean Intrastat = false;
			/// <see cref="Paises.SujetoRPAImport"/>
			public System.Int32 SujetoRPAImport = 0;
			/// <see cref="Paises.SujetoRPAExport"/>
			public System.Int32 SujetoRPAExport = 0;
			/// <see cref="Paises.PorcentajeGastosAranceles"/>
			public System.Nullable<System.Decimal> PorcentajeGastosAranceles = null;
			/// <see cref="Paises.IVAVIES"/>
			public System.String IVAVIES = null;
			
			
			/// <summary>
			/// Holds the related Continente; the no-argument Clone copies it only when it is set.
			/// </summary>
			private Continente _idContinenteSource = null;
			 
			[Browsable(false),XmlIgnore()]
			public virtual Continente IdContinenteSource
			{
				get
				{
					return this._idContinenteSource;
				}
				set
				{
					this._idContinenteSource = value;
				}
			}
			
			
			/// <summary>
			/// Each list below is backed by a private field that stays null until its getter is
			/// first read; the getter then stores a new empty TList. The setter accepts null, which
			/// makes the next read create a fresh empty list.
			/// </summary>
			private TList<Muestra> _muestraIdPaisEnvio;
			public TList<Muestra> MuestraCollection
			{
                get
				{
					if ( _muestraIdPaisEnvio == null )
					{
						_muestraIdPaisEnvio = new TList<Muestra>();
					}
					
                    return _muestraIdPaisEnvio;
                }
				set	{ _muestraIdPaisEnvio = value; }
            }
			
			
			private TList<AlbaranCompra> _albaranCompraIdPaisProcedencia2GetByIdPaisProcedencia2;
			public TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPaisProcedencia2
			{
                get
				{
					if ( _albaranCompraIdPaisProcedencia2GetByIdPaisProcedencia2 == null )
					{
						_albaranCompraIdPaisProcedencia2GetByIdPaisProcedencia2 = new TList<AlbaranCompra>();
					}
					
                    return _albaranCompraIdPaisProcedencia2GetByIdPaisProcedencia2;
                }
				set	{ _albaranCompraIdPaisProcedencia2GetByIdPaisProcedencia2 = value; }
            }
			
			
			private TList<ContratosCompra> _contratosCompraIdPaisEnvioGetByIdPaisEnvio;
			public TList<ContratosCompra> ContratosCompraCollectionGetByIdPaisEnvio
			{
                get
				{
					if ( _contratosCompraIdPaisEnvioGetByIdPaisEnvio == null )
					{
						_contratosCompraIdPaisEnvioGetByIdPaisEnvio = new TList<ContratosCompra>();
					}
					
                    return _contratosCompraIdPaisEnvioGetByIdPaisEnvio;
                }
				set	{ _contratosCompraIdPaisEnvioGetByIdPaisEnvio = value; }
            }
			
			
			private TList<Facturas> _facturasIdPaisGetByIdPaisFactura;
			public TList<Facturas> FacturasCollectionGetByIdPaisFactura
			{
                get
				{
					if ( _facturasIdPaisGetByIdPaisFactura == null )
					{
						_facturasIdPaisGetByIdPaisFactura = new TList<Facturas>();
					}
					
                    return _facturasIdPaisGetByIdPaisFactura;
                }
				set	{ _facturasIdPaisGetByIdPaisFactura = value; }
            }
			
			
			private TList<GPGranja> _gPGranjaIdPais;
			public TList<GPGranja> GPGranjaCollection
			{
                get
				{
					if ( _gPGranjaIdPais == null )
					{
						_gPGranjaIdPais = new TList<GPGranja>();
					}
					
                    return _gPGranjaIdPais;
                }
				set	{ _gPGranjaIdPais = value; }
            }
			
			
			private TList<ContratosCompra> _contratosCompraIdPaisProcedenciaGetByIdPaisProcedencia;
			public TList<ContratosCompra> ContratosCompraCollectionGetByIdPaisProcedencia
			{
                get
				{
					if ( _contratosCompraIdPaisProcedenciaGetByIdPaisProcedencia == null )
					{
						_contratosCompraIdPaisProcedenciaGetByIdPaisProcedencia = new TList<ContratosCompra>();
					}
					
                    return _contratosCompraIdPaisProcedenciaGetByIdPaisProcedencia;
                }
				set	{ _contratosCompraIdPaisProcedenciaGetByIdPaisProcedencia = value; }
            }
			
			
			private TList<ContratosCompra> _contratosCompraIdPaisProcedencia2GetByIdPaisProcedencia2;
			public TList<ContratosCompra> ContratosCompraCollectionGetByIdPaisProcedencia2
			{
                get
				{
					if ( _contratosCompraIdPaisProcedencia2GetByIdPaisProcedencia2 == null )
					{
						_contratosCompraIdPaisProcedencia2GetByIdPaisProcedencia2 = new TList<ContratosCompra>();
					}
					
                    return _contratosCompraIdPaisProcedencia2GetByIdPaisProcedencia2;
                }
				set	{ _contratosCompraIdPaisProcedencia2GetByIdPaisProcedencia2 = value; }
            }
			
			
			private TList<Domicilios> _domiciliosIdPais;
			public TList<Domicilios> DomiciliosCollection
			{
                get
				{
					if ( _domiciliosIdPais == null )
					{
						_domiciliosIdPais = new TList<Domicilios>();
					}
					
                    return _domiciliosIdPais;
                }
				set	{ _domiciliosIdPais = value; }
            }
			
			
			private TList<Contratos> _contratosIdPaisEnvioGetByIdPaisEnvio;
			public TList<Contratos> ContratosCollectionGetByIdPaisEnvio
			{
                get
				{
					if ( _contratosIdPaisEnvioGetByIdPaisEnvio == null )
					{
						_contratosIdPaisEnvioGetByIdPaisEnvio = new TList<Contratos>();
					}
					
                    return _contratosIdPaisEnvioGetByIdPaisEnvio;
                }
				set	{ _contratosIdPaisEnvioGetByIdPaisEnvio = value; }
            }
			
			
			private TList<PedidosCompra> _pedidosCompraIdPaisProcedenciaGetByIdPaisProcedencia;
			public TList<PedidosCompra> PedidosCompraCollectionGetByIdPaisProcedencia
			{
                get
				{
					if ( _pedidosCompraIdPaisProcedenciaGetByIdPaisProcedencia == null )
					{
						_pedidosCompraIdPaisProcedenciaGetByIdPaisProcedencia = new TList<PedidosCompra>();
					}
					
                    return _pedidosCompraIdPaisProcedenciaGetByIdPaisProcedencia;
                }
				set	{ _pedidosCompraIdPaisProcedenciaGetByIdPaisProcedencia = value; }
            }
			
			
			private TList<Municipios> _municipiosIdPais;
			public TList<Municipios> MunicipiosCollection
			{
                get
				{
					if ( _municipiosIdPais == null )
					{
						_municipiosIdPais = new TList<Municipios>();
					}
					
                    return _municipiosIdPais;
                }
				set	{ _municipiosIdPais = value; }
            }
			
			
			/// <summary>
			/// Field names do not always match their property: this one backs
			/// ContratosCollectionGetByIdPais, while the Envio list uses
			/// _contratosIdPaisEnvioGetByIdPaisEnvio.
			/// </summary>
			private TList<Contratos> _contratosIdPaisEnvioGetByIdPais;
			public TList<Contratos> ContratosCollectionGetByIdPais
			{
                get
				{
					if ( _contratosIdPaisEnvioGetByIdPais == null )
					{
						_contratosIdPaisEnvioGetByIdPais = new TList<Contratos>();
					}
					
                    return _contratosIdPaisEnvioGetByIdPais;
                }
				set	{ _contratosIdPaisEnvioGetByIdPais = value; }
            }
			
			
			private TList<FacturaCompra> _facturaCompraIdPaisFactura;
			public TList<FacturaCompra> FacturaCompraCollection
			{
                get
				{
					if ( _facturaCompraIdPaisFactura == null )
					{
						_facturaCompraIdPaisFactura = new TList<FacturaCompra>();
					}
					
                    return _facturaCompraIdPaisFactura;
                }
				set	{ _facturaCompraIdPaisFactura = value; }
            }
			
			
			/// <summary>
			/// Backs AlbaranCompraCollectionGetByIdPais despite its name; use the property name
			/// when looking for a list's field.
			/// </summary>
			private TList<AlbaranCompra> _albaranCompraIdPaisProcedencia2GetByIdPais;
			public TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPais
			{
                get
				{
					if ( _albaranCompraIdPaisProcedencia2GetByIdPais == null )
					{
						_albaranCompraIdPaisProcedencia2GetByIdPais = new TList<AlbaranCompra>();
					}
					
                    return _albaranCompraIdPaisProcedencia2GetByIdPais;
                }
				set	{ _albaranCompraIdPaisProcedencia2GetByIdPais = value; }
            }
			
			
			private TList<Transporte> _transporteIdPaisEnvioGetByIdPais;
			public TList<Transporte> TransporteCollectionGetByIdPais
			{
                get
				{
					if ( _transporteIdPaisEnvioGetByIdPais == null )
					{
						_transporteIdPaisEnvioGetByIdPais = new TList<Transporte>();
					}
					
                    return _transporteIdPaisEnvioGetByIdPais;
                }
				set	{ _transporteIdPaisEnvioGetByIdPais = value; }
            }
			
			
			private TList<Transporte> _transporteIdPaisEnvioGetByIdPaisEnvio;
			public TList<Transporte> TransporteCollectionGetByIdPaisEnvio
			{
                get
				{
					if ( _transporteIdPaisEnvioGetByIdPaisEnvio == null )
					{
						_transporteIdPaisEnvioGetByIdPaisEnvio = new TList<Transporte>();
					}
					
                    return _transporteIdPaisEnvioGetByIdPaisEnvio;
                }
				set	{ _transporteIdPaisEnvioGetByIdPaisEnvio = value; }
            }
			
			
			private TList<Albaranes> _albaranesIdPaisEnvioGetByIdPaisEnvio;
			public TList<Albaranes> AlbaranesCollectionGetByIdPaisEnvio
			{
                get
				{
					if ( _albaranesIdPaisEnvioGetByIdPaisEnvio == null )
					{
						_albaranesIdPaisEnvioGetByIdPaisEnvio = new TList<Albaranes>();
					}
					
                    return _albaranesIdPaisEnvioGetByIdPaisEnvio;
                }
				set	{ _albaranesIdPaisEnvioGetByIdPaisEnvio = value; }
            }
			
			
			private TList<Ofertas> _ofertasIdPais;
			public TList<Ofertas> OfertasCollection
			{
                get
				{
					if ( _ofertasIdPais == null )
					{
						_ofertasIdPais = new TList<Ofertas>();
					}
					
                    return _ofertasIdPais;
                }
				set	{ _ofertasIdPais = value; }
            }
			
			
			private TList<Provincias> _provinciasIdPais;
			public TList<Provincias> ProvinciasCollection
			{
                get
				{
					if ( _provinciasIdPais == null )
					{
						_provinciasIdPais = new TList<Provincias>();
					}
					
                    return _provinciasIdPais;
                }
				set	{ _provinciasIdPais = value; }
            }
			
			
			private TList<PedidosCompra> _pedidosCompraIdPaisProcedencia2GetByIdPais;
			public TList<PedidosCompra> PedidosCompraCollectionGetByIdPais
			{
                get
				{
					if ( _pedidosCompraIdPaisProcedencia2GetByIdPais == null )
					{
						_pedidosCompraIdPaisProcedencia2GetByIdPais = new TList<PedidosCompra>();
					}
					
                    return _pedidosCompraIdPaisProcedencia2GetByIdPais;
                }
				set	{ _pedidosCompraIdPaisProcedencia2GetByIdPais = value; }
            }
			
			
			private TList<Almacen> _almacenIdPais;
			public TList<Almacen> AlmacenCollection
			{
                get
				{
					if ( _almacenIdPais == null )
					{
						_almacenIdPais = new TList<Almacen>();
					}
					
                    return _almacenIdPais;
                }
				set	{ _almacenIdPais = value; }
            }
			
			
			private TList<CuentasBancarias> _cuentasBancariasIdPais;
			public TList<CuentasBancarias> CuentasBancariasCollection
			{
                get
				{
					if ( _cuentasBancariasIdPais == null )
					{
						_cuentasBancariasIdPais = new TList<CuentasBancarias>();
					}
					
                    return _cuentasBancariasIdPais;
                }
				set	{ _cuentasBancariasIdPais = value; }
            }
			
			
			private TList<AlbaranCompra> _albaranCompraIdPaisEnvioGetByIdPaisEnvio;
			public TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPaisEnvio
			{
                get
				{
					if ( _albaranCompraIdPaisEnvioGetByIdPaisEnvio == null )
					{
						_albaranCompraIdPaisEnvioGetByIdPaisEnvio = new TList<AlbaranCompra>();
					}
					
                    return _albaranCompraIdPaisEnvioGetByIdPaisEnvio;
                }
				set	{ _albaranCompraIdPaisEnvioGetByIdPaisEnvio = value; }
            }
			
			
			private TList<AlbaranCompra> _albaranCompraIdPaisProcedenciaGetByIdPaisProcedencia;
			public TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPaisProcedencia
			{
                get
				{
					if ( _albaranCompraIdPaisProcedenciaGetByIdPaisProcedencia == null )
					{
						_albaranCompraIdPaisProcedenciaGetByIdPaisProcedencia = new TList<AlbaranCompra>();
					}
					
                    return _albaranCompraIdPaisProcedenciaGetByIdPaisProcedencia;
                }
				set	{ _albaranCompraIdPaisProcedenciaGetByIdPaisProcedencia = value; }
            }
			
			
			private TList<Pedidos> _pedidosIdPaisEnvioGetByIdPais;
			public TList<Pedidos> PedidosCollectionGetByIdPais
			{
                get
				{
					if ( _pedidosIdPaisEnvioGetByIdPais == null )
					{
						_pedidosIdPaisEnvioGetByIdPais = new TList<Pedidos>();
					}
					
                    return _pedidosIdPaisEnvioGetByIdPais;
                }
				set	{ _pedidosIdPaisEnvioGetByIdPais = value; }
            }
			
			
			private TList<Empresas> _empresasIdPais;
			public TList<Empresas> EmpresasCollection
			{
                get
				{
					if ( _empresasIdPais == null )
					{
						_empresasIdPais = new TList<Empresas>();
					}
					
                    return _empresasIdPais;
                }
				set	{ _empresasIdPais = value; }
            }
			
			
			private TList<Pedidos> _pedidosIdPaisEnvioGetByIdPaisEnvio;
			public TList<Pedidos> PedidosCollectionGetByIdPaisEnvio
			{
                get
				{
					if ( _pedidosIdPaisEnvioGetByIdPaisEnvio == null )
					{
						_pedidosIdPaisEnvioGetByIdPaisEnvio = new TList<Pedidos>();
					}
					
                    return _pedidosIdPaisEnvioGetByIdPaisEnvio;
                }
				set	{ _pedidosIdPaisEnvioGetByIdPaisEnvio = value; }
            }
			
			
			/// <summary>
			/// The only backing field here without a leading underscore; it follows the same lazy
			/// pattern.
			/// </summary>
			private TList<GrupoPais> idGrupoPaisGrupoPaisCollectionFromLineaGrupoPais;
			public TList<GrupoPais> IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais
			{
                get
				{
					if ( idGrupoPaisGrupoPaisCollectionFromLineaGrupoPais == null )
					{
						idGrupoPaisGrupoPaisCollectionFromLineaGrupoPais = new TList<GrupoPais>();
					}
					
                    return idGrupoPaisGrupoPaisCollectionFromLineaGrupoPais;
                }
				set	{ idGrupoPaisGrupoPaisCollectionFromLineaGrupoPais = value; }
            }
			
			
			private TList<Representantes> _representantesIdPais;
			public TList<Representantes> RepresentantesCollection
			{
                get
				{
					if ( _representantesIdPais == null )
					{
						_representantesIdPais = new TList<Representantes>();
					}
					
                    return _representantesIdPais;
                }
				set	{ _representantesIdPais = value; }
            }
			
			
			private TList<Calendario> _calendarioIdPais;
			public TList<Calendario> CalendarioCollection
			{
                get
				{
					if ( _calendarioIdPais == null )
					{
						_calendarioIdPais = new TList<Calendario>();
					}
					
                    return _calendarioIdPais;
                }
				set	{ _calendarioIdPais = value; }
            }
			
			
			private TList<Transportistas> _transportistasIdPais;
			public TList<Transportistas> TransportistasCollection
			{
                get
				{
					if ( _transportistasIdPais == null )
					{
						_transportistasIdPais = new TList<Transportistas>();
					}
					
                    return _transportistasIdPais;
                }
				set	{ _transportistasIdPais = value; }
            }
			
			
			private TList<Empleados> _empleadosIdPais;
			public TList<Empleados> EmpleadosCollection
			{
                get
				{
					if ( _empleadosIdPais == null )
					{
						_empleadosIdPais = new TList<Empleados>();
					}
					
                    return _empleadosIdPais;
                }
				set	{ _empleadosIdPais = value; }
            }
			
			
			private TList<ImportacionAEAT> _importacionAEATIdPais;
			public TList<ImportacionAEAT> ImportacionAEATCollection
			{
                get
				{
					if ( _importacionAEATIdPais == null )
					{
						_importacionAEATIdPais = new TList<ImportacionAEAT>();
					}
					
                    return _importacionAEATIdPais;
                }
				set	{ _importacionAEATIdPais = value; }
            }
			
			
			private TList<Clientes> _clientesIdPaisFacturaGetByIdPaisFactura;
			public TList<Clientes> ClientesCollectionGetByIdPaisFactura
			{
                get
				{
					if ( _clientesIdPaisFacturaGetByIdPaisFactura == null )
					{
						_clientesIdPaisFacturaGetByIdPaisFactura = new TList<Clientes>();
					}
					
                    return _clientesIdPaisFacturaGetByIdPaisFactura;
                }
				set	{ _clientesIdPaisFacturaGetByIdPaisFactura = value; }
            }
			
			
			private TList<Facturas> _facturasIdPaisGetByIdPais;
			public TList<Facturas> FacturasCollectionGetByIdPais
			{
                get
				{
					if ( _facturasIdPaisGetByIdPais == null )
					{
						_facturasIdPaisGetByIdPais = new TList<Facturas>();
					}
					
                    return _facturasIdPaisGetByIdPais;
                }
				set	{ _facturasIdPaisGetByIdPais = value; }
            }
			
			
			private TList<PedidosCompra> _pedidosCompraIdPaisEnvioGetByIdPaisEnvio;
			public TList<PedidosCompra> PedidosCompraCollectionGetByIdPaisEnvio
			{
                get
				{
					if ( _pedidosCompraIdPaisEnvioGetByIdPaisEnvio == null )
					{
						_pedidosCompraIdPaisEnvioGetByIdPaisEnvio = new TList<PedidosCompra>();
					}
					
                    return _pedidosCompraIdPaisEnvioGetByIdPaisEnvio;
                }
				set	{ _pedidosCompraIdPaisEnvioGetByIdPaisEnvio = value; }
            }
			
			
			private TList<LineaGrupoPais> _lineaGrupoPaisIdPais;
			public TList<LineaGrupoPais> LineaGrupoPaisCollection
			{
                get
				{
					if ( _lineaGrupoPaisIdPais == null )
					{
						_lineaGrupoPaisIdPais = new TList<LineaGrupoPais>();
					}
					
                    return _lineaGrupoPaisIdPais;
                }
				set	{ _lineaGrupoPaisIdPais = value; }
            }
			
			
			private TList<Proveedor> _proveedorIdPais;
			public TList<Proveedor> ProveedorCollection
			{
                get
				{
					if ( _proveedorIdPais == null )
					{
						_proveedorIdPais = new TList<Proveedor>();
					}
					
                    return _proveedorIdPais;
                }
				set	{ _proveedorIdPais = value; }
            }
			
			
			private TList<ContratosCompra> _contratosCompraIdPaisProcedencia2GetByIdPais;
			public TList<ContratosCompra> ContratosCompraCollectionGetByIdPais
			{
                get
				{
					if ( _contratosCompraIdPaisProcedencia2GetByIdPais == null )
					{
						_contratosCompraIdPaisProcedencia2GetByIdPais = new TList<ContratosCompra>();
					}
					
                    return _contratosCompraIdPaisProcedencia2GetByIdPais;
                }
				set	{ _contratosCompraIdPaisProcedencia2GetByIdPais = value; }
            }
			
			
			private TList<Contactos> _contactosIdPais;
			public TList<Contactos> ContactosCollection
			{
                get
				{
					if ( _contactosIdPais == null )
					{
						_contactosIdPais = new TList<Contactos>();
					}
					
                    return _contactosIdPais;
                }
				set	{ _contactosIdPais = value; }
            }
			
			
			private TList<Clientes> _clientesIdPaisFacturaGetByIdPais;
			public TList<Clientes> ClientesCollectionGetByIdPais
			{
                get
				{
					if ( _clientesIdPaisFacturaGetByIdPais == null )
					{
						_clientesIdPaisFacturaGetByIdPais = new TList<Clientes>();
					}
					
                    return _clientesIdPaisFacturaGetByIdPais;
                }
				set	{ _clientesIdPaisFacturaGetByIdPais = value; }
            }
			
			
			private TList<PedidosCompra> _pedidosCompraIdPaisProcedencia2GetByIdPaisProcedencia2;
			public TList<PedidosCompra> PedidosCompraCollectionGetByIdPaisProcedencia2
			{
                get
				{
					if ( _pedidosCompraIdPaisProcedencia2GetByIdPaisProcedencia2 == null )
					{
						_pedidosCompraIdPaisProcedencia2GetByIdPaisProcedencia2 = new TList<PedidosCompra>();
					}
					
                    return _pedidosCompraIdPaisProcedencia2GetByIdPaisProcedencia2;
                }
				set	{ _pedidosCompraIdPaisProcedencia2GetByIdPaisProcedencia2 = value; }
            }
			
			
			private TList<Albaranes> _albaranesIdPaisEnvioGetByIdPais;
			public TList<Albaranes> AlbaranesCollectionGetByIdPais
			{
                get
				{
					if ( _albaranesIdPaisEnvioGetByIdPais == null )
					{
						_albaranesIdPaisEnvioGetByIdPais = new TList<Albaranes>();
					}
					
                    return _albaranesIdPaisEnvioGetByIdPais;
                }
				set	{ _albaranesIdPaisEnvioGetByIdPais = value; }
            }
				
			#region EntityLinkCloneable

			/// <summary>
			/// Returns a copy of the <see cref="Paises"/> instance.
			/// </summary>
			/// <returns>A new <see cref="Paises"/> instance.</returns>
			public object Clone()
			{
				// Column values are assigned directly, since they are strings and value types,
				// while the Continente and each existing list are cloned. EntityState is copied
				// too, so a clone used as a backup or snapshot restores the state as well.
				PaisesEntityData _entity = new PaisesEntityData();
				_entity.IdPais = this.IdPais;
				_entity.OriginalIdPais = this.OriginalIdPais;
				_entity.Pais = this.Pais;
				_entity.PrefijoTelefono = this.PrefijoTelefono;
				_entity.DiferenciaHoraria = this.DiferenciaHoraria;
				_entity.IdContinente = this.IdContinente;
				_entity.Intrastat = this.Intrastat;
				_entity.SujetoRPAImport = this.SujetoRPAImport;
				_entity.SujetoRPAExport = this.SujetoRPAExport;
				_entity.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
				_entity.IVAVIES = this.IVAVIES;
				// The single-argument MakeCopyOf is used here with no dictionary, so the
				// Continente and each list are cloned through plain ICloneable.Clone.
				if (this.IdContinenteSource != null)
					_entity.IdContinenteSource = PaisesBase.MakeCopyOf(this.IdContinenteSource) as Continente;
				// The backing field is checked rather than the getter, so lists never created stay
				// null in both objects and no empty lists are created on this instance; when the
				// field is set, the getter just returns it.
				if (this._muestraIdPaisEnvio != null)
					_entity.MuestraCollection = (TList<Muestra>)PaisesBase.MakeCopyOf(this.MuestraCollection);
				if (this._albaranCompraIdPaisProcedencia2GetByIdPaisProcedencia2 != null)
					_entity.AlbaranCompraCollectionGetByIdPaisProcedencia2 = (TList<AlbaranCompra>)PaisesBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdPaisProcedencia2);
				if (this._contratosCompraIdPaisEnvioGetByIdPaisEnvio != null)
					_entity.ContratosCompraCollectionGetByIdPaisEnvio = (TList<ContratosCompra>)PaisesBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdPaisEnvio);
				if (this._facturasIdPaisGetByIdPaisFactura != null)
					_entity.FacturasCollectionGetByIdPaisFactura = (TList<Facturas>)PaisesBase.MakeCopyOf(this.FacturasCollectionGetByIdPaisFactura);
				if (this._gPGranjaIdPais != null)
					_entity.GPGranjaCollection = (TList<GPGranja>)PaisesBase.MakeCopyOf(this.GPGranjaCollection);
				if (this._contratosCompraIdPaisProcedenciaGetByIdPaisProcedencia != null)
					_entity.ContratosCompraCollectionGetByIdPaisProcedencia = (TList<ContratosCompra>)PaisesBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdPaisProcedencia);
				if (this._contratosCompraIdPaisProcedencia2GetByIdPaisProcedencia2 != null)
					_entity.ContratosCompraCollectionGetByIdPaisProcedencia2 = (TList<ContratosCompra>)PaisesBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdPaisProcedencia2);
				if (this._domiciliosIdPais != null)
					_entity.DomiciliosCollection = (TList<Domicilios>)PaisesBase.MakeCopyOf(this.DomiciliosCollection);
				if (this._contratosIdPaisEnvioGetByIdPaisEnvio != null)
					_entity.ContratosCollectionGetByIdPaisEnvio = (TList<Contratos>)PaisesBase.MakeCopyOf(this.ContratosCollectionGetByIdPaisEnvio);
				if (this._pedidosCompraIdPaisProcedenciaGetByIdPaisProcedencia != null)
					_entity.PedidosCompraCollectionGetByIdPaisProcedencia = (TList<PedidosCompra>)PaisesBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdPaisProcedencia);
				if (this._municipiosIdPais != null)
					_entity.MunicipiosCollection = (TList<Municipios>)PaisesBase.MakeCopyOf(this.MunicipiosCollection);
				if (this._contratosIdPaisEnvioGetByIdPais != null)
					_entity.ContratosCollectionGetByIdPais = (TList<Contratos>)PaisesBase.MakeCopyOf(this.ContratosCollectionGetByIdPais);
				if (this._facturaCompraIdPaisFactura != null)
					_entity.FacturaCompraCollection = (TList<FacturaCompra>)PaisesBase.MakeCopyOf(this.FacturaCompraCollection);
				if (this._albaranCompraIdPaisProcedencia2GetByIdPais != null)
					_entity.AlbaranCompraCollectionGetByIdPais = (TList<AlbaranCompra>)PaisesBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdPais);
				if (this._transporteIdPaisEnvioGetByIdPais != null)
					_entity.TransporteCollectionGetByIdPais = (TList<Transporte>)PaisesBase.MakeCopyOf(this.TransporteCollectionGetByIdPais);
				if (this._transporteIdPaisEnvioGetByIdPaisEnvio != null)
					_entity.TransporteCollectionGetByIdPaisEnvio = (TList<Transporte>)PaisesBase.MakeCopyOf(this.TransporteCollectionGetByIdPaisEnvio);
				if (this._albaranesIdPaisEnvioGetByIdPaisEnvio != null)
					_entity.AlbaranesCollectionGetByIdPaisEnvio = (TList<Albaranes>)PaisesBase.MakeCopyOf(this.AlbaranesCollectionGetByIdPaisEnvio);
				if (this._ofertasIdPais != null)
					_entity.OfertasCollection = (TList<Ofertas>)PaisesBase.MakeCopyOf(this.OfertasCollection);
				if (this._provinciasIdPais != null)
					_entity.ProvinciasCollection = (TList<Provincias>)PaisesBase.MakeCopyOf(this.ProvinciasCollection);
				if (this._pedidosCompraIdPaisProcedencia2GetByIdPais != null)
					_entity.PedidosCompraCollectionGetByIdPais = (TList<PedidosCompra>)PaisesBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdPais);
				if (this._almacenIdPais != null)
					_entity.AlmacenCollection = (TList<Almacen>)PaisesBase.MakeCopyOf(this.AlmacenCollection);
				if (this._cuentasBancariasIdPais != null)
					_entity.CuentasBancariasCollection = (TList<CuentasBancarias>)PaisesBase.MakeCopyOf(this.CuentasBancariasCollection);
				if (this._albaranCompraIdPaisEnvioGetByIdPaisEnvio != null)
					_entity.AlbaranCompraCollectionGetByIdPaisEnvio = (TList<AlbaranCompra>)PaisesBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdPaisEnvio);
				if (this._albaranCompraIdPaisProcedenciaGetByIdPaisProcedencia != null)
					_entity.AlbaranCompraCollectionGetByIdPaisProcedencia = (TList<AlbaranCompra>)PaisesBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdPaisProcedencia);
				if (this._pedidosIdPaisEnvioGetByIdPais != null)
					_entity.PedidosCollectionGetByIdPais = (TList<Pedidos>)PaisesBase.MakeCopyOf(this.PedidosCollectionGetByIdPais);
				if (this._empresasIdPais != null)
					_entity.EmpresasCollection = (TList<Empresas>)PaisesBase.MakeCopyOf(this.EmpresasCollection);
				if (this._pedidosIdPaisEnvioGetByIdPaisEnvio != null)
					_entity.PedidosCollectionGetByIdPaisEnvio = (TList<Pedidos>)PaisesBase.MakeCopyOf(this.PedidosCollectionGetByIdPaisEnvio);
				if (this.idGrupoPaisGrupoPaisCollectionFromLineaGrupoPais != null)
					_entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais = (TList<GrupoPais>)PaisesBase.MakeCopyOf(this.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais);
				if (this._representantesIdPais != null)
					_entity.RepresentantesCollection = (TList<Representantes>)PaisesBase.MakeCopyOf(this.RepresentantesCollection);
				if (this._calendarioIdPais != null)
					_entity.CalendarioCollection = (TList<Calendario>)PaisesBase.MakeCopyOf(this.CalendarioCollection);
				if (this._transportistasIdPais != null)
					_entity.TransportistasCollection = (TList<Transportistas>)PaisesBase.MakeCopyOf(this.TransportistasCollection);
				if (this._empleadosIdPais != null)
					_entity.EmpleadosCollection = (TList<Empleados>)PaisesBase.MakeCopyOf(this.EmpleadosCollection);
				if (this._importacionAEATIdPais != null)
					_entity.ImportacionAEATCollection = (TList<ImportacionAEAT>)PaisesBase.MakeCopyOf(this.ImportacionAEATCollection);
				if (this._clientesIdPaisFacturaGetByIdPaisFactura != null)
					_entity.ClientesCollectionGetByIdPaisFactura = (TList<Clientes>)PaisesBase.MakeCopyOf(this.ClientesCollectionGetByIdPaisFactura);
				if (this._facturasIdPaisGetByIdPais != null)
					_entity.FacturasCollectionGetByIdPais = (TList<Facturas>)PaisesBase.MakeCopyOf(this.FacturasCollectionGetByIdPais);
				if (this._pedidosCompraIdPaisEnvioGetByIdPaisEnvio != null)
					_entity.PedidosCompraCollectionGetByIdPaisEnvio = (TList<PedidosCompra>)PaisesBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdPaisEnvio);
				if (this._lineaGrupoPaisIdPais != null)
					_entity.LineaGrupoPaisCollection = (TList<LineaGrupoPais>)PaisesBase.MakeCopyOf(this.LineaGrupoPaisCollection);
				if (this._proveedorIdPais != null)
					_entity.ProveedorCollection = (TList<Proveedor>)PaisesBase.MakeCopyOf(this.ProveedorCollection);
				if (this._contratosCompraIdPaisProcedencia2GetByIdPais != null)
					_entity.ContratosCompraCollectionGetByIdPais = (TList<ContratosCompra>)PaisesBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdPais);
				if (this._contactosIdPais != null)
					_entity.ContactosCollection = (TList<Contactos>)PaisesBase.MakeCopyOf(this.ContactosCollection);
				if (this._clientesIdPaisFacturaGetByIdPais != null)
					_entity.ClientesCollectionGetByIdPais = (TList<Clientes>)PaisesBase.MakeCopyOf(this.ClientesCollectionGetByIdPais);
				if (this._pedidosCompraIdPaisProcedencia2GetByIdPaisProcedencia2 != null)
					_entity.PedidosCompraCollectionGetByIdPaisProcedencia2 = (TList<PedidosCompra>)PaisesBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdPaisProcedencia2);
				if (this._albaranesIdPaisEnvioGetByIdPais != null)
					_entity.AlbaranesCollectionGetByIdPais = (TList<Albaranes>)PaisesBase.MakeCopyOf(this.AlbaranesCollectionGetByIdPais);
				// The state is carried over so that BeginEdit backups, AcceptChanges snapshots and
				// CancelChanges restores keep it.
				_entity.EntityState = this.EntityState;
				return _entity;
			}

			/// <summary>
			/// Returns a copy of the <see cref="Paises"/> instance and optional all it's children and grandchildren.
			/// </summary>
			/// <returns>A new <see cref="Paises"/> instance.</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
        		// A caller's dictionary is shared, so objects already copied elsewhere in the
        		// graph are reused; null starts a new map.
        		if (existingCopies == null)
        			existingCopies = new Hashtable();
				PaisesEntityData _entity = new PaisesEntityData();
				_entity.IdPais = this.IdPais;
				_entity.OriginalIdPais = this.OriginalIdPais;
				_entity.Pais = this.Pais;
				_entity.PrefijoTelefono = this.PrefijoTelefono;
				_entity.DiferenciaHoraria = this.DiferenciaHoraria;
				_entity.IdContinente = this.IdContinente;
				_entity.Intrastat = this.Intrastat;
				_entity.SujetoRPAImport = this.SujetoRPAImport;
				_entity.SujetoRPAExport = this.SujetoRPAExport;
				_entity.PorcentajeGastosAranceles = this.PorcentajeGastosAranceles;
				_entity.IVAVIES = this.IVAVIES;
				// Unlike Clone(), this overload reuses a Continente copy already recorded in the
				// dictionary.
				if (this.IdContinenteSource != null && existingCopies.Contains(this.IdContinenteSource))
					_entity.IdContinenteSource = existingCopies[this.IdContinenteSource] as Continente;
				else 
					_entity.IdContinenteSource = PaisesBase.MakeCopyOf(this.IdContinenteSource, existingCopies) as Continente;
				// Lists are read through their getters here, so each list still null on this
				// instance is first created empty and then copied, and the clone always has every
				// list set.
				_entity.MuestraCollection = (TList<Muestra>)PaisesBase.MakeCopyOf(this.MuestraCollection, existingCopies);
				_entity.AlbaranCompraCollectionGetByIdPaisProcedencia2 = (TList<AlbaranCompra>)PaisesBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdPaisProcedencia2, existingCopies);
				_entity.ContratosCompraCollectionGetByIdPaisEnvio = (TList<ContratosCompra>)PaisesBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdPaisEnvio, existingCopies);
				_entity.FacturasCollectionGetByIdPaisFactura = (TList<Facturas>)PaisesBase.MakeCopyOf(this.FacturasCollectionGetByIdPaisFactura, existingCopies);
				_entity.GPGranjaCollection = (TList<GPGranja>)PaisesBase.MakeCopyOf(this.GPGranjaCollection, existingCopies);
				_entity.ContratosCompraCollectionGetByIdPaisProcedencia = (TList<ContratosCompra>)PaisesBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdPaisProcedencia, existingCopies);
				_entity.ContratosCompraCollectionGetByIdPaisProcedencia2 = (TList<ContratosCompra>)PaisesBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdPaisProcedencia2, existingCopies);
				_entity.DomiciliosCollection = (TList<Domicilios>)PaisesBase.MakeCopyOf(this.DomiciliosCollection, existingCopies);
				_entity.ContratosCollectionGetByIdPaisEnvio = (TList<Contratos>)PaisesBase.MakeCopyOf(this.ContratosCollectionGetByIdPaisEnvio, existingCopies);
				_entity.PedidosCompraCollectionGetByIdPaisProcedencia = (TList<PedidosCompra>)PaisesBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdPaisProcedencia, existingCopies);
				_entity.MunicipiosCollection = (TList<Municipios>)PaisesBase.MakeCopyOf(this.MunicipiosCollection, existingCopies);
				_entity.ContratosCollectionGetByIdPais = (TList<Contratos>)PaisesBase.MakeCopyOf(this.ContratosCollectionGetByIdPais, existingCopies);
				_entity.FacturaCompraCollection = (TList<FacturaCompra>)PaisesBase.MakeCopyOf(this.FacturaCompraCollection, existingCopies);
				_entity.AlbaranCompraCollectionGetByIdPais = (TList<AlbaranCompra>)PaisesBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdPais, existingCopies);
				_entity.TransporteCollectionGetByIdPais = (TList<Transporte>)PaisesBase.MakeCopyOf(this.TransporteCollectionGetByIdPais, existingCopies);
				_entity.TransporteCollectionGetByIdPaisEnvio = (TList<Transporte>)PaisesBase.MakeCopyOf(this.TransporteCollectionGetByIdPaisEnvio, existingCopies);
				_entity.AlbaranesCollectionGetByIdPaisEnvio = (TList<Albaranes>)PaisesBase.MakeCopyOf(this.AlbaranesCollectionGetByIdPaisEnvio, existingCopies);
				_entity.OfertasCollection = (TList<Ofertas>)PaisesBase.MakeCopyOf(this.OfertasCollection, existingCopies);
				_entity.ProvinciasCollection = (TList<Provincias>)PaisesBase.MakeCopyOf(this.ProvinciasCollection, existingCopies);
				_entity.PedidosCompraCollectionGetByIdPais = (TList<PedidosCompra>)PaisesBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdPais, existingCopies);
				_entity.AlmacenCollection = (TList<Almacen>)PaisesBase.MakeCopyOf(this.AlmacenCollection, existingCopies);
				_entity.CuentasBancariasCollection = (TList<CuentasBancarias>)PaisesBase.MakeCopyOf(this.CuentasBancariasCollection, existingCopies);
				_entity.AlbaranCompraCollectionGetByIdPaisEnvio = (TList<AlbaranCompra>)PaisesBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdPaisEnvio, existingCopies);
				_entity.AlbaranCompraCollectionGetByIdPaisProcedencia = (TList<AlbaranCompra>)PaisesBase.MakeCopyOf(this.AlbaranCompraCollectionGetByIdPaisProcedencia, existingCopies);
				_entity.PedidosCollectionGetByIdPais = (TList<Pedidos>)PaisesBase.MakeCopyOf(this.PedidosCollectionGetByIdPais, existingCopies);
				_entity.EmpresasCollection = (TList<Empresas>)PaisesBase.MakeCopyOf(this.EmpresasCollection, existingCopies);
				_entity.PedidosCollectionGetByIdPaisEnvio = (TList<Pedidos>)PaisesBase.MakeCopyOf(this.PedidosCollectionGetByIdPaisEnvio, existingCopies);
				_entity.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais = (TList<GrupoPais>)PaisesBase.MakeCopyOf(this.IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais, existingCopies);
				_entity.RepresentantesCollection = (TList<Representantes>)PaisesBase.MakeCopyOf(this.RepresentantesCollection, existingCopies);
				_entity.CalendarioCollection = (TList<Calendario>)PaisesBase.MakeCopyOf(this.CalendarioCollection, existingCopies);
				_entity.TransportistasCollection = (TList<Transportistas>)PaisesBase.MakeCopyOf(this.TransportistasCollection, existingCopies);
				_entity.EmpleadosCollection = (TList<Empleados>)PaisesBase.MakeCopyOf(this.EmpleadosCollection, existingCopies);
				_entity.ImportacionAEATCollection = (TList<ImportacionAEAT>)PaisesBase.MakeCopyOf(this.ImportacionAEATCollection, existingCopies);
				_entity.ClientesCollectionGetByIdPaisFactura = (TList<Clientes>)PaisesBase.MakeCopyOf(this.ClientesCollectionGetByIdPaisFactura, existingCopies);
				_entity.FacturasCollectionGetByIdPais = (TList<Facturas>)PaisesBase.MakeCopyOf(this.FacturasCollectionGetByIdPais, existingCopies);
				_entity.PedidosCompraCollectionGetByIdPaisEnvio = (TList<PedidosCompra>)PaisesBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdPaisEnvio, existingCopies);
				_entity.LineaGrupoPaisCollection = (TList<LineaGrupoPais>)PaisesBase.MakeCopyOf(this.LineaGrupoPaisCollection, existingCopies);
				_entity.ProveedorCollection = (TList<Proveedor>)PaisesBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
				_entity.ContratosCompraCollectionGetByIdPais = (TList<ContratosCompra>)PaisesBase.MakeCopyOf(this.ContratosCompraCollectionGetByIdPais, existingCopies);
				_entity.ContactosCollection = (TList<Contactos>)PaisesBase.MakeCopyOf(this.ContactosCollection, existingCopies);
				_entity.ClientesCollectionGetByIdPais = (TList<Clientes>)PaisesBase.MakeCopyOf(this.ClientesCollectionGetByIdPais, existingCopies);
				_entity.PedidosCompraCollectionGetByIdPaisProcedencia2 = (TList<PedidosCompra>)PaisesBase.MakeCopyOf(this.PedidosCompraCollectionGetByIdPaisProcedencia2, existingCopies);
				_entity.AlbaranesCollectionGetByIdPais = (TList<Albaranes>)PaisesBase.MakeCopyOf(this.AlbaranesCollectionGetByIdPais, existingCopies);
				// Copied last, as in the no-argument Clone, so the clone keeps the source state.
				_entity.EntityState = this.EntityState;
				return _entity;
			}
			#endregion
		}
		#endregion
		
		#region
		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event of a <see cref="Paises"/>
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
				#endregion  
	} // End Class
} // End namespace
