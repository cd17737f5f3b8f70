#region
using System;
using System.ComponentModel;
#endregion


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ContratosBase Base Class.
	/// </summary>
	public abstract partial class ContratosBase : EntityBase, IContratos, IEntityId<ContratosKey>
	{
		#region TextoCierreContrato
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Text value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TextoCierreContrato
		{
  			get
  			{
				// Reads straight from entityData with no default, so a null stored there comes
				// back as null.
				return this.entityData.TextoCierreContrato;
			}
  			set 
  			{
				// String == compares by value and ordinally, so a change of letter case is stored
				// as a change, while null and an empty string count as different values.
				if(this.entityData.TextoCierreContrato == value) return;
				
				// Runs before the assignment, so it receives the value being replaced, not the
				// incoming one.
				OnColumnChanging(ContratosColumn.TextoCierreContrato, this.entityData.TextoCierreContrato);
				this.entityData.TextoCierreContrato = value; 
				// Only Unchanged moves to Changed. Any other state, such as a new or deleted
				// record, is left as it is, so editing a field never turns a new record into an
				// update.
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				// Runs after the assignment, so here the field already holds the new value.
				OnColumnChanged(ContratosColumn.TextoCierreContrato, this.entityData.TextoCierreContrato);
				// The name passed must match the property name exactly or bound views will not
				// refresh; keep it in step if the property is renamed.
				OnPropertyChanged("TextoCierreContrato");
            }
		}
		#endregion
		#region ObservacionesContrato
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Text value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesContrato
		{
  			get
  			{
				return this.entityData.ObservacionesContrato;
			}
  			set 
  			{
				// A repeated assignment of the same text returns here, leaving the state Unchanged
				// and raising no events.
				if(this.entityData.ObservacionesContrato == value) return;
				
				OnColumnChanging(ContratosColumn.ObservacionesContrato, this.entityData.ObservacionesContrato);
				this.entityData.ObservacionesContrato = value; 
				// A record read back as Unchanged becomes Changed on its first real edit; later
				// edits keep it Changed.
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.ObservacionesContrato, this.entityData.ObservacionesContrato);
				OnPropertyChanged("ObservacionesContrato");
            }
		}
		#endregion
		#region IdMoneda
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Threeletter code value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdMoneda
		{
  			get
  			{
				return this.entityData.IdMoneda;
			}
  			set 
  			{
				// Null and empty count as different values here, so swapping one for the other
				// marks the record as modified.
				if(this.entityData.IdMoneda == value) return;
				
				OnColumnChanging(ContratosColumn.IdMoneda, this.entityData.IdMoneda);
				this.entityData.IdMoneda = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdMoneda, this.entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
            }
		}
		#endregion
		#region EstadoContrato
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Integervalue value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoContrato
		{
  			get
  			{
				return this.entityData.EstadoContrato;
			}
  			set 
  			{
				// Integer equality is exact; only a different number passes this guard.
				if(this.entityData.EstadoContrato == value) return;
				
				OnColumnChanging(ContratosColumn.EstadoContrato, this.entityData.EstadoContrato);
				this.entityData.EstadoContrato = value; 
				// Follows the same order as the other setters: notify changing, assign, update
				// state, notify changed, then notify bound views.
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.EstadoContrato, this.entityData.EstadoContrato);
				OnPropertyChanged("EstadoContrato");
            }
		}
		#endregion
		#region BaseImponible
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Decimalvalue value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal BaseImponible
		{
  			get
  			{
				return this.entityData.BaseImponible;
			}
  			set 
  			{
				// Decimal equality ignores scale, so assigning 10.00m when 10.0m is stored returns
				// here, and the stored scale stays 10.0m with no change raised.
				if(this.entityData.BaseImponible == value) return;
				
				OnColumnChanging(ContratosColumn.BaseImponible, this.entityData.BaseImponible);
				this.entityData.BaseImponible = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.BaseImponible, this.entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
            }
		}
		#endregion
		#region ImporteIVA
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Percentages value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteIVA
		{
  			get
  			{
				return this.entityData.ImporteIVA;
			}
  			set 
  			{
				// Same decimal rule as BaseImponible: a value differing only in trailing zeros is
				// treated as unchanged and not stored.
				if(this.entityData.ImporteIVA == value) return;
				
				OnColumnChanging(ContratosColumn.ImporteIVA, this.entityData.ImporteIVA);
				this.entityData.ImporteIVA = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.ImporteIVA, this.entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
            }
		}
		#endregion
		#region ImporteTotal
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Decimalvalue value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteTotal
		{
  			get
  			{
				return this.entityData.ImporteTotal;
			}
  			set 
  			{
				// The setter stores whatever total it is given; it does not derive it from
				// BaseImponible and ImporteIVA.
				if(this.entityData.ImporteTotal == value) return;
				
				// The other amounts are not recalculated here when this total is set, so callers
				// keep them consistent themselves.
				OnColumnChanging(ContratosColumn.ImporteTotal, this.entityData.ImporteTotal);
				this.entityData.ImporteTotal = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.ImporteTotal, this.entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
            }
		}
		#endregion
		#region ImporteDtoProntoPago
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Decimalvalue value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteDtoProntoPago
		{
  			get
  			{
				return this.entityData.ImporteDtoProntoPago;
			}
  			set 
  			{
				// Decimal guard: 5.5m and 5.50m compare equal, so neither events nor a state
				// change follow.
				if(this.entityData.ImporteDtoProntoPago == value) return;
				
				OnColumnChanging(ContratosColumn.ImporteDtoProntoPago, this.entityData.ImporteDtoProntoPago);
				this.entityData.ImporteDtoProntoPago = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.ImporteDtoProntoPago, this.entityData.ImporteDtoProntoPago);
				OnPropertyChanged("ImporteDtoProntoPago");
            }
		}
		#endregion
		#region DtoProntoPago
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Percentages value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal DtoProntoPago
		{
  			get
  			{
				return this.entityData.DtoProntoPago;
			}
  			set 
  			{
				// Setting this percentage does not touch ImporteDtoProntoPago; the two are stored
				// independently.
				if(this.entityData.DtoProntoPago == value) return;
				
				OnColumnChanging(ContratosColumn.DtoProntoPago, this.entityData.DtoProntoPago);
				this.entityData.DtoProntoPago = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.DtoProntoPago, this.entityData.DtoProntoPago);
				OnPropertyChanged("DtoProntoPago");
            }
		}
		#endregion
		#region TratamientoIVA
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Integervalue value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int TratamientoIVA
		{
  			get
  			{
				return this.entityData.TratamientoIVA;
			}
  			set 
  			{
				// Integer guard; any int is accepted, as no range check is made here.
				if(this.entityData.TratamientoIVA == value) return;
				
				OnColumnChanging(ContratosColumn.TratamientoIVA, this.entityData.TratamientoIVA);
				this.entityData.TratamientoIVA = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.TratamientoIVA, this.entityData.TratamientoIVA);
				OnPropertyChanged("TratamientoIVA");
            }
		}
		#endregion
		#region TipoPortes
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Fivecharnull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TipoPortes
		{
  			get
  			{
				return this.entityData.TipoPortes;
			}
  			set 
  			{
				// A value that differs only in case from the stored one passes this guard and is
				// stored.
				if(this.entityData.TipoPortes == value) return;
				
				OnColumnChanging(ContratosColumn.TipoPortes, this.entityData.TipoPortes);
				this.entityData.TipoPortes = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.TipoPortes, this.entityData.TipoPortes);
				OnPropertyChanged("TipoPortes");
            }
		}
		#endregion
		#region IdIncoterm
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Threecharnotnocar value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdIncoterm
		{
  			get
  			{
				return this.entityData.IdIncoterm;
			}
  			set 
  			{
				// Comparison is ordinal and case sensitive, so a lower-case form of the stored
				// code is a new value.
				if(this.entityData.IdIncoterm == value) return;
				
				OnColumnChanging(ContratosColumn.IdIncoterm, this.entityData.IdIncoterm);
				this.entityData.IdIncoterm = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdIncoterm, this.entityData.IdIncoterm);
				OnPropertyChanged("IdIncoterm");
            }
		}
		#endregion
		#region MunicipioIncoterm
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Descripciones value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string MunicipioIncoterm
		{
  			get
  			{
				return this.entityData.MunicipioIncoterm;
			}
  			set 
  			{
				if(this.entityData.MunicipioIncoterm == value) return;
				
				OnColumnChanging(ContratosColumn.MunicipioIncoterm, this.entityData.MunicipioIncoterm);
				this.entityData.MunicipioIncoterm = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.MunicipioIncoterm, this.entityData.MunicipioIncoterm);
				OnPropertyChanged("MunicipioIncoterm");
            }
		}
		#endregion
		#region IdRepresentante
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Afiliaciones value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdRepresentante
		{
  			get
  			{
				return this.entityData.IdRepresentante;
			}
  			set 
  			{
				// IdRepresentante and IdRepresentante2 are separate fields; setting one never
				// changes the other.
				if(this.entityData.IdRepresentante == value) return;
				
				OnColumnChanging(ContratosColumn.IdRepresentante, this.entityData.IdRepresentante);
				this.entityData.IdRepresentante = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdRepresentante, this.entityData.IdRepresentante);
				OnPropertyChanged("IdRepresentante");
            }
		}
		#endregion
		#region IdRepresentante2
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Afiliaciones value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdRepresentante2
		{
  			get
  			{
				return this.entityData.IdRepresentante2;
			}
  			set 
  			{
				// Equal values, including two nulls, return without raising events.
				if(this.entityData.IdRepresentante2 == value) return;
				
				OnColumnChanging(ContratosColumn.IdRepresentante2, this.entityData.IdRepresentante2);
				this.entityData.IdRepresentante2 = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdRepresentante2, this.entityData.IdRepresentante2);
				OnPropertyChanged("IdRepresentante2");
            }
		}
		#endregion
		#region Direccion
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Direcciones value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Direccion
		{
  			get
  			{
				return this.entityData.Direccion;
			}
  			set 
  			{
				if(this.entityData.Direccion == value) return;
				
				OnColumnChanging(ContratosColumn.Direccion, this.entityData.Direccion);
				this.entityData.Direccion = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.Direccion, this.entityData.Direccion);
				OnPropertyChanged("Direccion");
            }
		}
		#endregion
		#region CodigoPostal
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Tencharnull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CodigoPostal
		{
  			get
  			{
				return this.entityData.CodigoPostal;
			}
  			set 
  			{
				// Leading or trailing spaces make a value differ from the stored one, since no
				// trimming happens before the comparison.
				if(this.entityData.CodigoPostal == value) return;
				
				OnColumnChanging(ContratosColumn.CodigoPostal, this.entityData.CodigoPostal);
				this.entityData.CodigoPostal = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.CodigoPostal, this.entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
            }
		}
		#endregion
		#region Municipio
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Descripciones value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Municipio
		{
  			get
  			{
				return this.entityData.Municipio;
			}
  			set 
  			{
				if(this.entityData.Municipio == value) return;
				
				OnColumnChanging(ContratosColumn.Municipio, this.entityData.Municipio);
				this.entityData.Municipio = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.Municipio, this.entityData.Municipio);
				OnPropertyChanged("Municipio");
            }
		}
		#endregion
		#region Provincia
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Descripciones value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Provincia
		{
  			get
  			{
				return this.entityData.Provincia;
			}
  			set 
  			{
				if(this.entityData.Provincia == value) return;
				
				OnColumnChanging(ContratosColumn.Provincia, this.entityData.Provincia);
				this.entityData.Provincia = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.Provincia, this.entityData.Provincia);
				OnPropertyChanged("Provincia");
            }
		}
		#endregion
		#region IdPais
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Threecharnocase value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPais
		{
  			get
  			{
				return this.entityData.IdPais;
			}
  			set 
  			{
				// Case counts in this comparison, so a code in different case marks the record as
				// modified.
				if(this.entityData.IdPais == value) return;
				
				OnColumnChanging(ContratosColumn.IdPais, this.entityData.IdPais);
				this.entityData.IdPais = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdPais, this.entityData.IdPais);
				OnPropertyChanged("IdPais");
            }
		}
		#endregion
		#region IdFormaPago
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Twocharnotnocase value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdFormaPago
		{
  			get
  			{
				return this.entityData.IdFormaPago;
			}
  			set 
  			{
				// IdFormaPago and FormaPago are set independently; changing one does not update
				// the other.
				if(this.entityData.IdFormaPago == value) return;
				
				OnColumnChanging(ContratosColumn.IdFormaPago, this.entityData.IdFormaPago);
				this.entityData.IdFormaPago = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdFormaPago, this.entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
            }
		}
		#endregion
		#region FormaPago
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Descripciones value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string FormaPago
		{
  			get
  			{
				return this.entityData.FormaPago;
			}
  			set 
  			{
				// Setting the description alone leaves IdFormaPago as it was.
				if(this.entityData.FormaPago == value) return;
				
				OnColumnChanging(ContratosColumn.FormaPago, this.entityData.FormaPago);
				this.entityData.FormaPago = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.FormaPago, this.entityData.FormaPago);
				OnPropertyChanged("FormaPago");
            }
		}
		#endregion
		#region NumeroPagos
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Integervaluenull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? NumeroPagos
		{
  			get
  			{
				return this.entityData.NumeroPagos;
			}
  			set 
  			{
				// Nullable int: null and 0 are different, so replacing null with 0 is stored and
				// marks the record as modified.
				if(this.entityData.NumeroPagos == value) return;
				
				// The old value passed may be null when no count was stored.
				OnColumnChanging(ContratosColumn.NumeroPagos, this.entityData.NumeroPagos);
				this.entityData.NumeroPagos = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.NumeroPagos, this.entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
            }
		}
		#endregion
		#region DiasPrimerPago
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Integervaluenull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? DiasPrimerPago
		{
  			get
  			{
				return this.entityData.DiasPrimerPago;
			}
  			set 
  			{
				// Two nulls compare equal, so clearing an already empty value raises nothing.
				if(this.entityData.DiasPrimerPago == value) return;
				
				OnColumnChanging(ContratosColumn.DiasPrimerPago, this.entityData.DiasPrimerPago);
				this.entityData.DiasPrimerPago = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.DiasPrimerPago, this.entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
            }
		}
		#endregion
		#region DiasSiguientesPagos
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Integervaluenull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? DiasSiguientesPagos
		{
  			get
  			{
				return this.entityData.DiasSiguientesPagos;
			}
  			set 
  			{
				// No range check: negative or zero day counts are stored as given.
				if(this.entityData.DiasSiguientesPagos == value) return;
				
				OnColumnChanging(ContratosColumn.DiasSiguientesPagos, this.entityData.DiasSiguientesPagos);
				this.entityData.DiasSiguientesPagos = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.DiasSiguientesPagos, this.entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
            }
		}
		#endregion
		#region DiaPago1
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Integervaluenull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? DiaPago1
		{
  			get
  			{
				return this.entityData.DiaPago1;
			}
  			set 
  			{
				// Any int or null is accepted; no bound on day numbers is applied here.
				if(this.entityData.DiaPago1 == value) return;
				
				OnColumnChanging(ContratosColumn.DiaPago1, this.entityData.DiaPago1);
				this.entityData.DiaPago1 = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.DiaPago1, this.entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
            }
		}
		#endregion
		#region DiaPago2
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Integervaluenull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? DiaPago2
		{
  			get
  			{
				return this.entityData.DiaPago2;
			}
  			set 
  			{
				// Set independently of DiaPago1; no ordering between the two is enforced.
				if(this.entityData.DiaPago2 == value) return;
				
				OnColumnChanging(ContratosColumn.DiaPago2, this.entityData.DiaPago2);
				this.entityData.DiaPago2 = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.DiaPago2, this.entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
            }
		}
		#endregion
		#region InicioNoPago
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Dates value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? InicioNoPago
		{
  			get
  			{
				return this.entityData.InicioNoPago;
			}
  			set 
  			{
				// Two nulls compare equal, so clearing an already empty date raises nothing; null
				// against any date counts as a change.
				if(this.entityData.InicioNoPago == value) return;
				
				// Receives the previous date, which may be null.
				OnColumnChanging(ContratosColumn.InicioNoPago, this.entityData.InicioNoPago);
				this.entityData.InicioNoPago = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.InicioNoPago, this.entityData.InicioNoPago);
				OnPropertyChanged("InicioNoPago");
            }
		}
		#endregion
		#region FinNoPago
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Dates value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FinNoPago
		{
  			get
  			{
				return this.entityData.FinNoPago;
			}
  			set 
  			{
				// Nullable DateTime equality compares ticks only, so a value with the same ticks
				// but a different Kind counts as equal and the stored Kind is kept.
				if(this.entityData.FinNoPago == value) return;
				
				// No check is made that this date is not earlier than InicioNoPago; each is stored
				// as given.
				OnColumnChanging(ContratosColumn.FinNoPago, this.entityData.FinNoPago);
				this.entityData.FinNoPago = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.FinNoPago, this.entityData.FinNoPago);
				OnPropertyChanged("FinNoPago");
            }
		}
		#endregion
		#region VencimientoNatural
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Onoff value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool VencimientoNatural
		{
  			get
  			{
				return this.entityData.VencimientoNatural;
			}
  			set 
  			{
				// With a bool only a real flip passes this guard, so assigning the current value
				// does nothing.
				if(this.entityData.VencimientoNatural == value) return;
				
				OnColumnChanging(ContratosColumn.VencimientoNatural, this.entityData.VencimientoNatural);
				this.entityData.VencimientoNatural = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.VencimientoNatural, this.entityData.VencimientoNatural);
				OnPropertyChanged("VencimientoNatural");
            }
		}
		#endregion
		#region IdClienteDestino
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Clientes value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdClienteDestino
		{
  			get
  			{
				return this.entityData.IdClienteDestino;
			}
  			set 
  			{
				// Null and empty are different here, so switching between them counts as a change.
				if(this.entityData.IdClienteDestino == value) return;
				
				OnColumnChanging(ContratosColumn.IdClienteDestino, this.entityData.IdClienteDestino);
				this.entityData.IdClienteDestino = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdClienteDestino, this.entityData.IdClienteDestino);
				OnPropertyChanged("IdClienteDestino");
            }
		}
		#endregion
		#region IdCuentaBancaria
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Clientescuentas value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCuentaBancaria
		{
  			get
  			{
				return this.entityData.IdCuentaBancaria;
			}
  			set 
  			{
				// IdCuentaBancaria, IdBanco, IdOficinaBanco, DC, CCC and IBAN are each stored
				// separately; setting one does not refresh the others.
				if(this.entityData.IdCuentaBancaria == value) return;
				
				OnColumnChanging(ContratosColumn.IdCuentaBancaria, this.entityData.IdCuentaBancaria);
				this.entityData.IdCuentaBancaria = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdCuentaBancaria, this.entityData.IdCuentaBancaria);
				OnPropertyChanged("IdCuentaBancaria");
            }
		}
		#endregion
		#region IdBanco
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Bancos value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdBanco
		{
  			get
  			{
				return this.entityData.IdBanco;
			}
  			set 
  			{
				if(this.entityData.IdBanco == value) return;
				
				OnColumnChanging(ContratosColumn.IdBanco, this.entityData.IdBanco);
				this.entityData.IdBanco = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdBanco, this.entityData.IdBanco);
				OnPropertyChanged("IdBanco");
            }
		}
		#endregion
		#region IdOficinaBanco
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Ficherosbancosd value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdOficinaBanco
		{
  			get
  			{
				return this.entityData.IdOficinaBanco;
			}
  			set 
  			{
				if(this.entityData.IdOficinaBanco == value) return;
				
				OnColumnChanging(ContratosColumn.IdOficinaBanco, this.entityData.IdOficinaBanco);
				this.entityData.IdOficinaBanco = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdOficinaBanco, this.entityData.IdOficinaBanco);
				OnPropertyChanged("IdOficinaBanco");
            }
		}
		#endregion
		#region DC
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Twopositiveinteger value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DC
		{
  			get
  			{
				return this.entityData.DC;
			}
  			set 
  			{
				// Kept as a string, so a leading zero is kept and "05" and "5" count as different
				// values.
				if(this.entityData.DC == value) return;
				
				OnColumnChanging(ContratosColumn.DC, this.entityData.DC);
				this.entityData.DC = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.DC, this.entityData.DC);
				OnPropertyChanged("DC");
            }
		}
		#endregion
		#region CCC
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Tencharnull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CCC
		{
  			get
  			{
				return this.entityData.CCC;
			}
  			set 
  			{
				// Compared as text, so leading zeros and spaces matter to this guard.
				if(this.entityData.CCC == value) return;
				
				OnColumnChanging(ContratosColumn.CCC, this.entityData.CCC);
				this.entityData.CCC = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.CCC, this.entityData.CCC);
				OnPropertyChanged("CCC");
            }
		}
		#endregion
		#region IBAN
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Ibannull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IBAN
		{
  			get
  			{
				return this.entityData.IBAN;
			}
  			set 
  			{
				// No normalising of spaces or case happens before comparison, so a differently
				// formatted IBAN counts as a change.
				if(this.entityData.IBAN == value) return;
				
				OnColumnChanging(ContratosColumn.IBAN, this.entityData.IBAN);
				this.entityData.IBAN = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IBAN, this.entityData.IBAN);
				OnPropertyChanged("IBAN");
            }
		}
		#endregion
		#region IdTransportista
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Transportistas value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdTransportista
		{
  			get
  			{
				return this.entityData.IdTransportista;
			}
  			set 
  			{
				if(this.entityData.IdTransportista == value) return;
				
				OnColumnChanging(ContratosColumn.IdTransportista, this.entityData.IdTransportista);
				this.entityData.IdTransportista = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdTransportista, this.entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
            }
		}
		#endregion
		#region IdContacto
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Longnull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdContacto
		{
  			get
  			{
				return this.entityData.IdContacto;
			}
  			set 
  			{
				// Nullable long: null and 0 are distinct, so setting 0 over null is stored and
				// marks the record as modified.
				if(this.entityData.IdContacto == value) return;
				
				OnColumnChanging(ContratosColumn.IdContacto, this.entityData.IdContacto);
				this.entityData.IdContacto = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.IdContacto, this.entityData.IdContacto);
				OnPropertyChanged("IdContacto");
            }
		}
		#endregion
		#region AtencionDe
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Text value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string AtencionDe
		{
  			get
  			{
				return this.entityData.AtencionDe;
			}
  			set 
  			{
				// Ordinal text comparison; a change in case or spacing alone is stored.
				if(this.entityData.AtencionDe == value) return;
				
				OnColumnChanging(ContratosColumn.AtencionDe, this.entityData.AtencionDe);
				this.entityData.AtencionDe = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.AtencionDe, this.entityData.AtencionDe);
				OnPropertyChanged("AtencionDe");
            }
		}
		#endregion
		#region ConCopia
		/// <summary>
		/// This type implements INotifyPropertyChanged interface and triggers OnPropertyChanged when this property value has been changed
		/// 
		/// </summary>
		/// <value>Holds information about Emailaddressnull value.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ConCopia
		{
  			get
  			{
				return this.entityData.ConCopia;
			}
  			set 
  			{
				// Stored as given, with no format check of the text before it is saved.
				if(this.entityData.ConCopia == value) return;
				
				OnColumnChanging(ContratosColumn.ConCopia, this.entityData.ConCopia);
				this.entityData.ConCopia = value; 
				if(this.EntityState==EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(ContratosColumn.ConCopia, this.entityData.ConCopia);
				// Fires after the state update, so a handler reading EntityState already sees
				// Changed for a record that was Unchanged.
				OnPropertyChanged("ConCopia");
            }
		}
		#endregion
	}
}
