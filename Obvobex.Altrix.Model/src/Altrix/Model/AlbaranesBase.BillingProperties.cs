#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Definition of entity base for 'Albaranes'
	/// </summary>
	public abstract partial class AlbaranesBase : Obvobex.Altrix.Model.EntityBase, IAlbaranes
	{
		/// <summary>
		/// The Description is an empty string, so tools that show the DescriptionAttribute have no
		/// text for this column. BindableSupport.Yes marks the property as a binding target for
		/// System.ComponentModel-based designers and binding sources.
		/// </summary>
		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual int NumLineas
		{
			get
			{
				// The getter applies no conversion or default and returns exactly what the last
				// setter call or other writer of entityData stored.
				return entityData.NumLineas;
			}
			set
			{
								// Comparing with the stored value first means a no-op assignment
								// fires no events and leaves EntityState alone. For example, if
								// NumLineas is 3, setting 3 returns here, but setting 4 runs the
								// remaining steps.
								if (entityData.NumLineas == value) return;
			
			// This call runs before the write, so it receives the old value: 3 in the example of
			// setting 4. If it throws, the setter stops here, and the field and EntityState keep
			// their previous values.
			OnColumnChanging(AlbaranesColumn.NumLineas, entityData.NumLineas);
			// No range check is applied, so zero, negative or very large counts are stored as
			// given.
			entityData.NumLineas = value;
			// Only Unchanged moves to Changed; any other state is left as it is. The comparison is
			// against the current value, not the value first loaded, so setting 3, then 4, then
			// back to 3 still leaves the entity Changed.
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			// Called after the write, so it receives the new value (4 in the example). Swapping
			// this call with the write would pass the old value to both hooks.
			OnColumnChanged(AlbaranesColumn.NumLineas, entityData.NumLineas);
			// The name is a string literal. If the property is renamed, this literal must be
			// renamed with it, or listeners filtering by name will miss the change.
			OnPropertyChanged("NumLineas");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ObservacionesAlbaran
		{
			get
			{
				return entityData.ObservacionesAlbaran;
			}
			set
			{
								// String == compares contents ordinally and case-sensitively.
								// Changing "abc" to "ABC" therefore counts as a change, and two
								// null values compare equal and return early.
								if (entityData.ObservacionesAlbaran == value) return;
			
			// The old text, possibly null, is handed to the hook before it is overwritten.
			OnColumnChanging(AlbaranesColumn.ObservacionesAlbaran, entityData.ObservacionesAlbaran);
			entityData.ObservacionesAlbaran = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.ObservacionesAlbaran, entityData.ObservacionesAlbaran);
			OnPropertyChanged("ObservacionesAlbaran");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal BaseImponible
		{
			get
			{
				return entityData.BaseImponible;
			}
			set
			{
								// Decimal equality ignores trailing zeros, so setting 2.5m when
								// 2.50m is stored returns here. The stored value keeps its
								// original scale, and no event fires.
								if (entityData.BaseImponible == value) return;
			
			OnColumnChanging(AlbaranesColumn.BaseImponible, entityData.BaseImponible);
			// The amount is stored as given. Nothing here rounds it or derives it from other
			// amounts.
			entityData.BaseImponible = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.BaseImponible, entityData.BaseImponible);
			OnPropertyChanged("BaseImponible");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal ImporteTotal
		{
			get
			{
				// ImporteTotal is its own stored column. Setting BaseImponible, ImporteIVA or
				// ImporteDtoProntoPago in this class does not recompute it, so keeping totals
				// consistent is up to the caller.
				return entityData.ImporteTotal;
			}
			set
			{
								// As with the other decimals, 100m and 100.00m compare equal, so
								// the guard treats that assignment as no change.
								if (entityData.ImporteTotal == value) return;
			
			OnColumnChanging(AlbaranesColumn.ImporteTotal, entityData.ImporteTotal);
			entityData.ImporteTotal = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.ImporteTotal, entityData.ImporteTotal);
			OnPropertyChanged("ImporteTotal");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal ImporteIVA
		{
			get
			{
				// This is a plain read of the stored amount. No calculation from BaseImponible
				// happens here.
				return entityData.ImporteIVA;
			}
			set
			{
								if (entityData.ImporteIVA == value) return;
			
			OnColumnChanging(AlbaranesColumn.ImporteIVA, entityData.ImporteIVA);
			// This setter writes only ImporteIVA. Related amounts are left untouched.
			entityData.ImporteIVA = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.ImporteIVA, entityData.ImporteIVA);
			OnPropertyChanged("ImporteIVA");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal ImporteDtoProntoPago
		{
			get
			{
				return entityData.ImporteDtoProntoPago;
			}
			set
			{
								// The guard works only on the decimal's numeric value. A negative
								// amount is accepted like any other.
								if (entityData.ImporteDtoProntoPago == value) return;
			
			OnColumnChanging(AlbaranesColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
			entityData.ImporteDtoProntoPago = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
			OnPropertyChanged("ImporteDtoProntoPago");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdMoneda
		{
			get
			{
				return entityData.IdMoneda;
			}
			set
			{
								// Identifier strings are compared exactly, so values that differ
								// only in case or surrounding spaces are treated as different and
								// mark the entity Changed.
								if (entityData.IdMoneda == value) return;
			
			OnColumnChanging(AlbaranesColumn.IdMoneda, entityData.IdMoneda);
			entityData.IdMoneda = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdMoneda, entityData.IdMoneda);
			OnPropertyChanged("IdMoneda");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual int TratamientoIVA
		{
			get
			{
				// The int is returned as stored. No mapping to named values takes place here.
				return entityData.TratamientoIVA;
			}
			set
			{
								// Any int is accepted, and no check limits it to a set of known
								// values.
								if (entityData.TratamientoIVA == value) return;
			
			OnColumnChanging(AlbaranesColumn.TratamientoIVA, entityData.TratamientoIVA);
			entityData.TratamientoIVA = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.TratamientoIVA, entityData.TratamientoIVA);
			OnPropertyChanged("TratamientoIVA");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal DtoProntoPago
		{
			get
			{
				return entityData.DtoProntoPago;
			}
			set
			{
								// The percentage-like value has no bounds check, so values below
								// zero or above any limit are stored unchanged.
								if (entityData.DtoProntoPago == value) return;
			
			OnColumnChanging(AlbaranesColumn.DtoProntoPago, entityData.DtoProntoPago);
			// Storing this does not recompute ImporteDtoProntoPago. The two columns change
			// independently.
			entityData.DtoProntoPago = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.DtoProntoPago, entityData.DtoProntoPago);
			OnPropertyChanged("DtoProntoPago");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdRepresentante
		{
			get
			{
				return entityData.IdRepresentante;
			}
			set
			{
								// IdRepresentante and IdRepresentante2 are tracked separately.
								// Nothing stops both from holding the same value.
								if (entityData.IdRepresentante == value) return;
			
			OnColumnChanging(AlbaranesColumn.IdRepresentante, entityData.IdRepresentante);
			entityData.IdRepresentante = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdRepresentante, entityData.IdRepresentante);
			OnPropertyChanged("IdRepresentante");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdRepresentante2
		{
			get
			{
				return entityData.IdRepresentante2;
			}
			set
			{
								if (entityData.IdRepresentante2 == value) return;
			
			// The hook receives the column id IdRepresentante2, not IdRepresentante, so listeners
			// can tell the two apart.
			OnColumnChanging(AlbaranesColumn.IdRepresentante2, entityData.IdRepresentante2);
			entityData.IdRepresentante2 = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdRepresentante2, entityData.IdRepresentante2);
			OnPropertyChanged("IdRepresentante2");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Direccion
		{
			get
			{
				return entityData.Direccion;
			}
			set
			{
								// A null address compares unequal to any non-null string, so
								// setting text over null, or null over text, always counts as a
								// change.
								if (entityData.Direccion == value) return;
			
			OnColumnChanging(AlbaranesColumn.Direccion, entityData.Direccion);
			entityData.Direccion = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.Direccion, entityData.Direccion);
			OnPropertyChanged("Direccion");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string CodigoPostal
		{
			get
			{
				return entityData.CodigoPostal;
			}
			set
			{
								// The value is kept as a string, so formatting such as leading
								// zeros is preserved exactly as given.
								if (entityData.CodigoPostal == value) return;
			
			OnColumnChanging(AlbaranesColumn.CodigoPostal, entityData.CodigoPostal);
			entityData.CodigoPostal = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.CodigoPostal, entityData.CodigoPostal);
			OnPropertyChanged("CodigoPostal");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Provincia
		{
			get
			{
				return entityData.Provincia;
			}
			set
			{
								if (entityData.Provincia == value) return;
			
			OnColumnChanging(AlbaranesColumn.Provincia, entityData.Provincia);
			entityData.Provincia = value;
			// The state transition happens before OnColumnChanged, so that hook already observes
			// EntityState as Changed for an entity that started Unchanged.
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.Provincia, entityData.Provincia);
			OnPropertyChanged("Provincia");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Municipio
		{
			get
			{
				return entityData.Municipio;
			}
			set
			{
								if (entityData.Municipio == value) return;
			
			OnColumnChanging(AlbaranesColumn.Municipio, entityData.Municipio);
			entityData.Municipio = value;
			// OnColumnChanged receives the value just stored in entityData, not a copy taken
			// before the write.
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.Municipio, entityData.Municipio);
			OnPropertyChanged("Municipio");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdPais
		{
			get
			{
				return entityData.IdPais;
			}
			set
			{
								// The same exact string comparison applies. A code given in a
								// different case is stored as a new value.
								if (entityData.IdPais == value) return;
			
			OnColumnChanging(AlbaranesColumn.IdPais, entityData.IdPais);
			entityData.IdPais = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdPais, entityData.IdPais);
			OnPropertyChanged("IdPais");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdFormaPago
		{
			get
			{
				return entityData.IdFormaPago;
			}
			set
			{
								if (entityData.IdFormaPago == value) return;
			
			// IdFormaPago and FormaPago are separate columns. Setting one does not update the
			// other.
			OnColumnChanging(AlbaranesColumn.IdFormaPago, entityData.IdFormaPago);
			entityData.IdFormaPago = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdFormaPago, entityData.IdFormaPago);
			OnPropertyChanged("IdFormaPago");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string FormaPago
		{
			get
			{
				return entityData.FormaPago;
			}
			set
			{
								// The text is stored independently of IdFormaPago, so the two can
								// disagree unless callers keep them in sync.
								if (entityData.FormaPago == value) return;
			
			OnColumnChanging(AlbaranesColumn.FormaPago, entityData.FormaPago);
			entityData.FormaPago = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.FormaPago, entityData.FormaPago);
			OnPropertyChanged("FormaPago");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? NumeroPagos
		{
			get
			{
				return entityData.NumeroPagos;
			}
			set
			{
								// Nullable int equality is lifted: null equals null and returns
								// early, but null against 0 is unequal, so setting 0 over null is
								// a recorded change.
								if (entityData.NumeroPagos == value) return;
			
			OnColumnChanging(AlbaranesColumn.NumeroPagos, entityData.NumeroPagos);
			// Null is a valid stored value here, unlike the non-nullable int NumLineas.
			entityData.NumeroPagos = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.NumeroPagos, entityData.NumeroPagos);
			OnPropertyChanged("NumeroPagos");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiasPrimerPago
		{
			get
			{
				return entityData.DiasPrimerPago;
			}
			set
			{
								// Day counts are not range-checked, so negative or zero counts
								// pass through unchanged.
								if (entityData.DiasPrimerPago == value) return;
			
			OnColumnChanging(AlbaranesColumn.DiasPrimerPago, entityData.DiasPrimerPago);
			entityData.DiasPrimerPago = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.DiasPrimerPago, entityData.DiasPrimerPago);
			OnPropertyChanged("DiasPrimerPago");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiasSiguientesPagos
		{
			get
			{
				return entityData.DiasSiguientesPagos;
			}
			set
			{
								// The same lifted comparison applies: replacing 30 with null, or
								// null with 30, fires the full event sequence.
								if (entityData.DiasSiguientesPagos == value) return;
			
			OnColumnChanging(AlbaranesColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
			entityData.DiasSiguientesPagos = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
			OnPropertyChanged("DiasSiguientesPagos");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiaPago1
		{
			get
			{
				return entityData.DiaPago1;
			}
			set
			{
								// No check restricts the value to a day-of-month range, so 0 or 45
								// is stored as given.
								if (entityData.DiaPago1 == value) return;
			
			OnColumnChanging(AlbaranesColumn.DiaPago1, entityData.DiaPago1);
			entityData.DiaPago1 = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.DiaPago1, entityData.DiaPago1);
			OnPropertyChanged("DiaPago1");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiaPago2
		{
			get
			{
				return entityData.DiaPago2;
			}
			set
			{
								// DiaPago2 is not compared with DiaPago1. Equal or reversed values
								// are accepted.
								if (entityData.DiaPago2 == value) return;
			
			OnColumnChanging(AlbaranesColumn.DiaPago2, entityData.DiaPago2);
			entityData.DiaPago2 = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.DiaPago2, entityData.DiaPago2);
			OnPropertyChanged("DiaPago2");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual global::System.DateTime? InicioNoPago
		{
			get
			{
				return entityData.InicioNoPago;
			}
			set
			{
								// Nullable DateTime equality compares the underlying ticks only,
								// so a value differing only in DateTime.Kind returns here without
								// recording a change.
								if (entityData.InicioNoPago == value) return;
			
			OnColumnChanging(AlbaranesColumn.InicioNoPago, entityData.InicioNoPago);
			entityData.InicioNoPago = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.InicioNoPago, entityData.InicioNoPago);
			OnPropertyChanged("InicioNoPago");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual global::System.DateTime? FinNoPago
		{
			get
			{
				return entityData.FinNoPago;
			}
			set
			{
								// FinNoPago is not validated against InicioNoPago, so an end
								// earlier than the start is stored as given.
								if (entityData.FinNoPago == value) return;
			
			OnColumnChanging(AlbaranesColumn.FinNoPago, entityData.FinNoPago);
			// Null is stored as-is, so either end of the period can be absent.
			entityData.FinNoPago = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.FinNoPago, entityData.FinNoPago);
			OnPropertyChanged("FinNoPago");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string TipoPortes
		{
			get
			{
				return entityData.TipoPortes;
			}
			set
			{
								// The value is free text to this setter. Any string, including
								// null, is accepted.
								if (entityData.TipoPortes == value) return;
			
			OnColumnChanging(AlbaranesColumn.TipoPortes, entityData.TipoPortes);
			entityData.TipoPortes = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.TipoPortes, entityData.TipoPortes);
			OnPropertyChanged("TipoPortes");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdIncoterm
		{
			get
			{
				return entityData.IdIncoterm;
			}
			set
			{
								// IdIncoterm and MunicipioIncoterm are stored independently.
								// Clearing one leaves the other set.
								if (entityData.IdIncoterm == value) return;
			
			OnColumnChanging(AlbaranesColumn.IdIncoterm, entityData.IdIncoterm);
			entityData.IdIncoterm = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdIncoterm, entityData.IdIncoterm);
			OnPropertyChanged("IdIncoterm");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MunicipioIncoterm
		{
			get
			{
				return entityData.MunicipioIncoterm;
			}
			set
			{
								// The exact string comparison applies, so whitespace differences
								// count as a change.
								if (entityData.MunicipioIncoterm == value) return;
			
			OnColumnChanging(AlbaranesColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
			entityData.MunicipioIncoterm = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
			OnPropertyChanged("MunicipioIncoterm");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool VencimientoNatural
		{
			get
			{
				return entityData.VencimientoNatural;
			}
			set
			{
								// Bool comparison is direct, so only a real flip from true to
								// false or back runs the event sequence.
								if (entityData.VencimientoNatural == value) return;
			
			// The hook receives the previous flag, the opposite of the value about to be stored.
			OnColumnChanging(AlbaranesColumn.VencimientoNatural, entityData.VencimientoNatural);
			entityData.VencimientoNatural = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.VencimientoNatural, entityData.VencimientoNatural);
			OnPropertyChanged("VencimientoNatural");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdClienteDestino
		{
			get
			{
				return entityData.IdClienteDestino;
			}
			set
			{
								// The exact string comparison applies. Setting the same identifier
								// twice records one change and fires events once.
								if (entityData.IdClienteDestino == value) return;
			
			OnColumnChanging(AlbaranesColumn.IdClienteDestino, entityData.IdClienteDestino);
			entityData.IdClienteDestino = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdClienteDestino, entityData.IdClienteDestino);
			OnPropertyChanged("IdClienteDestino");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ObservacionesFactura
		{
			get
			{
				return entityData.ObservacionesFactura;
			}
			set
			{
								// This column is separate from ObservacionesAlbaran. Writing one
								// never copies into the other.
								if (entityData.ObservacionesFactura == value) return;
			
			OnColumnChanging(AlbaranesColumn.ObservacionesFactura, entityData.ObservacionesFactura);
			entityData.ObservacionesFactura = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.ObservacionesFactura, entityData.ObservacionesFactura);
			OnPropertyChanged("ObservacionesFactura");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdTransportista
		{
			get
			{
				return entityData.IdTransportista;
			}
			set
			{
								// As with every setter, the early return means repeated bindings
								// writing the same identifier do not churn EntityState.
								if (entityData.IdTransportista == value) return;
			
			OnColumnChanging(AlbaranesColumn.IdTransportista, entityData.IdTransportista);
			entityData.IdTransportista = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdTransportista, entityData.IdTransportista);
			OnPropertyChanged("IdTransportista");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual global::System.DateTime? FechaEntrega
		{
			get
			{
				return entityData.FechaEntrega;
			}
			set
			{
								// Nullable DateTime comparison: null to null returns, and null to
								// a date is a change. Time of day is part of the comparison, so
								// the same date at a different time is a change.
								if (entityData.FechaEntrega == value) return;
			
			OnColumnChanging(AlbaranesColumn.FechaEntrega, entityData.FechaEntrega);
			entityData.FechaEntrega = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.FechaEntrega, entityData.FechaEntrega);
			OnPropertyChanged("FechaEntrega");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal ImporteTransporte
		{
			get
			{
				return entityData.ImporteTransporte;
			}
			set
			{
								// Setting this amount does not feed into ImporteTotal or
								// BaseImponible in this class.
								if (entityData.ImporteTransporte == value) return;
			
			OnColumnChanging(AlbaranesColumn.ImporteTransporte, entityData.ImporteTransporte);
			entityData.ImporteTransporte = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.ImporteTransporte, entityData.ImporteTransporte);
			OnPropertyChanged("ImporteTransporte");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdCuentaBancaria
		{
			get
			{
				return entityData.IdCuentaBancaria;
			}
			set
			{
								// Bank identifiers are compared as exact strings, so spacing or
								// case differences count as changes.
								if (entityData.IdCuentaBancaria == value) return;
			
			OnColumnChanging(AlbaranesColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
			entityData.IdCuentaBancaria = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
			OnPropertyChanged("IdCuentaBancaria");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdBanco
		{
			get
			{
				return entityData.IdBanco;
			}
			set
			{
								// IdBanco is stored without any check against IdCuentaBancaria or
								// IdOficinaBanco.
								if (entityData.IdBanco == value) return;
			
			OnColumnChanging(AlbaranesColumn.IdBanco, entityData.IdBanco);
			entityData.IdBanco = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdBanco, entityData.IdBanco);
			OnPropertyChanged("IdBanco");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdOficinaBanco
		{
			get
			{
				return entityData.IdOficinaBanco;
			}
			set
			{
								// The sequence is the same as elsewhere: old value to
								// OnColumnChanging, write, state update, new value to
								// OnColumnChanged, then the name notification.
								if (entityData.IdOficinaBanco == value) return;
			
			OnColumnChanging(AlbaranesColumn.IdOficinaBanco, entityData.IdOficinaBanco);
			entityData.IdOficinaBanco = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IdOficinaBanco, entityData.IdOficinaBanco);
			OnPropertyChanged("IdOficinaBanco");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string DC
		{
			get
			{
				return entityData.DC;
			}
			set
			{
								// DC is compared and stored as an opaque string. No check against
								// the other bank columns happens here.
								if (entityData.DC == value) return;
			
			OnColumnChanging(AlbaranesColumn.DC, entityData.DC);
			entityData.DC = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.DC, entityData.DC);
			OnPropertyChanged("DC");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string CCC
		{
			get
			{
				return entityData.CCC;
			}
			set
			{
								// CCC follows the same exact string comparison. No consistency
								// with DC or IBAN is enforced when setting it.
								if (entityData.CCC == value) return;
			
			OnColumnChanging(AlbaranesColumn.CCC, entityData.CCC);
			entityData.CCC = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.CCC, entityData.CCC);
			OnPropertyChanged("CCC");
			}
		}

		[System.ComponentModel.DescriptionAttribute(@"")]
		[System.ComponentModel.BindableAttribute(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IBAN
		{
			get
			{
				return entityData.IBAN;
			}
			set
			{
								// IBAN is compared as an exact string. A value that differs only
								// in spacing is treated as a new value and marks the entity
								// Changed.
								if (entityData.IBAN == value) return;
			
			OnColumnChanging(AlbaranesColumn.IBAN, entityData.IBAN);
			entityData.IBAN = value;
			if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnColumnChanged(AlbaranesColumn.IBAN, entityData.IBAN);
			// This notification comes last, so a listener reacting to it sees the stored value and
			// the updated EntityState. Because the property is virtual, an override that does not
			// call this setter skips the whole tracking and notification sequence.
			OnPropertyChanged("IBAN");
			}
		}
	}
}
#pragma warning restore 1591
