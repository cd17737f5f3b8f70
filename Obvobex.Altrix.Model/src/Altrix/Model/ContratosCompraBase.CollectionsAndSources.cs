using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	public abstract partial class ContratosCompraBase : EntityBase, IContratosCompra, System.ICloneable, ICloneableEx, IEntityId<ContratosCompraKey>, System.IComparable
	{		
		/// <summary>
		/// Gets or sets the ProvinciaProcedencia property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ProvinciaProcedencia
		{
			get { return entityData.ProvinciaProcedencia; }
			set
			{
				// The early return keeps a same-value assignment from raising change events or
				// marking an unchanged record as modified. String == compares by value with
				// ordinal comparison, so a new string instance with the same text counts as no
				// change, and a difference only in case counts as a change. Null equals null, so
				// clearing an already-null field does nothing.
				if( entityData.ProvinciaProcedencia == value )
					return; 	
					
				// The changing notification goes out before the assignment so that handlers
				// receive the old value. If this call is moved after the assignment, handlers
				// would only ever see the new value.
				OnColumnChanging(ContratosCompraColumn.ProvinciaProcedencia, entityData.ProvinciaProcedencia);
				entityData.ProvinciaProcedencia = value;
				// Only Unchanged moves to Changed. Added, Deleted or an already Changed record
				// keep their state, so editing a new record does not turn it into an update.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// The changed notification runs after the state update and passes the value now
				// stored, so handlers see the new value and the modified state together.
				OnColumnChanged(ContratosCompraColumn.ProvinciaProcedencia, entityData.ProvinciaProcedencia);
				// The property name string must match the property exactly, or bound controls
				// listening for it will not refresh.
				OnPropertyChanged("ProvinciaProcedencia");
			}
		} //Property ProvinciaProcedencia
		
		/// <summary>
		/// Gets or sets the MunicipioProcedencia property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String MunicipioProcedencia
		{
			get { return entityData.MunicipioProcedencia; }
			set
			{
				if( entityData.MunicipioProcedencia == value )
					return; 	
					
				OnColumnChanging(ContratosCompraColumn.MunicipioProcedencia, entityData.MunicipioProcedencia);
				entityData.MunicipioProcedencia = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.MunicipioProcedencia, entityData.MunicipioProcedencia);
				OnPropertyChanged("MunicipioProcedencia");
			}
		} //Property MunicipioProcedencia
		
		/// <summary>
		/// Gets or sets the IdPaisProcedencia2 property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdPaisProcedencia2
		{
			get { return entityData.IdPaisProcedencia2; }
			set
			{
				if( entityData.IdPaisProcedencia2 == value )
					return; 	
					
				OnColumnChanging(ContratosCompraColumn.IdPaisProcedencia2, entityData.IdPaisProcedencia2);
				entityData.IdPaisProcedencia2 = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdPaisProcedencia2, entityData.IdPaisProcedencia2);
				OnPropertyChanged("IdPaisProcedencia2");
			}
		} //Property IdPaisProcedencia2
		
		/// <summary>
		/// Gets or sets the GastosVarios property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal GastosVarios
		{
			get { return entityData.GastosVarios; }
			set
			{
				// Decimal equality ignores scale, so setting 1.00 over a stored 1.0 counts as no
				// change. Nothing is raised and the new scale is not stored.
				if( entityData.GastosVarios == value )
					return; 	
					
				OnColumnChanging(ContratosCompraColumn.GastosVarios, entityData.GastosVarios);
				entityData.GastosVarios = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.GastosVarios, entityData.GastosVarios);
				OnPropertyChanged("GastosVarios");
			}
		} //Property GastosVarios
		
		/// <summary>
		/// Gets or sets the EsRatio property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean EsRatio
		{
			get { return entityData.EsRatio; }
			set
			{
				if( entityData.EsRatio == value )
					return; 	
					
				OnColumnChanging(ContratosCompraColumn.EsRatio, entityData.EsRatio);
				entityData.EsRatio = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.EsRatio, entityData.EsRatio);
				OnPropertyChanged("EsRatio");
			}
		} //Property EsRatio
		
		/// <summary>
		/// Gets or sets the TipoFijacion property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> TipoFijacion
		{
			get { return entityData.TipoFijacion; }
			set
			{
				// With Nullable<int>, comparing null to null gives true, and comparing null to a
				// value gives false. Clearing an unset field is skipped, while 0 replacing null is
				// a real change.
				if( entityData.TipoFijacion == value )
					return; 	
					
				OnColumnChanging(ContratosCompraColumn.TipoFijacion, entityData.TipoFijacion);
				entityData.TipoFijacion = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.TipoFijacion, entityData.TipoFijacion);
				OnPropertyChanged("TipoFijacion");
			}
		} //Property TipoFijacion
		
		/// <summary>
		/// Gets or sets the Mercado property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> Mercado
		{
			get { return entityData.Mercado; }
			set
			{
				if( entityData.Mercado == value )
					return; 	
					
				OnColumnChanging(ContratosCompraColumn.Mercado, entityData.Mercado);
				entityData.Mercado = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.Mercado, entityData.Mercado);
				OnPropertyChanged("Mercado");
			}
		} //Property Mercado
		
		/// <summary>
		/// Gets or sets the ValidarCentroProductivo property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Boolean> ValidarCentroProductivo
		{
			get { return entityData.ValidarCentroProductivo; }
			set
			{
				// Nullable<bool> has three states. Moving between null and false is a change and
				// is tracked like any other.
				if( entityData.ValidarCentroProductivo == value )
					return; 	
					
				OnColumnChanging(ContratosCompraColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				entityData.ValidarCentroProductivo = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				OnPropertyChanged("ValidarCentroProductivo");
			}
		} //Property ValidarCentroProductivo
		
		/// <summary>
		/// Gets or sets the IdSysCentroProductivo property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysCentroProductivo
		{
			get { return entityData.IdSysCentroProductivo; }
			set
			{
				// This only sets the identifier. IdSysCentroProductivoSource is a separate
				// property and is not synchronized by this setter, so the two can disagree until
				// something reloads the related object.
				if( entityData.IdSysCentroProductivo == value )
					return; 	
					
				OnColumnChanging(ContratosCompraColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				entityData.IdSysCentroProductivo = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		} //Property IdSysCentroProductivo
		
		/// <summary>
		/// Gets or sets the ConformeEUDR property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean ConformeEUDR
		{
			get { return entityData.ConformeEUDR; }
			set
			{
				if( entityData.ConformeEUDR == value )
					return; 	
					
				OnColumnChanging(ContratosCompraColumn.ConformeEUDR, entityData.ConformeEUDR);
				entityData.ConformeEUDR = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.ConformeEUDR, entityData.ConformeEUDR);
				OnPropertyChanged("ConformeEUDR");
			}
		} //Property ConformeEUDR
		
		/// <summary>
		/// Gets or sets the IdTipoPrecio property.  
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdTipoPrecio
		{
			get { return entityData.IdTipoPrecio; }
			set
			{
				// This is a non-nullable int, so "no price type" cannot be expressed as null. A
				// new record starts at the default of 0 until it is set.
				if( entityData.IdTipoPrecio == value )
					return; 	
					
				OnColumnChanging(ContratosCompraColumn.IdTipoPrecio, entityData.IdTipoPrecio);
				entityData.IdTipoPrecio = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdTipoPrecio, entityData.IdTipoPrecio);
				OnPropertyChanged("IdTipoPrecio");
			}
		} //Property IdTipoPrecio
		

		
		/// <summary>
		/// Gets or sets the Bancos class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Bancos IdBancoSource
		{
			get
			{
				// The related objects are excluded from XML serialization. A serialized contract
				// keeps the key fields but drops the loaded objects, and after deserialization
				// these return whatever entityData holds, not a reloaded object.
				return entityData.IdBancoSource;
			}
			set
			{
				// Unlike the scalar setters, this has no equality check and raises no events. It
				// also leaves EntityState alone, so assigning a related object never marks the
				// contract as modified by itself. Null is stored as given.
				entityData.IdBancoSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the CentrosProductivos class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get
			{
				return entityData.IdSysCentroProductivoSource;
			}
			set
			{
				// Setting the related centro does not update IdSysCentroProductivo. Callers that
				// need both to match must set the id as well.
				entityData.IdSysCentroProductivoSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Contactos class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Contactos IdContactoSource
		{
			get
			{
				return entityData.IdContactoSource;
			}
			set
			{
				// This is stored without notification, so bound views are not refreshed when the
				// related object is swapped.
				entityData.IdContactoSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Departamentos class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Departamentos IdDepartamentoSource
		{
			get
			{
				return entityData.IdDepartamentoSource;
			}
			set
			{
				entityData.IdDepartamentoSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Domicilios class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Domicilios IdDomicilioEnvioSource
		{
			get
			{
				return entityData.IdDomicilioEnvioSource;
			}
			set
			{
				// IdDomicilioEnvioSource and IdDomicilioProcedenciaSource share the Domicilios
				// type but are independent references. Assigning one never affects the other.
				entityData.IdDomicilioEnvioSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Domicilios class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Domicilios IdDomicilioProcedenciaSource
		{
			get
			{
				return entityData.IdDomicilioProcedenciaSource;
			}
			set
			{
				entityData.IdDomicilioProcedenciaSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the FormaPagos class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual FormaPagos IdFormaPagoSource
		{
			get
			{
				return entityData.IdFormaPagoSource;
			}
			set
			{
				entityData.IdFormaPagoSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Incoterm class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Incoterm IdIncotermSource
		{
			get
			{
				return entityData.IdIncotermSource;
			}
			set
			{
				entityData.IdIncotermSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Monedas class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get
			{
				return entityData.IdMonedaSource;
			}
			set
			{
				// IdMonedaSource and IdMonedaComisionSource are separate currency references, and
				// each is stored on its own.
				entityData.IdMonedaSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Monedas class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaComisionSource
		{
			get
			{
				return entityData.IdMonedaComisionSource;
			}
			set
			{
				entityData.IdMonedaComisionSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Paises class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get
			{
				return entityData.IdPaisSource;
			}
			set
			{
				// Four Paises references exist: IdPaisSource, IdPaisProcedenciaSource,
				// IdPaisEnvioSource and IdPaisProcedencia2Source. Each setter touches only its own
				// field.
				entityData.IdPaisSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Paises class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Paises IdPaisProcedenciaSource
		{
			get
			{
				return entityData.IdPaisProcedenciaSource;
			}
			set
			{
				entityData.IdPaisProcedenciaSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Paises class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Paises IdPaisEnvioSource
		{
			get
			{
				return entityData.IdPaisEnvioSource;
			}
			set
			{
				entityData.IdPaisEnvioSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Paises class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Paises IdPaisProcedencia2Source
		{
			get
			{
				return entityData.IdPaisProcedencia2Source;
			}
			set
			{
				// This pairs with the string IdPaisProcedencia2 property, but assigning here does
				// not write that string.
				entityData.IdPaisProcedencia2Source = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Plan class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Plan IdPlanSource
		{
			get
			{
				return entityData.IdPlanSource;
			}
			set
			{
				entityData.IdPlanSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Proveedor class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Proveedor IdProveedorSource
		{
			get
			{
				return entityData.IdProveedorSource;
			}
			set
			{
				entityData.IdProveedorSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Proyecto class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Proyecto IdProyectoSource
		{
			get
			{
				return entityData.IdProyectoSource;
			}
			set
			{
				entityData.IdProyectoSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Representantes class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Representantes IdRepresentanteSource
		{
			get
			{
				return entityData.IdRepresentanteSource;
			}
			set
			{
				entityData.IdRepresentanteSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Tarifa class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			get
			{
				return entityData.IdTarifaSource;
			}
			set
			{
				entityData.IdTarifaSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the TipoComision class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoComision TipoComisionSource
		{
			get
			{
				return entityData.TipoComisionSource;
			}
			set
			{
				entityData.TipoComisionSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the TipoTransaccion class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			get
			{
				return entityData.IdTipoTransaccionSource;
			}
			set
			{
				entityData.IdTipoTransaccionSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Transportistas class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Transportistas IdTransportistaSource
		{
			get
			{
				return entityData.IdTransportistaSource;
			}
			set
			{
				entityData.IdTransportistaSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Usuarios class object associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSolicitaSource
		{
			get
			{
				return entityData.IdUsuarioSolicitaSource;
			}
			set
			{
				entityData.IdUsuarioSolicitaSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the collection of LineasContratosCompra objects associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			get
			{
				// The getter returns the stored list itself, so changes made through it go
				// straight into this entity's data. It may be null if nothing has populated it.
				return entityData.LineasContratosCompraCollection;
			}
			set
			{
				// Replacing the whole list raises no events and leaves EntityState as it is. Any
				// tracking of the child rows is up to the list and its items.
				entityData.LineasContratosCompraCollection = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the collection of GPPesadaEntrada objects associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[Bindable(BindableSupport.No)]
		public virtual TList<GPPesadaEntrada> GPPesadaEntradaCollection
		{
			get
			{
				return entityData.GPPesadaEntradaCollection;
			}
			set
			{
				// Same as the other child lists: this is a direct reference swap with no state
				// change and no notification.
				entityData.GPPesadaEntradaCollection = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the collection of AlbaranCompra objects associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get
			{
				return entityData.AlbaranCompraCollection;
			}
			set
			{
				// The delivery note list is stored as given. Null is accepted and later readers
				// must allow for it.
				entityData.AlbaranCompraCollection = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the collection of FacturacionContratoCompra objects associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[Bindable(BindableSupport.No)]
		public virtual TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
		{
			get
			{
				return entityData.FacturacionContratoCompraCollection;
			}
			set
			{
				// The invoicing list is replaced without any check of its contents against this
				// contract.
				entityData.FacturacionContratoCompraCollection = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the collection of PedidosCompra objects associated with this 
		/// ContratosCompra object.
		/// </summary>		
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get
			{
				return entityData.PedidosCompraCollection;
			}
			set
			{
				// The order list is swapped by reference, so the caller and this entity share the
				// same list instance afterward.
				entityData.PedidosCompraCollection = value;
			}
		}

	}

} // end namespace
