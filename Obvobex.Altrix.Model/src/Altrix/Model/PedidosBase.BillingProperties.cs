using System;
using Obvobex.Altrix.Model;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This is a contract for the Pedidos data entity.
	/// </summary>
	public abstract partial class PedidosBase : EntityBase, IPedidos
	{
		#region Properties


		///<summary>
		/// Si proviene de un Presupuesto algún Importe de los contabilizables puede desglosarse para delegarles parte de la huijilla de contabilidad y fiscalidad
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual decimal ImporteDtoProntoPago 
		{
			get 
			{
				return entityData.ImporteDtoProntoPago;
			}
			
			set 
			{
				// Decimal equality ignores scale, so setting 10.00 over 10.0 returns here. No
				// state change and no notification happen, and the stored scale stays as it was.
				if ( entityData.ImporteDtoProntoPago == value )
					return;

				// The old value is passed here because entityData has not been assigned yet.
				// Moving this call below the assignment would hand listeners the new value twice
				// and lose the value being replaced.
				OnColumnChanging(PedidosColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				this.entityData.ImporteDtoProntoPago = value;
				// Only an Unchanged entity is moved to Changed. Any other state, such as a newly
				// added or deleted entity, is left alone so a later save still sees its real
				// state. Writing Changed unconditionally would turn a new order into an update.
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				// This reads entityData after the assignment, so listeners receive the value now
				// stored rather than the one before it.
				OnColumnChanged(PedidosColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				// The string must match the property name exactly. Bound views look the property
				// up by this name, so a rename that misses the literal leaves the binding stale
				// without any error.
				OnPropertyChanged("ImporteDtoProntoPago");
			}
		}


		///<summary>
		/// Identificador de la moneda para el importe del pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdMoneda 
		{
			get 
			{
				return entityData.IdMoneda;
			}
			
			set 
			{
				// String == compares contents ordinally, so a change only in letter case counts as
				// a change. Null and an empty string are also different values here, so switching
				// between them marks the order modified.
				if ( entityData.IdMoneda == value )
					return;

				OnColumnChanging(PedidosColumn.IdMoneda, entityData.IdMoneda);
				this.entityData.IdMoneda = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}


		///<summary>
		/// regimen de tratamiento del IVA:
		/// 0	 
		/// Normal
		/// 1	 
		/// Exento
		/// 2	 
		/// No sujeto
		/// 3	 
		/// Inversión del sujeto pasivo
		/// 4	 
		/// Exento por regla de localización
		/// 5	 
		/// No sujeto por regla de localización
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual int TratamientoIVA 
		{
			// The summary lists values 0 to 5 for the tax treatment, but the setter accepts any
			// int and does no range check.
			get 
			{
				return entityData.TratamientoIVA;
			}
			
			set 
			{
				// Every setter follows the same order: an equality guard, then the changing event
				// with the old value, the assignment, the state update, the changed event with the
				// new value, and finally the property notification. Keep that order when adding a
				// property.
				if ( entityData.TratamientoIVA == value )
					return;

				OnColumnChanging(PedidosColumn.TratamientoIVA, entityData.TratamientoIVA);
				this.entityData.TratamientoIVA = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.TratamientoIVA, entityData.TratamientoIVA);
				OnPropertyChanged("TratamientoIVA");
			}
		}


		///<summary>
		/// Se establece como requisito el pronto pago para que se aplique el descuento, para calcularlo se toman los total del pedido, se les aplica el dto y el resultado es el importe de pronto pago que podrá cobrarse si se realiza durante los próximos x días señalados en dias desde la fecha de la factura en días naturales
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual decimal DtoProntoPago 
		{
			get 
			{
				return entityData.DtoProntoPago;
			}
			
			set 
			{
				// Only the discount rate is stored here. The early-payment amount is kept apart in
				// ImporteDtoProntoPago, and nothing in this setter recalculates it when the rate
				// changes.
				if ( entityData.DtoProntoPago == value )
					return;

				OnColumnChanging(PedidosColumn.DtoProntoPago, entityData.DtoProntoPago);
				this.entityData.DtoProntoPago = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.DtoProntoPago, entityData.DtoProntoPago);
				OnPropertyChanged("DtoProntoPago");
			}
		}


		///<summary>
		/// Representante del pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdRepresentante 
		{
			get 
			{
				return entityData.IdRepresentante;
			}
			
			set 
			{
				if ( entityData.IdRepresentante == value )
					return;

				OnColumnChanging(PedidosColumn.IdRepresentante, entityData.IdRepresentante);
				this.entityData.IdRepresentante = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdRepresentante, entityData.IdRepresentante);
				OnPropertyChanged("IdRepresentante");
			}
		}


		///<summary>
		/// Representante 2 del pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdRepresentante2 
		{
			get 
			{
				return entityData.IdRepresentante2;
			}
			
			set 
			{
				// Both agent identifiers are independent strings. The setter does not check that
				// they differ, so the same agent can be stored twice.
				if ( entityData.IdRepresentante2 == value )
					return;

				OnColumnChanging(PedidosColumn.IdRepresentante2, entityData.IdRepresentante2);
				this.entityData.IdRepresentante2 = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdRepresentante2, entityData.IdRepresentante2);
				OnPropertyChanged("IdRepresentante2");
			}
		}


		///<summary>
		/// Dirección del cliente al que se le emite el pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string Direccion 
		{
			get 
			{
				return entityData.Direccion;
			}
			
			set 
			{
				if ( entityData.Direccion == value )
					return;

				OnColumnChanging(PedidosColumn.Direccion, entityData.Direccion);
				this.entityData.Direccion = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}


		///<summary>
		/// Código postal del cliente al que se le emite el pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string CodigoPostal 
		{
			get 
			{
				return entityData.CodigoPostal;
			}
			
			set 
			{
				if ( entityData.CodigoPostal == value )
					return;

				OnColumnChanging(PedidosColumn.CodigoPostal, entityData.CodigoPostal);
				this.entityData.CodigoPostal = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.CodigoPostal, entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}


		///<summary>
		/// Provincia del  cliente al que se le emite la factura
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string Provincia 
		{
			get 
			{
				return entityData.Provincia;
			}
			
			set 
			{
				if ( entityData.Provincia == value )
					return;

				OnColumnChanging(PedidosColumn.Provincia, entityData.Provincia);
				this.entityData.Provincia = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}


		///<summary>
		/// Municipio del cliente al que se le emite el pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string Municipio 
		{
			get 
			{
				return entityData.Municipio;
			}
			
			set 
			{
				if ( entityData.Municipio == value )
					return;

				OnColumnChanging(PedidosColumn.Municipio, entityData.Municipio);
				this.entityData.Municipio = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}


		///<summary>
		/// Pais del cliente al que se le emite el pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdPais 
		{
			get 
			{
				return entityData.IdPais;
			}
			
			set 
			{
				if ( entityData.IdPais == value )
					return;

				OnColumnChanging(PedidosColumn.IdPais, entityData.IdPais);
				this.entityData.IdPais = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}


		///<summary>
		/// Forma de pago del pedido, tiene que estar registrada en la tabla de formas de pago
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdFormaPago 
		{
			get 
			{
				return entityData.IdFormaPago;
			}
			
			set 
			{
				if ( entityData.IdFormaPago == value )
					return;

				OnColumnChanging(PedidosColumn.IdFormaPago, entityData.IdFormaPago);
				this.entityData.IdFormaPago = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
			}
		}


		///<summary>
		/// Descripción de la forma de pago del pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string FormaPago 
		{
			get 
			{
				return entityData.FormaPago;
			}
			
			set 
			{
				if ( entityData.FormaPago == value )
					return;

				OnColumnChanging(PedidosColumn.FormaPago, entityData.FormaPago);
				this.entityData.FormaPago = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.FormaPago, entityData.FormaPago);
				OnPropertyChanged("FormaPago");
			}
		}


		///<summary>
		/// Número de pagos a efectuar dentro del pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual int? NumeroPagos 
		{
			get 
			{
				return entityData.NumeroPagos;
			}
			
			set 
			{
				// Comparing nullable ints with == treats two nulls as equal and null as different
				// from 0. Clearing a value that is already null therefore does nothing, while
				// changing 0 to null is a real change.
				if ( entityData.NumeroPagos == value )
					return;

				OnColumnChanging(PedidosColumn.NumeroPagos, entityData.NumeroPagos);
				this.entityData.NumeroPagos = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
			}
		}


		///<summary>
		/// Días de plazo para el primer pago tras la fecha de la factura
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual int? DiasPrimerPago 
		{
			get 
			{
				return entityData.DiasPrimerPago;
			}
			
			set 
			{
				// Null is kept distinct from zero days, so a maintainer must not swap null for 0
				// without expecting a change notification.
				if ( entityData.DiasPrimerPago == value )
					return;

				OnColumnChanging(PedidosColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				this.entityData.DiasPrimerPago = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}


		///<summary>
		/// Días de plazo para los siguientes pagos tras la fecha del primer pagò
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual int? DiasSiguientesPagos 
		{
			get 
			{
				return entityData.DiasSiguientesPagos;
			}
			
			set 
			{
				if ( entityData.DiasSiguientesPagos == value )
					return;

				OnColumnChanging(PedidosColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				this.entityData.DiasSiguientesPagos = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
			}
		}


		///<summary>
		/// Dia del mes para pago preferente
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual int? DiaPago1 
		{
			get 
			{
				return entityData.DiaPago1;
			}
			
			set 
			{
				// There is no check that the day falls between 1 and 31. Any int, or null, is
				// stored as given.
				if ( entityData.DiaPago1 == value )
					return;

				OnColumnChanging(PedidosColumn.DiaPago1, entityData.DiaPago1);
				this.entityData.DiaPago1 = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
			}
		}


		///<summary>
		/// Segundo día del mes para pago preferente
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual int? DiaPago2 
		{
			get 
			{
				return entityData.DiaPago2;
			}
			
			set 
			{
				if ( entityData.DiaPago2 == value )
					return;

				OnColumnChanging(PedidosColumn.DiaPago2, entityData.DiaPago2);
				this.entityData.DiaPago2 = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
			}
		}


		///<summary>
		/// Fecha de comienzo del periodo de no pago
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual DateTime? InicioNoPago 
		{
			get 
			{
				return entityData.InicioNoPago;
			}
			
			set 
			{
				// Nullable DateTime equality compares the full value including time, so the same
				// date with a different time of day counts as a change. Null equals only null.
				if ( entityData.InicioNoPago == value )
					return;

				OnColumnChanging(PedidosColumn.InicioNoPago, entityData.InicioNoPago);
				this.entityData.InicioNoPago = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.InicioNoPago, entityData.InicioNoPago);
				OnPropertyChanged("InicioNoPago");
			}
		}


		///<summary>
		/// Fecha de finalización del periodo de no pago
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual DateTime? FinNoPago 
		{
			get 
			{
				return entityData.FinNoPago;
			}
			
			set 
			{
				// The setter does not check that the end of the no-payment period falls after its
				// start. The two dates are set independently and can be left inconsistent.
				if ( entityData.FinNoPago == value )
					return;

				OnColumnChanging(PedidosColumn.FinNoPago, entityData.FinNoPago);
				this.entityData.FinNoPago = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.FinNoPago, entityData.FinNoPago);
				OnPropertyChanged("FinNoPago");
			}
		}


		///<summary>
		/// Tipo de Portes del pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string TipoPortes 
		{
			get 
			{
				return entityData.TipoPortes;
			}
			
			set 
			{
				if ( entityData.TipoPortes == value )
					return;

				OnColumnChanging(PedidosColumn.TipoPortes, entityData.TipoPortes);
				this.entityData.TipoPortes = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.TipoPortes, entityData.TipoPortes);
				OnPropertyChanged("TipoPortes");
			}
		}


		///<summary>
		/// id del Incoterm utilizada en el pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdIncoterm 
		{
			get 
			{
				return entityData.IdIncoterm;
			}
			
			set 
			{
				if ( entityData.IdIncoterm == value )
					return;

				OnColumnChanging(PedidosColumn.IdIncoterm, entityData.IdIncoterm);
				this.entityData.IdIncoterm = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdIncoterm, entityData.IdIncoterm);
				OnPropertyChanged("IdIncoterm");
			}
		}


		///<summary>
		/// Lugar concreto de la incoterm_
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string MunicipioIncoterm 
		{
			get 
			{
				return entityData.MunicipioIncoterm;
			}
			
			set 
			{
				if ( entityData.MunicipioIncoterm == value )
					return;

				OnColumnChanging(PedidosColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
				this.entityData.MunicipioIncoterm = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
				OnPropertyChanged("MunicipioIncoterm");
			}
		}


		///<summary>
		/// Indica el sistema de calcular el vencimiento a partir de los ddías de pago,mas los días de traspaso y de posiblcontratiempo.Si la opción es true partirá del número de d7ias obtenidos; si es false los días se contarán a partir de dicho número de días
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual bool VencimientoNatural 
		{
			get 
			{
				return entityData.VencimientoNatural;
			}
			
			set 
			{
				// For a bool, the guard means that only a real toggle raises events and marks the
				// order modified.
				if ( entityData.VencimientoNatural == value )
					return;

				OnColumnChanging(PedidosColumn.VencimientoNatural, entityData.VencimientoNatural);
				this.entityData.VencimientoNatural = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.VencimientoNatural, entityData.VencimientoNatural);
				OnPropertyChanged("VencimientoNatural");
			}
		}


		///<summary>
		/// Nombre del cliente final en cuya ubicación se entregará la mercancía. Parámetro utilizado si se emite un albarán.
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdClienteDestino 
		{
			get 
			{
				return entityData.IdClienteDestino;
			}
			
			set 
			{
				if ( entityData.IdClienteDestino == value )
					return;

				OnColumnChanging(PedidosColumn.IdClienteDestino, entityData.IdClienteDestino);
				this.entityData.IdClienteDestino = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdClienteDestino, entityData.IdClienteDestino);
				OnPropertyChanged("IdClienteDestino");
			}
		}


		///<summary>
		/// Observaciones para el pedido
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string ObservacionesFactura 
		{
			get 
			{
				return entityData.ObservacionesFactura;
			}
			
			set 
			{
				if ( entityData.ObservacionesFactura == value )
					return;

				OnColumnChanging(PedidosColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				this.entityData.ObservacionesFactura = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				OnPropertyChanged("ObservacionesFactura");
			}
		}


		///<summary>
		/// Estado del pedido:0Creado
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual int EstadoPedido 
		{
			get 
			{
				return entityData.EstadoPedido;
			}
			
			set 
			{
				// This is a plain int with no range check. The summary names only 0 as the created
				// state, and no other value is validated here.
				if ( entityData.EstadoPedido == value )
					return;

				OnColumnChanging(PedidosColumn.EstadoPedido, entityData.EstadoPedido);
				this.entityData.EstadoPedido = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.EstadoPedido, entityData.EstadoPedido);
				OnPropertyChanged("EstadoPedido");
			}
		}


		///<summary>
		/// Identificador del transportista que efectuará el transporte de los bienes
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdTransportista 
		{
			get 
			{
				return entityData.IdTransportista;
			}
			
			set 
			{
				if ( entityData.IdTransportista == value )
					return;

				OnColumnChanging(PedidosColumn.IdTransportista, entityData.IdTransportista);
				this.entityData.IdTransportista = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdTransportista, entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
		}


		///<summary>
		/// Fecha de entrega al cliente
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual DateTime? FechaEntrega 
		{
			get 
			{
				return entityData.FechaEntrega;
			}
			
			set 
			{
				if ( entityData.FechaEntrega == value )
					return;

				OnColumnChanging(PedidosColumn.FechaEntrega, entityData.FechaEntrega);
				this.entityData.FechaEntrega = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.FechaEntrega, entityData.FechaEntrega);
				OnPropertyChanged("FechaEntrega");
			}
		}


		///<summary>
		/// Precio del transporte 
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual decimal ImporteTransporte 
		{
			get 
			{
				return entityData.ImporteTransporte;
			}
			
			set 
			{
				// Freight is stored as given. Negative amounts are not rejected, and no order
				// total is recomputed in this setter.
				if ( entityData.ImporteTransporte == value )
					return;

				OnColumnChanging(PedidosColumn.ImporteTransporte, entityData.ImporteTransporte);
				this.entityData.ImporteTransporte = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.ImporteTransporte, entityData.ImporteTransporte);
				OnPropertyChanged("ImporteTransporte");
			}
		}


		///<summary>
		/// Nº de la cuenta Bancaria 
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdCuentaBancaria 
		{
			get 
			{
				return entityData.IdCuentaBancaria;
			}
			
			set 
			{
				// The bank account, bank, branch, control digit, CCC and IBAN fields are stored
				// separately. None of these setters checks one against another, and none validates
				// check digits.
				if ( entityData.IdCuentaBancaria == value )
					return;

				OnColumnChanging(PedidosColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
				this.entityData.IdCuentaBancaria = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
				OnPropertyChanged("IdCuentaBancaria");
			}
		}


		///<summary>
		/// Código del Banco 
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdBanco 
		{
			get 
			{
				return entityData.IdBanco;
			}
			
			set 
			{
				if ( entityData.IdBanco == value )
					return;

				OnColumnChanging(PedidosColumn.IdBanco, entityData.IdBanco);
				this.entityData.IdBanco = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdBanco, entityData.IdBanco);
				OnPropertyChanged("IdBanco");
			}
		}


		///<summary>
		/// Código de la sucursal 
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IdOficinaBanco 
		{
			get 
			{
				return entityData.IdOficinaBanco;
			}
			
			set 
			{
				if ( entityData.IdOficinaBanco == value )
					return;

				OnColumnChanging(PedidosColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				this.entityData.IdOficinaBanco = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				OnPropertyChanged("IdOficinaBanco");
			}
		}


		///<summary>
		/// Digito de control 
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string DC 
		{
			get 
			{
				return entityData.DC;
			}
			
			set 
			{
				if ( entityData.DC == value )
					return;

				OnColumnChanging(PedidosColumn.DC, entityData.DC);
				this.entityData.DC = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.DC, entityData.DC);
				OnPropertyChanged("DC");
			}
		}


		///<summary>
		/// CCC de la cuenta del impositor (2 últimos dígitos del banco + 4 dígitos de la sucursal + 2 dígitos de DC + 10 dígitos de nº de cuenta)
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string CCC 
		{
			get 
			{
				return entityData.CCC;
			}
			
			set 
			{
				// The summary describes the CCC as 18 digits: 2 + 4 + 2 + 10. The setter does not
				// enforce that length or format and accepts any string.
				if ( entityData.CCC == value )
					return;

				OnColumnChanging(PedidosColumn.CCC, entityData.CCC);
				this.entityData.CCC = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.CCC, entityData.CCC);
				OnPropertyChanged("CCC");
			}
		}


		///<summary>
		/// Número IBAN  
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string IBAN 
		{
			get 
			{
				return entityData.IBAN;
			}
			
			set 
			{
				// The IBAN is accepted as any string, including null or an empty string. Length,
				// country prefix and check digits are not validated here.
				if ( entityData.IBAN == value )
					return;

				OnColumnChanging(PedidosColumn.IBAN, entityData.IBAN);
				this.entityData.IBAN = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IBAN, entityData.IBAN);
				OnPropertyChanged("IBAN");
			}
		}


		///<summary>
		/// Observaciones para el albarán
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string ObservacionesAlbaran 
		{
			get 
			{
				return entityData.ObservacionesAlbaran;
			}
			
			set 
			{
				if ( entityData.ObservacionesAlbaran == value )
					return;

				OnColumnChanging(PedidosColumn.ObservacionesAlbaran, entityData.ObservacionesAlbaran);
				this.entityData.ObservacionesAlbaran = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.ObservacionesAlbaran, entityData.ObservacionesAlbaran);
				OnPropertyChanged("ObservacionesAlbaran");
			}
		}


		///<summary>
		/// Identificador del domicilio para el envío. Parámetro utilizado si se emite un albarán.
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual int? IdDomicilioEnvio 
		{
			get 
			{
				return entityData.IdDomicilioEnvio;
			}
			
			set 
			{
				// The delivery address identifier is nullable. Null and a given id are different,
				// so clearing it marks the order modified. The address text fields below do not
				// change along with it.
				if ( entityData.IdDomicilioEnvio == value )
					return;

				OnColumnChanging(PedidosColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				this.entityData.IdDomicilioEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				OnPropertyChanged("IdDomicilioEnvio");
			}
		}


		///<summary>
		/// Dirección para el envío. Parámetro utilizado si se emite una albarán.
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string DireccionEnvio 
		{
			get 
			{
				return entityData.DireccionEnvio;
			}
			
			set 
			{
				// Setting the delivery address does not touch the billing Direccion, so the two
				// addresses can diverge freely.
				if ( entityData.DireccionEnvio == value )
					return;

				OnColumnChanging(PedidosColumn.DireccionEnvio, entityData.DireccionEnvio);
				this.entityData.DireccionEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.DireccionEnvio, entityData.DireccionEnvio);
				OnPropertyChanged("DireccionEnvio");
			}
		}


		///<summary>
		/// Código postal para envío. Parámetro utilizado si se emite un albarán.
		///</summary>
		[Description("")]
		[Bindable(true)]		
		public virtual string CodigoPostalEnvio 
		{
			get 
			{
				return entityData.CodigoPostalEnvio;
			}
			
			set 
			{
				if ( entityData.CodigoPostalEnvio == value )
					return;

				OnColumnChanging(PedidosColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				this.entityData.CodigoPostalEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;			
				OnColumnChanged(PedidosColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				OnPropertyChanged("CodigoPostalEnvio");
			}
		}

    #endregion Properties

	}
}
