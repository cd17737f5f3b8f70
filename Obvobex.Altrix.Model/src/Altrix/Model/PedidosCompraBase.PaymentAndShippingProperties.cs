/*
 * Exposes the payment terms, bank details, billing and shipping addresses, carrier, currency
 * factor and note columns of a purchase-order row as bindable, overridable properties. Every
 * getter reads a field of the shared entityData store, and every setter writes back to that same
 * store. Each setter runs the same sequence: it returns early if the value is equal, calls
 * OnColumnChanging with the old value, stores the new value, promotes an Unchanged entity to
 * Changed, calls OnColumnChanged with the new value, and finally calls OnPropertyChanged with the
 * property name.
 */
#region Using directives

using System;

using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{    	
	/// <summary>
	///		Base class that encapsulates the 'PedidosCompra' table.
	/// </summary>
	public abstract partial class PedidosCompraBase : EntityBase, IPedidosCompra
	{
		#region Properties
		/// <summary>
		/// 	Gets or sets the DtoProntoPago
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [DtoProntoPago]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal DtoProntoPago
		{
			// The getter returns the stored field directly, with no conversion or defaulting, so a
			// subclass overriding this virtual property sees exactly what entityData holds.
			get { return entityData.DtoProntoPago; }
			set 
			{ 
				// Decimal equality compares numeric value, not scale, so assigning 5.00m over a
				// stored 5.0m returns here. No hooks run, and the stored scale stays 5.0m.
				if (entityData.DtoProntoPago == value) return;
				
				// This is called before the assignment, so the second argument is the outgoing
				// value. Moving this call below the next line would pass the new value twice and
				// lose the old one.
				OnColumnChanging(PedidosCompraColumn.DtoProntoPago, entityData.DtoProntoPago);
				entityData.DtoProntoPago = value;
				// Only Unchanged is promoted. Any other state is left untouched, so an entity in
				// some other state keeps that state when its columns are edited.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				// This is called after the state promotion, so code reached from here already sees
				// EntityState as Changed for an entity that was Unchanged a moment earlier.
				OnColumnChanged(PedidosCompraColumn.DtoProntoPago, entityData.DtoProntoPago);
				// The literal must match the property name exactly, because bound controls match
				// on it. Renaming the property without editing this string leaves bindings
				// listening for a name that never arrives.
				OnPropertyChanged("DtoProntoPago");
			}
		}
		/// <summary>
		/// 	Gets or sets the Direccion
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [Direccion]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Direccion
		{
			get { return entityData.Direccion; }
			set 
			{ 
				// String == compares content ordinally, so a new instance with the same text is a
				// no-op. Null and "" are unequal, however, so replacing null with an empty string
				// marks the row Changed.
				if (entityData.Direccion == value) return;
				
				OnColumnChanging(PedidosCompraColumn.Direccion, entityData.Direccion);
				entityData.Direccion = value;
				// The check is against the current value, not the value originally loaded. Editing
				// "A" to "B" and back to "A" leaves the entity Changed, with both edits reported
				// to the column hooks.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}
		/// <summary>
		/// 	Gets or sets the CodigoPostal
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [CodigoPostal]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string CodigoPostal
		{
			get { return entityData.CodigoPostal; }
			set 
			{ 
				// The same early return covers null: assigning null over a stored null does
				// nothing. Assigning null over text goes through the full sequence and stores null
				// as-is.
				if (entityData.CodigoPostal == value) return;
				
				OnColumnChanging(PedidosCompraColumn.CodigoPostal, entityData.CodigoPostal);
				entityData.CodigoPostal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.CodigoPostal, entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}
		/// <summary>
		/// 	Gets or sets the Provincia
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [Provincia]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Provincia
		{
			get { return entityData.Provincia; }
			set 
			{ 
				// Setting Provincia has no effect on ProvinciaEnvio or any other column. Each
				// setter touches only its own field and raises notifications for that column
				// alone.
				if (entityData.Provincia == value) return;
				
				OnColumnChanging(PedidosCompraColumn.Provincia, entityData.Provincia);
				entityData.Provincia = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		/// <summary>
		/// 	Gets or sets the Municipio
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [Municipio]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Municipio
		{
			get { return entityData.Municipio; }
			set 
			{ 
				if (entityData.Municipio == value) return;
				
				OnColumnChanging(PedidosCompraColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdPais
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [IdPais]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdPais
		{
			get { return entityData.IdPais; }
			set 
			{ 
				// The identifier is stored as given, with no trimming or case folding. "es" and
				// "ES" therefore compare unequal here and are treated as a real change.
				if (entityData.IdPais == value) return;
				
				OnColumnChanging(PedidosCompraColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdFormaPago
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [IdFormaPago]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdFormaPago
		{
			get { return entityData.IdFormaPago; }
			set 
			{ 
				// With no validation in the setter, any string, including one that matches no
				// payment method, is stored. Any lookup against other data has to happen outside
				// this property.
				if (entityData.IdFormaPago == value) return;
				
				OnColumnChanging(PedidosCompraColumn.IdFormaPago, entityData.IdFormaPago);
				entityData.IdFormaPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
			}
		}
		/// <summary>
		/// 	Gets or sets the FormaPago
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [FormaPago]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string FormaPago
		{
			get { return entityData.FormaPago; }
			set 
			{ 
				// FormaPago and IdFormaPago are independent fields. Changing one does not refresh
				// the other, so a caller that keeps them consistent has to set both.
				if (entityData.FormaPago == value) return;
				
				OnColumnChanging(PedidosCompraColumn.FormaPago, entityData.FormaPago);
				entityData.FormaPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.FormaPago, entityData.FormaPago);
				OnPropertyChanged("FormaPago");
			}
		}
		/// <summary>
		/// 	Gets or sets the Nullable NumeroPagos
		/// </summary>		
		/// <remarks>Nullable. Maps to SQL Server column: [NumeroPagos]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? NumeroPagos
		{
			get { return entityData.NumeroPagos; }
			set 
			{ 
				// The int? comparison is lifted: null == null is true and returns here, while null
				// versus 0 is false. Clearing a stored 0 to null counts as a change and fires
				// every hook.
				if (entityData.NumeroPagos == value) return;
				
				// The old value is boxed as an object that may be null, so code reached from this
				// call has to cope with a null previous value for this nullable column.
				OnColumnChanging(PedidosCompraColumn.NumeroPagos, entityData.NumeroPagos);
				entityData.NumeroPagos = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
			}
		}
		/// <summary>
		/// 	Gets or sets the Nullable DiasPrimerPago
		/// </summary>		
		/// <remarks>Nullable. Maps to SQL Server column: [DiasPrimerPago]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiasPrimerPago
		{
			get { return entityData.DiasPrimerPago; }
			set 
			{ 
				// No range check is made. Negative day counts or zero are stored like any other
				// int, and the null/zero distinction from the nullable comparison still applies.
				if (entityData.DiasPrimerPago == value) return;
				
				OnColumnChanging(PedidosCompraColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}
		/// <summary>
		/// 	Gets or sets the Nullable DiasSiguientesPagos
		/// </summary>		
		/// <remarks>Nullable. Maps to SQL Server column: [DiasSiguientesPagos]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiasSiguientesPagos
		{
			get { return entityData.DiasSiguientesPagos; }
			set 
			{ 
				// The nullable equality here treats 30 and null as different. Assigning null
				// removes the stored value and marks the entity Changed.
				if (entityData.DiasSiguientesPagos == value) return;
				
				OnColumnChanging(PedidosCompraColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				entityData.DiasSiguientesPagos = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
			}
		}
		/// <summary>
		/// 	Gets or sets the Nullable DiaPago1
		/// </summary>		
		/// <remarks>Nullable. Maps to SQL Server column: [DiaPago1]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiaPago1
		{
			get { return entityData.DiaPago1; }
			set 
			{ 
				// Any int, even one outside 1 to 31, passes straight into entityData. Only
				// equality with the current value is checked before the hooks run.
				if (entityData.DiaPago1 == value) return;
				
				OnColumnChanging(PedidosCompraColumn.DiaPago1, entityData.DiaPago1);
				entityData.DiaPago1 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
			}
		}
		/// <summary>
		/// 	Gets or sets the Nullable DiaPago2
		/// </summary>		
		/// <remarks>Nullable. Maps to SQL Server column: [DiaPago2]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiaPago2
		{
			get { return entityData.DiaPago2; }
			set 
			{ 
				// DiaPago2 is compared and stored independently of DiaPago1. Setting it does not
				// read or reorder the other day value.
				if (entityData.DiaPago2 == value) return;
				
				OnColumnChanging(PedidosCompraColumn.DiaPago2, entityData.DiaPago2);
				entityData.DiaPago2 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
			}
		}
		/// <summary>
		/// 	Gets or sets the Nullable InicioNoPago
		/// </summary>		
		/// <remarks>Nullable. Maps to SQL Server column: [InicioNoPago]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime? InicioNoPago
		{
			get { return entityData.InicioNoPago; }
			set 
			{ 
				// DateTime equality compares ticks only and ignores Kind. A value that differs
				// from the stored one only in Kind returns here, leaving the stored Kind unchanged
				// and firing no hooks.
				if (entityData.InicioNoPago == value) return;
				
				OnColumnChanging(PedidosCompraColumn.InicioNoPago, entityData.InicioNoPago);
				// The full DateTime is stored, including its time-of-day part. A later assignment
				// of the same date at a different time is a real change.
				entityData.InicioNoPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.InicioNoPago, entityData.InicioNoPago);
				OnPropertyChanged("InicioNoPago");
			}
		}
		/// <summary>
		/// 	Gets or sets the Nullable FinNoPago
		/// </summary>		
		/// <remarks>Nullable. Maps to SQL Server column: [FinNoPago]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime? FinNoPago
		{
			get { return entityData.FinNoPago; }
			set 
			{ 
				// This setter compares only FinNoPago against its own stored value. Nothing here
				// relates it to InicioNoPago, so the two dates can be stored in either order.
				if (entityData.FinNoPago == value) return;
				
				OnColumnChanging(PedidosCompraColumn.FinNoPago, entityData.FinNoPago);
				entityData.FinNoPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.FinNoPago, entityData.FinNoPago);
				OnPropertyChanged("FinNoPago");
			}
		}
		/// <summary>
		/// 	Gets or sets the TipoPortes
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [TipoPortes]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string TipoPortes
		{
			get { return entityData.TipoPortes; }
			set 
			{ 
				// Like the other string setters, a value differing only in case or surrounding
				// spaces counts as a change and promotes an Unchanged entity.
				if (entityData.TipoPortes == value) return;
				
				OnColumnChanging(PedidosCompraColumn.TipoPortes, entityData.TipoPortes);
				entityData.TipoPortes = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.TipoPortes, entityData.TipoPortes);
				OnPropertyChanged("TipoPortes");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdIncoterm
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [IdIncoterm]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdIncoterm
		{
			get { return entityData.IdIncoterm; }
			set 
			{ 
				// The hooks receive PedidosCompraColumn.IdIncoterm. The enum member, the
				// entityData field and the notification string must all be renamed together to
				// keep the three channels in step.
				if (entityData.IdIncoterm == value) return;
				
				OnColumnChanging(PedidosCompraColumn.IdIncoterm, entityData.IdIncoterm);
				entityData.IdIncoterm = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.IdIncoterm, entityData.IdIncoterm);
				OnPropertyChanged("IdIncoterm");
			}
		}
		/// <summary>
		/// 	Gets or sets the MunicipioIncoterm
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [MunicipioIncoterm]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MunicipioIncoterm
		{
			get { return entityData.MunicipioIncoterm; }
			set 
			{ 
				// MunicipioIncoterm is a separate field from Municipio and MunicipioEnvio.
				// Assigning one never copies into the others.
				if (entityData.MunicipioIncoterm == value) return;
				
				OnColumnChanging(PedidosCompraColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
				entityData.MunicipioIncoterm = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
				OnPropertyChanged("MunicipioIncoterm");
			}
		}
		/// <summary>
		/// 	Gets or sets the VencimientoNatural
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [VencimientoNatural]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool VencimientoNatural
		{
			get { return entityData.VencimientoNatural; }
			set 
			{ 
				// For a bool the guard means only a real flip from false to true, or back, runs
				// the hooks. Reassigning the same value is silent.
				if (entityData.VencimientoNatural == value) return;
				
				OnColumnChanging(PedidosCompraColumn.VencimientoNatural, entityData.VencimientoNatural);
				entityData.VencimientoNatural = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.VencimientoNatural, entityData.VencimientoNatural);
				OnPropertyChanged("VencimientoNatural");
			}
		}
		/// <summary>
		/// 	Gets or sets the ObservacionesFactura
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [ObservacionesFactura]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ObservacionesFactura
		{
			get { return entityData.ObservacionesFactura; }
			set 
			{ 
				// Long text is stored whole. No length is enforced in the setter, so any limit
				// imposed by the database column only shows up when the row is saved.
				if (entityData.ObservacionesFactura == value) return;
				
				OnColumnChanging(PedidosCompraColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				entityData.ObservacionesFactura = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				OnPropertyChanged("ObservacionesFactura");
			}
		}
		/// <summary>
		/// 	Gets or sets the EstadoPedido
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [Estado_pedido]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int EstadoPedido
		{
			get { return entityData.EstadoPedido; }
			set 
			{ 
				// The remarks name the column Estado_pedido, but the enum member, the field and
				// the notification string all use EstadoPedido. Code keyed on this property's name
				// must use the C# spelling.
				if (entityData.EstadoPedido == value) return;
				
				OnColumnChanging(PedidosCompraColumn.EstadoPedido, entityData.EstadoPedido);
				// EstadoPedido is a plain int, so any number is accepted here. The setter does not
				// check that a transition from the old value is permitted.
				entityData.EstadoPedido = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.EstadoPedido, entityData.EstadoPedido);
				OnPropertyChanged("EstadoPedido");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdTransportista
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [IdTransportista]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdTransportista
		{
			get { return entityData.IdTransportista; }
			set 
			{ 
				if (entityData.IdTransportista == value) return;
				
				OnColumnChanging(PedidosCompraColumn.IdTransportista, entityData.IdTransportista);
				entityData.IdTransportista = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.IdTransportista, entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
		}
		/// <summary>
		/// 	Gets or sets the Nullable FechaEntrega
		/// </summary>		
		/// <remarks>Nullable. Maps to SQL Server column: [FechaEntrega]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime? FechaEntrega
		{
			get { return entityData.FechaEntrega; }
			set 
			{ 
				// Assigning null over a stored date fires the change hooks with the old date first
				// and null second. Null over null returns early.
				if (entityData.FechaEntrega == value) return;
				
				OnColumnChanging(PedidosCompraColumn.FechaEntrega, entityData.FechaEntrega);
				entityData.FechaEntrega = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.FechaEntrega, entityData.FechaEntrega);
				OnPropertyChanged("FechaEntrega");
			}
		}
		/// <summary>
		/// 	Gets or sets the ImporteTransporte
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [ImporteTransporte]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal ImporteTransporte
		{
			get { return entityData.ImporteTransporte; }
			set 
			{ 
				// The decimal is stored with whatever scale it was given, and negative amounts are
				// not rejected. Only numeric equality with the current value stops the update.
				if (entityData.ImporteTransporte == value) return;
				
				OnColumnChanging(PedidosCompraColumn.ImporteTransporte, entityData.ImporteTransporte);
				entityData.ImporteTransporte = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.ImporteTransporte, entityData.ImporteTransporte);
				OnPropertyChanged("ImporteTransporte");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdBanco
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [IdBanco]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdBanco
		{
			get { return entityData.IdBanco; }
			set 
			{ 
				// IdBanco is compared and stored without cross-checking IdOficinaBanco. Changing
				// the bank leaves the stored branch value as it was.
				if (entityData.IdBanco == value) return;
				
				OnColumnChanging(PedidosCompraColumn.IdBanco, entityData.IdBanco);
				entityData.IdBanco = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.IdBanco, entityData.IdBanco);
				OnPropertyChanged("IdBanco");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdOficinaBanco
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [IdOficinaBanco]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdOficinaBanco
		{
			get { return entityData.IdOficinaBanco; }
			set 
			{ 
				if (entityData.IdOficinaBanco == value) return;
				
				OnColumnChanging(PedidosCompraColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				entityData.IdOficinaBanco = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				OnPropertyChanged("IdOficinaBanco");
			}
		}
		/// <summary>
		/// 	Gets or sets the DC
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [DC]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string DC
		{
			get { return entityData.DC; }
			set 
			{ 
				// The value is kept exactly as supplied, including null. The setter does no format
				// or length check.
				if (entityData.DC == value) return;
				
				OnColumnChanging(PedidosCompraColumn.DC, entityData.DC);
				entityData.DC = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.DC, entityData.DC);
				OnPropertyChanged("DC");
			}
		}
		/// <summary>
		/// 	Gets or sets the CCC
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [CCC]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string CCC
		{
			get { return entityData.CCC; }
			set 
			{ 
				// As with the other bank fields, the string is stored as given. CCC and IBAN are
				// separate fields, and the setter does not derive either one from the other.
				if (entityData.CCC == value) return;
				
				OnColumnChanging(PedidosCompraColumn.CCC, entityData.CCC);
				entityData.CCC = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.CCC, entityData.CCC);
				OnPropertyChanged("CCC");
			}
		}
		/// <summary>
		/// 	Gets or sets the IBAN
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [IBAN]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IBAN
		{
			get { return entityData.IBAN; }
			set 
			{ 
				// No IBAN checksum or format check happens here. Any string the caller passes is
				// stored and reported through the hooks unchanged.
				if (entityData.IBAN == value) return;
				
				OnColumnChanging(PedidosCompraColumn.IBAN, entityData.IBAN);
				entityData.IBAN = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.IBAN, entityData.IBAN);
				OnPropertyChanged("IBAN");
			}
		}
		/// <summary>
		/// 	Gets or sets the ObservacionesAlbaran
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [ObservacionesAlbaran]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ObservacionesAlbaran
		{
			get { return entityData.ObservacionesAlbaran; }
			set 
			{ 
				if (entityData.ObservacionesAlbaran == value) return;
				
				OnColumnChanging(PedidosCompraColumn.ObservacionesAlbaran, entityData.ObservacionesAlbaran);
				entityData.ObservacionesAlbaran = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.ObservacionesAlbaran, entityData.ObservacionesAlbaran);
				OnPropertyChanged("ObservacionesAlbaran");
			}
		}
		/// <summary>
		/// 	Gets or sets the TipoExpedicion
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [TipoExpedicion]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string TipoExpedicion
		{
			get { return entityData.TipoExpedicion; }
			set 
			{ 
				// TipoExpedicion is free text at this level. Two spellings of the same shipping
				// type compare unequal and are treated as a change.
				if (entityData.TipoExpedicion == value) return;
				
				OnColumnChanging(PedidosCompraColumn.TipoExpedicion, entityData.TipoExpedicion);
				entityData.TipoExpedicion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.TipoExpedicion, entityData.TipoExpedicion);
				OnPropertyChanged("TipoExpedicion");
			}
		}
		/// <summary>
		/// 	Gets or sets the FactorCambioDivisas
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [FactorCambioDivisas]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal FactorCambioDivisas
		{
			get { return entityData.FactorCambioDivisas; }
			set 
			{ 
				// Zero and negative factors are accepted. Code that divides or multiplies amounts
				// by this factor gets no protection from the setter.
				if (entityData.FactorCambioDivisas == value) return;
				
				OnColumnChanging(PedidosCompraColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				entityData.FactorCambioDivisas = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				OnPropertyChanged("FactorCambioDivisas");
			}
		}
		/// <summary>
		/// 	Gets or sets the ContarPago
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [ContarPago]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int ContarPago
		{
			get { return entityData.ContarPago; }
			set 
			{ 
				// ContarPago is a non-nullable int, so a "no value" state has to be represented by
				// a number. Assigning 0 over 0 returns here.
				if (entityData.ContarPago == value) return;
				
				OnColumnChanging(PedidosCompraColumn.ContarPago, entityData.ContarPago);
				entityData.ContarPago = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.ContarPago, entityData.ContarPago);
				OnPropertyChanged("ContarPago");
			}
		}
		/// <summary>
		/// 	Gets or sets the ObservacionesExpedicion
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [ObservacionesExpedicion]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ObservacionesExpedicion
		{
			get { return entityData.ObservacionesExpedicion; }
			set 
			{ 
				// Each observations column (invoice, delivery note, shipment) has its own field
				// and notification. Editing one leaves the others and their bindings untouched.
				if (entityData.ObservacionesExpedicion == value) return;
				
				OnColumnChanging(PedidosCompraColumn.ObservacionesExpedicion, entityData.ObservacionesExpedicion);
				entityData.ObservacionesExpedicion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.ObservacionesExpedicion, entityData.ObservacionesExpedicion);
				OnPropertyChanged("ObservacionesExpedicion");
			}
		}
		/// <summary>
		/// 	Gets or sets the DireccionEnvio
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [DireccionEnvio]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string DireccionEnvio
		{
			get { return entityData.DireccionEnvio; }
			set 
			{ 
				// The shipping address fields mirror the billing ones but are stored separately.
				// Setting DireccionEnvio never falls back to or copies from Direccion.
				if (entityData.DireccionEnvio == value) return;
				
				OnColumnChanging(PedidosCompraColumn.DireccionEnvio, entityData.DireccionEnvio);
				entityData.DireccionEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.DireccionEnvio, entityData.DireccionEnvio);
				OnPropertyChanged("DireccionEnvio");
			}
		}
		/// <summary>
		/// 	Gets or sets the CodigoPostalEnvio
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [CodigoPostalEnvio]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string CodigoPostalEnvio
		{
			get { return entityData.CodigoPostalEnvio; }
			set 
			{ 
				if (entityData.CodigoPostalEnvio == value) return;
				
				OnColumnChanging(PedidosCompraColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				entityData.CodigoPostalEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				OnPropertyChanged("CodigoPostalEnvio");
			}
		}
		/// <summary>
		/// 	Gets or sets the ProvinciaEnvio
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [ProvinciaEnvio]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ProvinciaEnvio
		{
			get { return entityData.ProvinciaEnvio; }
			set 
			{ 
				// The shipping province is stored independently of the billing Provincia. Equal
				// text in both is allowed, and no link is kept between them.
				if (entityData.ProvinciaEnvio == value) return;
				
				OnColumnChanging(PedidosCompraColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				entityData.ProvinciaEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				OnPropertyChanged("ProvinciaEnvio");
			}
		}
		/// <summary>
		/// 	Gets or sets the MunicipioEnvio
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [MunicipioEnvio]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MunicipioEnvio
		{
			get { return entityData.MunicipioEnvio; }
			set 
			{ 
				if (entityData.MunicipioEnvio == value) return;
				
				OnColumnChanging(PedidosCompraColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				entityData.MunicipioEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				OnPropertyChanged("MunicipioEnvio");
			}
		}
		/// <summary>
		/// 	Gets or sets the IdPaisEnvio
		/// </summary>		
		/// <remarks>Maps to SQL Server column: [IdPaisEnvio]</remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdPaisEnvio
		{
			get { return entityData.IdPaisEnvio; }
			set 
			{ 
				// The last property follows the same order as every other setter in this class:
				// early return, the changing hook with the old value, the store, the state
				// promotion, the changed hook with the new value, then the property-name
				// notification.
				if (entityData.IdPaisEnvio == value) return;
				
				OnColumnChanging(PedidosCompraColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				entityData.IdPaisEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;				
				}
				OnColumnChanged(PedidosCompraColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				OnPropertyChanged("IdPaisEnvio");
			}
		}
		#endregion
	}
}
