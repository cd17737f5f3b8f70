/*
 * Exposes a client entity's payment, bank, representative, shipping, credit-limit, contact,
 * address and billing-address columns as bindable virtual properties that all read and write one
 * shared entityData object. Each getter returns the stored field directly and has no side effects.
 * Each setter runs the same fixed sequence: return at once if the new value equals the stored one,
 * raise OnColumnChanging with the old value, store the new value, move EntityState from Unchanged
 * to Changed, raise OnColumnChanged with the new value, and finally raise OnPropertyChanged with
 * the property's name. That order lets changing-handlers see the old value, while changed-handlers
 * see both the new value and the updated state.
 */
namespace Obvobex.Altrix.Model
{
   using System;
   using System.Data;
   using System.ComponentModel;
   using System.Security.Cryptography;
   using System.Xml.Serialization;
   
   
   /// <summary>
   /// Clientes base class.
   /// </summary>
   public abstract partial class ClientesBase : EntityBase, IClientes
   {
		#region Columns

		#region InicioNoPago
		/// <summary>
		/// InicioNoPago
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<DateTime> InicioNoPago
		{
       
			// The getter only reads entityData, so calling it from inside a change handler raises
			// no further events and leaves EntityState alone.
			get
			{
               
				return entityData.InicioNoPago;
			}
			set
			{
				// This is a lifted Nullable<DateTime> comparison. Two nulls are equal, and a null
				// never equals a date. Two dates compare by Ticks only, so a value that differs
				// just in DateTimeKind is treated as unchanged and returns here with no events.
				if (entityData.InicioNoPago == value)
					return;

				// This argument is evaluated before the assignment below, so it is the date still
				// stored. Handlers that need the previous value must take it from this
				// notification.
				OnColumnChanging(ClientesColumn.InicioNoPago, entityData.InicioNoPago);
				entityData.InicioNoPago = value;

                // Only the Unchanged case is promoted. Any other state is left as it is, so this
                // setter never overwrites a different state.
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				// This runs after both the assignment and the state update, so handlers receive
				// the new value and already see EntityState as Changed.
				OnColumnChanged(ClientesColumn.InicioNoPago, entityData.InicioNoPago);
				// The string literal must match the property name exactly. If the property is
				// renamed without this literal, data bindings keep listening for a name that is
				// never raised.
				OnPropertyChanged("InicioNoPago");
			}
		}
		#endregion

		#region FinNoPago
		/// <summary>
		/// FinNoPago
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<DateTime> FinNoPago
		{
       
			get
			{
               
				// The value comes from its own field. Nothing here relates it to InicioNoPago, so
				// any combination of the two dates is stored as given.
				return entityData.FinNoPago;
			}
			set
			{
				// Clearing the date, for example from a stored date to null, makes the lifted
				// comparison false. The full change sequence then runs and the entity is marked
				// Changed.
				if (entityData.FinNoPago == value)
					return;

				// The column argument tells listeners which field changed. A copied setter must
				// pass its own ClientesColumn member, or listeners that filter by column react to
				// the wrong one.
				OnColumnChanging(ClientesColumn.FinNoPago, entityData.FinNoPago);
				entityData.FinNoPago = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.FinNoPago, entityData.FinNoPago);
				OnPropertyChanged("FinNoPago");
			}
		}
		#endregion

