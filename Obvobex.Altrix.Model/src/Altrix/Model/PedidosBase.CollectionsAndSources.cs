/*
 * Holds the Pedidos entity's child collections, its column-backed data properties and its
 * related-entity references. Every one of these reads and writes a member of the shared entityData
 * object, so the state lives there and not in this class. Collection and related-entity properties
 * are plain pass-throughs: assigning them raises no events and leaves EntityState alone. Each data
 * property setter runs the same steps in order. It returns early on an equal value, calls
 * OnColumnChanging with the old value, stores the new value, moves EntityState from Unchanged to
 * Changed, then calls OnColumnChanged and OnPropertyChanged.
 */
#region using

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An object representation of the 'Pedidos' table.<br/>
	///</summary>
	public abstract partial class PedidosBase : EntityBase, Obvobex.Altrix.Model.IPedidos, System.ICloneable
	{		
		#region Collections

		/// <summary>
		/// Bindable(No) keeps this list out of data-binding property lists. The getter returns
		/// whatever entityData.AlbaranesCollection returns, with no tracking added here.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return entityData.AlbaranesCollection; }
			// Assigning replaces the stored list outright. Unlike the data properties below, there
			// is no equality check, no change event and no EntityState update, so swapping a
			// collection does not by itself mark the entity Changed.
			set { entityData.AlbaranesCollection = value; }
		}
		
		/// <summary>
		/// Same pass-through shape as AlbaranesCollection, backed by
		/// entityData.SGAOrdenMovimientoCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
		{
			get { return entityData.SGAOrdenMovimientoCollection; }
			set { entityData.SGAOrdenMovimientoCollection = value; }
		}
		
		/// <summary>
		/// Reads and writes go straight to entityData.GPPesadaSalidaCollection, and replacing it
		/// fires nothing.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get { return entityData.GPPesadaSalidaCollection; }
			set { entityData.GPPesadaSalidaCollection = value; }
		}
		
		/// <summary>
		/// Pass-through to entityData.LineasPedidosCollection; edits to this list are not reported
		/// through OnColumnChanging or OnColumnChanged.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidos> LineasPedidosCollection
		{
			get { return entityData.LineasPedidosCollection; }
			set { entityData.LineasPedidosCollection = value; }
		}
		
		/// <summary>
		/// Pass-through to entityData.GPOrdenProduccionCollection, with the same lack of change
		/// tracking as the other collections.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPOrdenProduccion> GPOrdenProduccionCollection
		{
			get { return entityData.GPOrdenProduccionCollection; }
			set { entityData.GPOrdenProduccionCollection = value; }
		}
		#endregion

		#region Data Properties
			
		/// <summary>
		/// The equality test uses lifted == on a nullable DateTime. Null against null counts as no
		/// change, null against any date counts as a change, and two dates compare by ticks only,
		/// so values differing only in DateTimeKind count as equal.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaDUA
		{
			get { return entityData.FechaDUA; }
			set
			{
				// Assigning the current value again returns here, before any event fires or
				// EntityState is touched.
				if(entityData.FechaDUA == value) return;
				// Called before the store, so it receives the value being replaced rather than the
				// new one.
				OnColumnChanging(PedidosColumn.FechaDUA, entityData.FechaDUA);
				entityData.FechaDUA = value; 			
				// Only Unchanged is promoted; any other state is left as it was. For example, an
				// entity in Changed stays Changed, and an entity in a different state keeps that
				// state.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				// Runs after the store and the state update, so it receives the new value, and any
				// handler reading EntityState already sees Changed.
				OnColumnChanged(PedidosColumn.FechaDUA, entityData.FechaDUA);
				// The literal property name is passed, so renaming the property means updating
				// this string too.
				OnPropertyChanged("FechaDUA");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual decimal DtoVentas
		{
			get { return entityData.DtoVentas; }
			set
			{
				// Decimal == compares numeric value and ignores scale. With 5.0m stored, assigning
				// 5.00m returns here and the stored value keeps its original scale.
				if(entityData.DtoVentas == value) return;
				OnColumnChanging(PedidosColumn.DtoVentas, entityData.DtoVentas);
				entityData.DtoVentas = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.DtoVentas, entityData.DtoVentas);
				OnPropertyChanged("DtoVentas");
			}
		}
			
		/// <summary>
		/// Stored independently of DtoVentas; setting either one does not recompute the other
		/// anywhere in this code.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteDtoVentas
		{
			get { return entityData.ImporteDtoVentas; }
			set
			{
				if(entityData.ImporteDtoVentas == value) return;
				OnColumnChanging(PedidosColumn.ImporteDtoVentas, entityData.ImporteDtoVentas);
				entityData.ImporteDtoVentas = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.ImporteDtoVentas, entityData.ImporteDtoVentas);
				OnPropertyChanged("ImporteDtoVentas");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			set
			{
				// Changing the id does not touch IdSysAlmacenSource. The id and the loaded Almacen
				// object sit in separate entityData members and can disagree until something else
				// reconciles them.
				if(entityData.IdSysAlmacen == value) return;
				OnColumnChanging(PedidosColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
			
		/// <summary>
		/// Kept apart from IdSysAlmacen. Nothing here requires the two to differ, and each one
		/// changing raises its own pair of column events.
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacenDestino
		{
			get { return entityData.IdSysAlmacenDestino; }
			set
			{
				if(entityData.IdSysAlmacenDestino == value) return;
				OnColumnChanging(PedidosColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				entityData.IdSysAlmacenDestino = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				OnPropertyChanged("IdSysAlmacenDestino");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdTarifa
		{
			get { return entityData.IdTarifa; }
			set
			{
				// A nullable long. Replacing 7 with null counts as a change: OnColumnChanging gets
				// 7 and OnColumnChanged gets null.
				if(entityData.IdTarifa == value) return;
				OnColumnChanging(PedidosColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdSeriePedidos
		{
			get { return entityData.IdSeriePedidos; }
			set
			{
				// String == is ordinal and case-sensitive. Replacing "A" with "a" counts as a
				// change, while assigning an equal string that is a different instance does not.
				if(entityData.IdSeriePedidos == value) return;
				OnColumnChanging(PedidosColumn.IdSeriePedidos, entityData.IdSeriePedidos);
				entityData.IdSeriePedidos = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.IdSeriePedidos, entityData.IdSeriePedidos);
				OnPropertyChanged("IdSeriePedidos");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int EstadoProduccion
		{
			get { return entityData.EstadoProduccion; }
			set
			{
				// Worked case: stored 2 with the entity Unchanged, assign 3.
				// OnColumnChanging(EstadoProduccion, 2) runs, 3 is stored, the state becomes
				// Changed, then OnColumnChanged(EstadoProduccion, 3) and
				// OnPropertyChanged("EstadoProduccion") fire.
				if(entityData.EstadoProduccion == value) return;
				OnColumnChanging(PedidosColumn.EstadoProduccion, entityData.EstadoProduccion);
				entityData.EstadoProduccion = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.EstadoProduccion, entityData.EstadoProduccion);
				OnPropertyChanged("EstadoProduccion");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysFacturaOriginal
		{
			get { return entityData.IdSysFacturaOriginal; }
			set
			{
				// Null assigned when a number is stored, or the reverse, passes this test and runs
				// the full change sequence.
				if(entityData.IdSysFacturaOriginal == value) return;
				OnColumnChanging(PedidosColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
				entityData.IdSysFacturaOriginal = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
				OnPropertyChanged("IdSysFacturaOriginal");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int TipoRectificativa
		{
			get { return entityData.TipoRectificativa; }
			set
			{
				// Any int is accepted; this setter applies no range or value check before storing.
				if(entityData.TipoRectificativa == value) return;
				OnColumnChanging(PedidosColumn.TipoRectificativa, entityData.TipoRectificativa);
				entityData.TipoRectificativa = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.TipoRectificativa, entityData.TipoRectificativa);
				OnPropertyChanged("TipoRectificativa");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual decimal GastosVarios
		{
			get { return entityData.GastosVarios; }
			set
			{
				// Accepts any decimal as given, including negatives. Only exact numeric equality
				// with the stored value skips the update.
				if(entityData.GastosVarios == value) return;
				OnColumnChanging(PedidosColumn.GastosVarios, entityData.GastosVarios);
				entityData.GastosVarios = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.GastosVarios, entityData.GastosVarios);
				OnPropertyChanged("GastosVarios");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Boolean> ValidarCentroProductivo
		{
			get { return entityData.ValidarCentroProductivo; }
			set
			{
				// Three states are possible: null, true and false. Moving between any two of them
				// counts as a change, and null to null does not.
				if(entityData.ValidarCentroProductivo == value) return;
				OnColumnChanging(PedidosColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				entityData.ValidarCentroProductivo = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				OnPropertyChanged("ValidarCentroProductivo");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysCentroProductivo
		{
			get { return entityData.IdSysCentroProductivo; }
			set
			{
				// Updates only the id. IdSysCentroProductivoSource keeps whatever object it held
				// before.
				if(entityData.IdSysCentroProductivo == value) return;
				OnColumnChanging(PedidosColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				entityData.IdSysCentroProductivo = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdentificadorConductor
		{
			get { return entityData.IdentificadorConductor; }
			set
			{
				// Null and non-null values are both stored as given; a null-to-null assignment
				// returns early.
				if(entityData.IdentificadorConductor == value) return;
				OnColumnChanging(PedidosColumn.IdentificadorConductor, entityData.IdentificadorConductor);
				entityData.IdentificadorConductor = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.IdentificadorConductor, entityData.IdentificadorConductor);
				OnPropertyChanged("IdentificadorConductor");
			}
		}
			
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string NombreConductor
		{
			get { return entityData.NombreConductor; }
			set
			{
				// Same change sequence as IdentificadorConductor, reported under the
				// NombreConductor column and property name.
				if(entityData.NombreConductor == value) return;
				OnColumnChanging(PedidosColumn.NombreConductor, entityData.NombreConductor);
				entityData.NombreConductor = value; 			
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					 
				OnColumnChanged(PedidosColumn.NombreConductor, entityData.NombreConductor);
				OnPropertyChanged("NombreConductor");
			}
		}
		#endregion Data Properties

		#region Source Based Properties

		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdSysAlmacen attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			// XmlIgnore makes XmlSerializer skip this reference. Browsable(false) hides it from
			// property grids.
			get { return entityData.IdSysAlmacenSource; }
			// Stores the object only. IdSysAlmacen is not updated, no column event fires and
			// EntityState does not change.
			set { entityData.IdSysAlmacenSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdSysAlmacenDestino attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenDestinoSource
		{
			// Same Almacen type as IdSysAlmacenSource but a separate entityData member, so the
			// origin and destination references are set independently.
			get { return entityData.IdSysAlmacenDestinoSource; }
			set { entityData.IdSysAlmacenDestinoSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdBanco attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Bancos IdBancoSource
		{
			// Plain pass-through to entityData.IdBancoSource; no events are raised on assignment.
			get { return entityData.IdBancoSource; }
			set { entityData.IdBancoSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdSysCentroProductivo attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			// Assigning a CentrosProductivos object here leaves IdSysCentroProductivo unchanged.
			get { return entityData.IdSysCentroProductivoSource; }
			set { entityData.IdSysCentroProductivoSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdCliente attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Clientes IdClienteSource
		{
			// One of two Clientes references; this one is stored in entityData.IdClienteSource.
			get { return entityData.IdClienteSource; }
			set { entityData.IdClienteSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdClienteDestino attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Clientes IdClienteDestinoSource
		{
			// Held separately from IdClienteSource, so setting one customer reference never
			// affects the other.
			get { return entityData.IdClienteDestinoSource; }
			set { entityData.IdClienteDestinoSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdSysContrato attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Contratos IdSysContratoSource
		{
			// Pass-through to entityData.IdSysContratoSource, excluded from XML serialization and
			// binding.
			get { return entityData.IdSysContratoSource; }
			set { entityData.IdSysContratoSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdCuentaBancaria attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual CuentasBancarias IdCuentaBancariaSource
		{
			// Stores the CuentasBancarias object as given, with no change tracking.
			get { return entityData.IdCuentaBancariaSource; }
			set { entityData.IdCuentaBancariaSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdDomicilioEnvio attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Domicilios IdDomicilioEnvioSource
		{
			// First of two Domicilios references, kept in entityData.IdDomicilioEnvioSource.
			get { return entityData.IdDomicilioEnvioSource; }
			set { entityData.IdDomicilioEnvioSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdDomicilioConsignado attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Domicilios IdDomicilioConsignadoSource
		{
			// Independent of IdDomicilioEnvioSource even though both hold Domicilios.
			get { return entityData.IdDomicilioConsignadoSource; }
			set { entityData.IdDomicilioConsignadoSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdResponsableAutorizacion attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Empleados IdResponsableAutorizacionSource
		{
			// Pass-through to entityData.IdResponsableAutorizacionSource.
			get { return entityData.IdResponsableAutorizacionSource; }
			set { entityData.IdResponsableAutorizacionSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdFormaPago attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual FormaPagos IdFormaPagoSource
		{
			// Reads and writes entityData.IdFormaPagoSource with no events.
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdIncidencia attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Incidencia IdIncidenciaSource
		{
			// Pass-through to entityData.IdIncidenciaSource.
			get { return entityData.IdIncidenciaSource; }
			set { entityData.IdIncidenciaSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdIncoterm attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Incoterm IdIncotermSource
		{
			// Pass-through to entityData.IdIncotermSource, hidden from binding and XML output.
			get { return entityData.IdIncotermSource; }
			set { entityData.IdIncotermSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdMoneda attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			// First of two Monedas references, stored in entityData.IdMonedaSource.
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdMonedaComision attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaComisionSource
		{
			// Separate from IdMonedaSource, so the two currency references can hold different
			// objects.
			get { return entityData.IdMonedaComisionSource; }
			set { entityData.IdMonedaComisionSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdPais attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			// Paises reference stored in entityData.IdPaisSource.
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdPaisEnvio attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Paises IdPaisEnvioSource
		{
			// Independent of IdPaisSource; assigning one leaves the other as it was.
			get { return entityData.IdPaisEnvioSource; }
			set { entityData.IdPaisEnvioSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdProyecto attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Proyecto IdProyectoSource
		{
			// Pass-through to entityData.IdProyectoSource.
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdRepresentante attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Representantes IdRepresentanteSource
		{
			// First of two Representantes references, stored in entityData.IdRepresentanteSource.
			get { return entityData.IdRepresentanteSource; }
			set { entityData.IdRepresentanteSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdRepresentante2 attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Representantes IdRepresentante2Source
		{
			// Kept apart from IdRepresentanteSource, with no check that the two differ.
			get { return entityData.IdRepresentante2Source; }
			set { entityData.IdRepresentante2Source = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdRPA attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual RPA IdRPASource
		{
			// Pass-through to entityData.IdRPASource.
			get { return entityData.IdRPASource; }
			set { entityData.IdRPASource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdSeriePedidos attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Series IdSeriePedidosSource
		{
			// Assigning a Series object here does not change IdSeriePedidos or raise its column
			// events.
			get { return entityData.IdSeriePedidosSource; }
			set { entityData.IdSeriePedidosSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdTarifa attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			// Stores the Tarifa object only; IdTarifa keeps its current value.
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the TipoComision attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoComision TipoComisionSource
		{
			// Pass-through to entityData.TipoComisionSource, excluded from XML serialization.
			get { return entityData.TipoComisionSource; }
			set { entityData.TipoComisionSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdTipoTransaccion attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			// Pass-through to entityData.IdTipoTransaccionSource.
			get { return entityData.IdTipoTransaccionSource; }
			set { entityData.IdTipoTransaccionSource = value; }
		}
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdTipoTratamiento attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoTratamiento IdTipoTratamientoSource
		{
			// Pass-through to entityData.IdTipoTratamientoSource.
			get { return entityData.IdTipoTratamientoSource; }
			set { entityData.IdTipoTratamientoSource = value; }
		}
		
		///<summary>
		///
		/// <remarks>
		/// Represents the entity behind the IdTransportista attribute.
		/// </remarks>
		///</summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Transportistas IdTransportistaSource
		{
			// Reads and writes entityData.IdTransportistaSource with no events and no state
			// change, like the other related-entity references.
			get { return entityData.IdTransportistaSource; }
			set { entityData.IdTransportistaSource = value; }
		}	
		#endregion
	} // End Class
} // End Namespace