		#region MantenerCambioDivisa
		/// <summary>
		/// MantenerCambioDivisa
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual bool MantenerCambioDivisa
		{
       
			get
			{
               
				return entityData.MantenerCambioDivisa;
			}
			set
			{
				// For a bool, only a real flip gets past this check. Writing false over false
				// returns with no events and no state change.
				if (entityData.MantenerCambioDivisa == value)
					return;

				// Equal values have already returned above, so the old value passed here is always
				// the negation of value.
				OnColumnChanging(ClientesColumn.MantenerCambioDivisa, entityData.MantenerCambioDivisa);
				entityData.MantenerCambioDivisa = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.MantenerCambioDivisa, entityData.MantenerCambioDivisa);
				OnPropertyChanged("MantenerCambioDivisa");
			}
		}
		#endregion

		#region IdFormaPago
		/// <summary>
		/// IdFormaPago
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdFormaPago
		{
       
			get
			{
               
				return entityData.IdFormaPago;
			}
			set
			{
				// String == compares contents ordinally and case-sensitively. "a1" replacing "A1"
				// therefore counts as a change, and so does "" replacing null.
				if (entityData.IdFormaPago == value)
					return;

				OnColumnChanging(ClientesColumn.IdFormaPago, entityData.IdFormaPago);
				// The value is stored as given. No trimming, case folding or length check is
				// applied before it reaches entityData.
				entityData.IdFormaPago = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
			}
		}
		#endregion

		#region IdBanco
		/// <summary>
		/// IdBanco
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdBanco
		{
       
			get
			{
               
				return entityData.IdBanco;
			}
			set
			{
				// Because == compares characters rather than references, assigning a newly built
				// string equal to the stored one returns here without events.
				if (entityData.IdBanco == value)
					return;

				OnColumnChanging(ClientesColumn.IdBanco, entityData.IdBanco);
				entityData.IdBanco = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdBanco, entityData.IdBanco);
				OnPropertyChanged("IdBanco");
			}
		}
		#endregion

		#region IdOficinaBanco
		/// <summary>
		/// IdOficinaBanco
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdOficinaBanco
		{
       
			get
			{
               
				return entityData.IdOficinaBanco;
			}
			// This setter is virtual and can be overridden. An override that does not call the
			// base setter skips the notifications and the state change below.
			set
			{
				if (entityData.IdOficinaBanco == value)
					return;

				OnColumnChanging(ClientesColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				entityData.IdOficinaBanco = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				OnPropertyChanged("IdOficinaBanco");
			}
		}
		#endregion

		#region DC
		/// <summary>
		/// DC
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string DC
		{
       
			get
			{
               
				return entityData.DC;
			}
			set
			{
				// Whitespace is significant in this comparison. "12" and " 12" are different
				// strings, so the padded value is stored and the entity is marked Changed.
				if (entityData.DC == value)
					return;

				OnColumnChanging(ClientesColumn.DC, entityData.DC);
				entityData.DC = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.DC, entityData.DC);
				OnPropertyChanged("DC");
			}
		}
		#endregion

		#region CCC
		/// <summary>
		/// CCC
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string CCC
		{
       
			get
			{
               
				return entityData.CCC;
			}
			set
			{
				if (entityData.CCC == value)
					return;

				// If a handler of the changing notification throws, the exception propagates out
				// of the setter before the assignment. The stored value and EntityState then both
				// stay as they were.
				OnColumnChanging(ClientesColumn.CCC, entityData.CCC);
				entityData.CCC = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.CCC, entityData.CCC);
				OnPropertyChanged("CCC");
			}
		}
		#endregion

		#region IdRepresentante
		/// <summary>
		/// IdRepresentante
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdRepresentante
		{
       
			get
			{
               
				return entityData.IdRepresentante;
			}
			set
			{
				if (entityData.IdRepresentante == value)
					return;

				OnColumnChanging(ClientesColumn.IdRepresentante, entityData.IdRepresentante);
				entityData.IdRepresentante = value;

                // State is tracked per entity, not per column. Changing "R1" to "R2" and then back
                // to "R1" passes the check both times and fires both sets of events. The entity
                // stays Changed even though the value again matches the original.
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdRepresentante, entityData.IdRepresentante);
				OnPropertyChanged("IdRepresentante");
			}
		}
		#endregion

		#region IdRepresentante2
		/// <summary>
		/// IdRepresentante2
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdRepresentante2
		{
       
			get
			{
               
				return entityData.IdRepresentante2;
			}
			set
			{
				// The value is compared only with its own stored field. No check against
				// IdRepresentante is made, so both may hold the same value.
				if (entityData.IdRepresentante2 == value)
					return;

				OnColumnChanging(ClientesColumn.IdRepresentante2, entityData.IdRepresentante2);
				entityData.IdRepresentante2 = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdRepresentante2, entityData.IdRepresentante2);
				OnPropertyChanged("IdRepresentante2");
			}
		}
		#endregion

		#region IdTransportista
		/// <summary>
		/// IdTransportista
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdTransportista
		{
       
			get
			{
               
				return entityData.IdTransportista;
			}
			set
			{
				// A changed-handler that writes the same value back re-enters this setter and
				// stops here, which keeps such handlers from recursing without end. Writing a
				// different value runs the whole sequence again.
				if (entityData.IdTransportista == value)
					return;

				OnColumnChanging(ClientesColumn.IdTransportista, entityData.IdTransportista);
				entityData.IdTransportista = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdTransportista, entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
		}
		#endregion

		#region IBAN
		/// <summary>
		/// IBAN
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IBAN
		{
       
			get
			{
               
				return entityData.IBAN;
			}
			set
			{
				// The comparison is on the raw text, so the same account written with and without
				// spaces counts as a change. No format or checksum check is applied here.
				if (entityData.IBAN == value)
					return;

				OnColumnChanging(ClientesColumn.IBAN, entityData.IBAN);
				entityData.IBAN = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IBAN, entityData.IBAN);
				OnPropertyChanged("IBAN");
			}
		}
		#endregion

		#region IdIncoterm
		/// <summary>
		/// IdIncoterm
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdIncoterm
		{
       
			get
			{
               
				return entityData.IdIncoterm;
			}
			set
			{
				if (entityData.IdIncoterm == value)
					return;

				// This is called before entityData changes. A handler that reads IdIncoterm during
				// this notification still gets the old value through the getter.
				OnColumnChanging(ClientesColumn.IdIncoterm, entityData.IdIncoterm);
				entityData.IdIncoterm = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdIncoterm, entityData.IdIncoterm);
				OnPropertyChanged("IdIncoterm");
			}
		}
		#endregion

		#region TipoPortes
		/// <summary>
		/// TipoPortes
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string TipoPortes
		{
       
			get
			{
               
				return entityData.TipoPortes;
			}
			set
			{
				if (entityData.TipoPortes == value)
					return;

				OnColumnChanging(ClientesColumn.TipoPortes, entityData.TipoPortes);
				entityData.TipoPortes = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.TipoPortes, entityData.TipoPortes);
				// OnPropertyChanged fires last, after OnColumnChanged. Bindings therefore refresh
				// only once the column listeners have run.
				OnPropertyChanged("TipoPortes");
			}
		}
		#endregion

		#region MunicipioIncoterm
		/// <summary>
		/// MunicipioIncoterm
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string MunicipioIncoterm
		{
       
			get
			{
               
				return entityData.MunicipioIncoterm;
			}
			set
			{
				// This is stored separately from Municipio and MunicipioFactura. Setting one of
				// these never updates the others.
				if (entityData.MunicipioIncoterm == value)
					return;

				OnColumnChanging(ClientesColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
				entityData.MunicipioIncoterm = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
				OnPropertyChanged("MunicipioIncoterm");
			}
		}
		#endregion

		#region VencimientoNatural
		/// <summary>
		/// VencimientoNatural
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual bool VencimientoNatural
		{
       
			get
			{
               
				return entityData.VencimientoNatural;
			}
			set
			{
				if (entityData.VencimientoNatural == value)
					return;

				OnColumnChanging(ClientesColumn.VencimientoNatural, entityData.VencimientoNatural);
				entityData.VencimientoNatural = value;

                // A flag toggle counts as an edit. Toggling true to false and back leaves the
                // entity Changed, because nothing here returns it to Unchanged.
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.VencimientoNatural, entityData.VencimientoNatural);
				OnPropertyChanged("VencimientoNatural");
			}
		}
		#endregion

		#region CuentaContable
		/// <summary>
		/// CuentaContable
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaContable
		{
       
			get
			{
               
				return entityData.CuentaContable;
			}
			set
			{
				// This is a lifted comparison on long?, where 0 and null are not equal. Setting 0
				// on a column that holds null runs the change sequence, while null over null
				// returns here.
				if (entityData.CuentaContable == value)
					return;

				OnColumnChanging(ClientesColumn.CuentaContable, entityData.CuentaContable);
				entityData.CuentaContable = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.CuentaContable, entityData.CuentaContable);
				OnPropertyChanged("CuentaContable");
			}
		}
		#endregion

		#region LimiteCESCESolicitado
		/// <summary>
		/// LimiteCESCESolicitado
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual decimal LimiteCESCESolicitado
		{
       
			get
			{
               
				return entityData.LimiteCESCESolicitado;
			}
			set
			{
				// Decimal == ignores scale, so 1.0m equals 1.00m. Assigning 1.00m over a stored
				// 1.0m returns here, and the stored value keeps its original scale.
				if (entityData.LimiteCESCESolicitado == value)
					return;

				OnColumnChanging(ClientesColumn.LimiteCESCESolicitado, entityData.LimiteCESCESolicitado);
				// Any decimal is accepted, including zero and negative amounts. No range check is
				// made before storing.
				entityData.LimiteCESCESolicitado = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.LimiteCESCESolicitado, entityData.LimiteCESCESolicitado);
				OnPropertyChanged("LimiteCESCESolicitado");
			}
		}
		#endregion

		#region LimiteCESCEConcedido
		/// <summary>
		/// LimiteCESCEConcedido
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual decimal LimiteCESCEConcedido
		{
       
			get
			{
               
				return entityData.LimiteCESCEConcedido;
			}
			set
			{
				// No comparison with LimiteCESCESolicitado is made, so a granted amount above the
				// requested one is stored as given.
				if (entityData.LimiteCESCEConcedido == value)
					return;

				OnColumnChanging(ClientesColumn.LimiteCESCEConcedido, entityData.LimiteCESCEConcedido);
				entityData.LimiteCESCEConcedido = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				// The value passed here is read back from entityData after the assignment, so it
				// always equals the value just set.
				OnColumnChanged(ClientesColumn.LimiteCESCEConcedido, entityData.LimiteCESCEConcedido);
				OnPropertyChanged("LimiteCESCEConcedido");
			}
		}
		#endregion

		#region Telefono
		/// <summary>
		/// Telefono
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string Telefono
		{
       
			get
			{
               
				return entityData.Telefono;
			}
			set
			{
				// A null stored value and a non-null new value compare unequal without throwing,
				// since string == accepts null on either side.
				if (entityData.Telefono == value)
					return;

				OnColumnChanging(ClientesColumn.Telefono, entityData.Telefono);
				entityData.Telefono = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.Telefono, entityData.Telefono);
				OnPropertyChanged("Telefono");
			}
		}
		#endregion

		#region Telefono2
		/// <summary>
		/// Telefono2
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string Telefono2
		{
       
			get
			{
               
				return entityData.Telefono2;
			}
			set
			{
				if (entityData.Telefono2 == value)
					return;

				// Telefono and Telefono2 are independent fields. Clearing Telefono does not move
				// Telefono2 into its place.
				OnColumnChanging(ClientesColumn.Telefono2, entityData.Telefono2);
				entityData.Telefono2 = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.Telefono2, entityData.Telefono2);
				OnPropertyChanged("Telefono2");
			}
		}
		#endregion

		#region FAX
		/// <summary>
		/// FAX
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string FAX
		{
       
			get
			{
               
				return entityData.FAX;
			}
			set
			{
				if (entityData.FAX == value)
					return;

				OnColumnChanging(ClientesColumn.FAX, entityData.FAX);
				entityData.FAX = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.FAX, entityData.FAX);
				// Listeners that refresh on the column event and also on this name event see two
				// notifications for one assignment.
				OnPropertyChanged("FAX");
			}
		}
		#endregion

		#region EMail
		/// <summary>
		/// EMail
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string EMail
		{
       
			get
			{
               
				return entityData.EMail;
			}
			set
			{
				// The text is compared and stored as it is. A value that differs only in letter
				// case counts as a change, and no format check is done.
				if (entityData.EMail == value)
					return;

				OnColumnChanging(ClientesColumn.EMail, entityData.EMail);
				entityData.EMail = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.EMail, entityData.EMail);
				OnPropertyChanged("EMail");
			}
		}
		#endregion

		#region Web
		/// <summary>
		/// Web
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string Web
		{
       
			get
			{
               
				return entityData.Web;
			}
			set
			{
				if (entityData.Web == value)
					return;

				OnColumnChanging(ClientesColumn.Web, entityData.Web);
				// The value is stored verbatim, with no prefix added or removed. Two spellings of
				// the same location are two different values.
				entityData.Web = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.Web, entityData.Web);
				OnPropertyChanged("Web");
			}
		}
		#endregion

		#region IdRegion
		/// <summary>
		/// IdRegion
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdRegion
		{
       
			get
			{
               
				return entityData.IdRegion;
			}
			set
			{
				// Clearing with "" and clearing with null produce distinct stored values.
				// Switching between the two still raises every notification and marks the entity
				// Changed.
				if (entityData.IdRegion == value)
					return;

				OnColumnChanging(ClientesColumn.IdRegion, entityData.IdRegion);
				entityData.IdRegion = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdRegion, entityData.IdRegion);
				OnPropertyChanged("IdRegion");
			}
		}
		#endregion

		#region IdClasificacionCliente
		/// <summary>
		/// IdClasificacionCliente
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdClasificacionCliente
		{
       
			get
			{
               
				return entityData.IdClasificacionCliente;
			}
			set
			{
				// The same-value check means repeated writes from a bound control that sends back
				// an unchanged value produce no events and leave the state as it was.
				if (entityData.IdClasificacionCliente == value)
					return;

				OnColumnChanging(ClientesColumn.IdClasificacionCliente, entityData.IdClasificacionCliente);
				entityData.IdClasificacionCliente = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdClasificacionCliente, entityData.IdClasificacionCliente);
				OnPropertyChanged("IdClasificacionCliente");
			}
		}
		#endregion

		#region Direccion
		/// <summary>
		/// Direccion
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string Direccion
		{
       
			get
			{
               
				return entityData.Direccion;
			}
			set
			{
				// Direccion and DireccionFactura are separate fields. Editing this one leaves the
				// billing address untouched.
				if (entityData.Direccion == value)
					return;

				OnColumnChanging(ClientesColumn.Direccion, entityData.Direccion);
				entityData.Direccion = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}
		#endregion

		#region CodigoPostal
		/// <summary>
		/// CodigoPostal
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string CodigoPostal
		{
       
			get
			{
               
				return entityData.CodigoPostal;
			}
			set
			{
				// The postal code is held as a string, so leading zeros survive. "08001" and
				// "8001" are different values.
				if (entityData.CodigoPostal == value)
					return;

				OnColumnChanging(ClientesColumn.CodigoPostal, entityData.CodigoPostal);
				entityData.CodigoPostal = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.CodigoPostal, entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}
		#endregion

		#region Municipio
		/// <summary>
		/// Municipio
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string Municipio
		{
       
			get
			{
               
				return entityData.Municipio;
			}
			set
			{
				if (entityData.Municipio == value)
					return;

				OnColumnChanging(ClientesColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		#endregion

		#region Provincia
		/// <summary>
		/// Provincia
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string Provincia
		{
       
			get
			{
               
				return entityData.Provincia;
			}
			set
			{
				if (entityData.Provincia == value)
					return;

				OnColumnChanging(ClientesColumn.Provincia, entityData.Provincia);
				// Nothing ties Provincia to CodigoPostal or Municipio. Each of these setters
				// changes only its own field.
				entityData.Provincia = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		#endregion

		#region IdPais
		/// <summary>
		/// IdPais
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdPais
		{
       
			get
			{
               
				return entityData.IdPais;
			}
			set
			{
				// Both the changing and the changed notifications carry ClientesColumn.IdPais.
				// Listeners can tell it apart from IdPaisFactura, which uses its own member.
				if (entityData.IdPais == value)
					return;

				OnColumnChanging(ClientesColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}
		#endregion

		#region DireccionFactura
		/// <summary>
		/// DireccionFactura
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string DireccionFactura
		{
       
			get
			{
               
				return entityData.DireccionFactura;
			}
			set
			{
				if (entityData.DireccionFactura == value)
					return;

				OnColumnChanging(ClientesColumn.DireccionFactura, entityData.DireccionFactura);
				entityData.DireccionFactura = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.DireccionFactura, entityData.DireccionFactura);
				OnPropertyChanged("DireccionFactura");
			}
		}
		#endregion

		#region CodigoPostalFactura
		/// <summary>
		/// CodigoPostalFactura
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string CodigoPostalFactura
		{
       
			get
			{
               
				return entityData.CodigoPostalFactura;
			}
			set
			{
				// This is independent of CodigoPostal. Setting one postal code never copies it
				// into the other.
				if (entityData.CodigoPostalFactura == value)
					return;

				OnColumnChanging(ClientesColumn.CodigoPostalFactura, entityData.CodigoPostalFactura);
				entityData.CodigoPostalFactura = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.CodigoPostalFactura, entityData.CodigoPostalFactura);
				OnPropertyChanged("CodigoPostalFactura");
			}
		}
		#endregion

		#region MunicipioFactura
		/// <summary>
		/// MunicipioFactura
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string MunicipioFactura
		{
       
			get
			{
               
				return entityData.MunicipioFactura;
			}
			set
			{
				if (entityData.MunicipioFactura == value)
					return;

				OnColumnChanging(ClientesColumn.MunicipioFactura, entityData.MunicipioFactura);
				entityData.MunicipioFactura = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.MunicipioFactura, entityData.MunicipioFactura);
				OnPropertyChanged("MunicipioFactura");
			}
		}
		#endregion

		#region ProvinciaFactura
		/// <summary>
		/// ProvinciaFactura
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string ProvinciaFactura
		{
       
			get
			{
               
				return entityData.ProvinciaFactura;
			}
			set
			{
				if (entityData.ProvinciaFactura == value)
					return;

				OnColumnChanging(ClientesColumn.ProvinciaFactura, entityData.ProvinciaFactura);
				entityData.ProvinciaFactura = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.ProvinciaFactura, entityData.ProvinciaFactura);
				// Several billing fields set one after another each raise their own three
				// notifications and each pass through the state check. Only the first can move the
				// entity from Unchanged.
				OnPropertyChanged("ProvinciaFactura");
			}
		}
		#endregion

		#region IdPaisFactura
		/// <summary>
		/// IdPaisFactura
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdPaisFactura
		{
       
			get
			{
               
				return entityData.IdPaisFactura;
			}
			set
			{
				if (entityData.IdPaisFactura == value)
					return;

				OnColumnChanging(ClientesColumn.IdPaisFactura, entityData.IdPaisFactura);
				entityData.IdPaisFactura = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdPaisFactura, entityData.IdPaisFactura);
				OnPropertyChanged("IdPaisFactura");
			}
		}
		#endregion

		#region IdMoneda
		/// <summary>
		/// IdMoneda
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdMoneda
		{
       
			get
			{
               
				return entityData.IdMoneda;
			}
			set
			{
				// Changing the currency here does not touch MantenerCambioDivisa or any amount;
				// each is a separate field.
				if (entityData.IdMoneda == value)
					return;

				OnColumnChanging(ClientesColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
		#endregion

		#region AlbaranValorado
		/// <summary>
		/// AlbaranValorado
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual bool AlbaranValorado
		{
       
			get
			{
               
				return entityData.AlbaranValorado;
			}
			set
			{
				// Assigning true over true returns at once, so re-applying a default flag to an
				// unchanged entity keeps it Unchanged.
				if (entityData.AlbaranValorado == value)
					return;

				OnColumnChanging(ClientesColumn.AlbaranValorado, entityData.AlbaranValorado);
				entityData.AlbaranValorado = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.AlbaranValorado, entityData.AlbaranValorado);
				OnPropertyChanged("AlbaranValorado");
			}
		}
		#endregion

		#region IdCuentaBancaria
		/// <summary>
		/// IdCuentaBancaria
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdCuentaBancaria
		{
       
			get
			{
               
				return entityData.IdCuentaBancaria;
			}
			set
			{
				// This is stored apart from IBAN, CCC and IdBanco. Changing one bank field leaves
				// the others as they were.
				if (entityData.IdCuentaBancaria == value)
					return;

				OnColumnChanging(ClientesColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
				entityData.IdCuentaBancaria = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
				OnPropertyChanged("IdCuentaBancaria");
			}
		}
		#endregion

		#region TipoExpedicion
		/// <summary>
		/// TipoExpedicion
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string TipoExpedicion
		{
       
			get
			{
               
				return entityData.TipoExpedicion;
			}
			set
			{
				// An empty string is a real value here. Replacing it with null passes the check
				// and marks the entity Changed.
				if (entityData.TipoExpedicion == value)
					return;

				OnColumnChanging(ClientesColumn.TipoExpedicion, entityData.TipoExpedicion);
				entityData.TipoExpedicion = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.TipoExpedicion, entityData.TipoExpedicion);
				OnPropertyChanged("TipoExpedicion");
			}
		}
		#endregion

		#region FormaPago
		/// <summary>
		/// FormaPago
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string FormaPago
		{
       
			get
			{
               
				return entityData.FormaPago;
			}
			set
			{
				// FormaPago and IdFormaPago are separate columns. Setting either one never updates
				// the other.
				if (entityData.FormaPago == value)
					return;

				OnColumnChanging(ClientesColumn.FormaPago, entityData.FormaPago);
				entityData.FormaPago = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.FormaPago, entityData.FormaPago);
				OnPropertyChanged("FormaPago");
			}
		}
		#endregion

		#region IdGrupoEmpresarial
		/// <summary>
		/// IdGrupoEmpresarial
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdGrupoEmpresarial
		{
       
			get
			{
               
				return entityData.IdGrupoEmpresarial;
			}
			set
			{
				if (entityData.IdGrupoEmpresarial == value)
					return;

				OnColumnChanging(ClientesColumn.IdGrupoEmpresarial, entityData.IdGrupoEmpresarial);
				entityData.IdGrupoEmpresarial = value;

                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;

				OnColumnChanged(ClientesColumn.IdGrupoEmpresarial, entityData.IdGrupoEmpresarial);
				// As with every setter here, this last notification goes out only after the value
				// is stored and the state is updated.
				OnPropertyChanged("IdGrupoEmpresarial");
			}
		}
		#endregion
		
		#endregion
	}
}
