/*
 * Exposes each stored column of the entity as a virtual property that reads from and writes to the
 * shared entityData object, one property per OfertasColumn member. Every setter runs the same
 * fixed sequence: it returns early on an equal value, raises OnColumnChanging with the old value,
 * writes entityData, promotes EntityState from Unchanged to Changed, raises OnColumnChanged with
 * the new value, and finally calls OnPropertyChanged with the property name. The properties are
 * independent, so setting three of them runs that sequence three times. None of these setters
 * touch the entity key, and nothing here checks ranges or relations between columns.
 */
using System;
using System.ComponentModel;
namespace Obvobex.Altrix.Model
{
	public abstract partial class OfertasBase : EntityBase, IOfertas, IEntityId<OfertasKey>
	{
		/// <summary>
		/// Each property is marked Bindable so that data-binding tools list it. The Description is
		/// empty, so designers show no help text for the column.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string CodigoPostal
		{
			// Reads go straight to entityData with no conversion, so the getter returns whatever
			// was last stored, including null.
			get { return entityData.CodigoPostal; }
			// A set with an unchanged value costs one comparison and nothing more, so callers can
			// assign freely, for example from a form loop, without dirtying the record.
			set
			{
				// Equal values return here before any event, so assigning the current value leaves
				// EntityState and listeners untouched. For strings this compares content, so a
				// null and an empty string count as different and do trigger a change.
				if (entityData.CodigoPostal == value) return;
				// OnColumnChanging gets the old value because entityData has not been written yet.
				// Moving this call below the assignment would hand handlers the new value instead.
				OnColumnChanging(OfertasColumn.CodigoPostal, entityData.CodigoPostal);
				// If a ColumnChanging handler throws, control never reaches this write, so
				// entityData and EntityState both keep their old values and no later event fires.
				entityData.CodigoPostal = value;
				// Only Unchanged is promoted to Changed. Any other state is kept as it is, so
				// editing a record in another state does not overwrite that state.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// OnColumnChanged runs after the store and the state update, so a handler that
				// reads the entity sees the new value and the Changed state.
				OnColumnChanged(OfertasColumn.CodigoPostal, entityData.CodigoPostal);
				// The name passed here must match the property name exactly, since bound screens
				// match on this string. Renaming the property without changing the string would
				// leave those screens stale.
				OnPropertyChanged("CodigoPostal");

			}
		}

		/// <summary>
		/// Same sequence as CodigoPostal. The string guard is ordinal and case-sensitive, so
		/// replacing "abc" with "ABC" counts as a change and raises all three notifications.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Municipio
		{
			get { return entityData.Municipio; }
			set
			{
				if (entityData.Municipio == value) return;
				// Handlers see the column as OfertasColumn.Municipio with the old value. With "x"
				// stored and "y" assigned, they receive "x" here and "y" in OnColumnChanged below.
				OnColumnChanging(OfertasColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;
				// Trace: an entity loaded as Unchanged becomes Changed on its first real edit
				// here. A second edit finds Changed and leaves it, so the state records only that
				// something changed, not which column.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");

			}
		}

		/// <summary>
		/// Stored independently of Municipio and CodigoPostal. Changing one here never clears or
		/// updates the others, so a caller replacing an address must set each field.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Provincia
		{
			get { return entityData.Provincia; }
			set
			{
				if (entityData.Provincia == value) return;
				OnColumnChanging(OfertasColumn.Provincia, entityData.Provincia);
				entityData.Provincia = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");

			}
		}

		/// <summary>
		/// Held as a string and compared as exact text, so a value with trailing spaces differs
		/// from the trimmed one and is recorded as a change.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdPais
		{
			get { return entityData.IdPais; }
			set
			{
				if (entityData.IdPais == value) return;
				OnColumnChanging(OfertasColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");

			}
		}

		/// <summary>
		/// Stored separately from FormaPago. Setting the id does not update FormaPago here, so the
		/// two can disagree until a caller sets both, and each set raises its own events.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdFormaPago
		{
			get { return entityData.IdFormaPago; }
			set
			{
				if (entityData.IdFormaPago == value) return;
				OnColumnChanging(OfertasColumn.IdFormaPago, entityData.IdFormaPago);
				entityData.IdFormaPago = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");

			}
		}

		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string FormaPago
		{
			get { return entityData.FormaPago; }
			set
			{
				if (entityData.FormaPago == value) return;
				OnColumnChanging(OfertasColumn.FormaPago, entityData.FormaPago);
				entityData.FormaPago = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.FormaPago, entityData.FormaPago);
				OnPropertyChanged("FormaPago");

			}
		}

		/// <summary>
		/// Any int, including a negative one, is accepted. The setter applies no range check before
		/// storing.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? NumeroPagos
		{
			// Returns null when nothing is stored, so callers doing arithmetic need to check
			// HasValue or use GetValueOrDefault.
			get { return entityData.NumeroPagos; }
			set
			{
				// For int? this uses lifted equality, so null equals null and null differs from
				// any number. Setting null twice raises events once. Going from null to 0, or from
				// 0 to null, counts as a change.
				if (entityData.NumeroPagos == value) return;
				OnColumnChanging(OfertasColumn.NumeroPagos, entityData.NumeroPagos);
				entityData.NumeroPagos = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");

			}
		}

		/// <summary>
		/// Like the other int? columns, the setter stores any value it is given. For example, -5 is
		/// written to entityData and marks the entity Changed just as 30 would.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiasPrimerPago
		{
			get { return entityData.DiasPrimerPago; }
			set
			{
				if (entityData.DiasPrimerPago == value) return;
				OnColumnChanging(OfertasColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");

			}
		}

		/// <summary>
		/// Set on its own, independent of DiasPrimerPago and NumeroPagos. Nothing here derives one
		/// from the others, so each must be assigned explicitly.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiasSiguientesPagos
		{
			get { return entityData.DiasSiguientesPagos; }
			set
			{
				if (entityData.DiasSiguientesPagos == value) return;
				OnColumnChanging(OfertasColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				entityData.DiasSiguientesPagos = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");

			}
		}

		/// <summary>
		/// DiaPago1 and DiaPago2 are two separate slots with no ordering rule between them. Either
		/// may be null while the other holds a value.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiaPago1
		{
			get { return entityData.DiaPago1; }
			set
			{
				// Example: with 15 stored, assigning 15 returns here. Assigning null then raises
				// the events once, since lifted equality treats 15 and null as different.
				if (entityData.DiaPago1 == value) return;
				OnColumnChanging(OfertasColumn.DiaPago1, entityData.DiaPago1);
				entityData.DiaPago1 = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");

			}
		}

		/// <summary>
		/// Example: DiaPago1 = 5 followed by DiaPago2 = 20 is two separate writes, each with its
		/// own ColumnChanging, ColumnChanged and PropertyChanged, for six notifications in all.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? DiaPago2
		{
			get { return entityData.DiaPago2; }
			set
			{
				if (entityData.DiaPago2 == value) return;
				OnColumnChanging(OfertasColumn.DiaPago2, entityData.DiaPago2);
				entityData.DiaPago2 = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");

			}
		}

		/// <summary>
		/// Paired with FinNoPago but set on its own. No cross-check runs, so the two dates can be
		/// assigned in either order and any combination is stored.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime? InicioNoPago
		{
			// Returned as stored, with its Kind intact. No conversion to local or UTC time happens
			// on read.
			get { return entityData.InicioNoPago; }
			set
			{
				// DateTime? compares the Ticks value only, not Kind. Two DateTime values with the
				// same ticks but different Kind count as equal, so no change is recorded.
				if (entityData.InicioNoPago == value) return;
				OnColumnChanging(OfertasColumn.InicioNoPago, entityData.InicioNoPago);
				// The whole DateTime is stored, including its time of day, so a value at midnight
				// and one at noon on the same day differ and count as a change.
				entityData.InicioNoPago = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.InicioNoPago, entityData.InicioNoPago);
				OnPropertyChanged("InicioNoPago");

			}
		}

		/// <summary>
		/// Same comparison rule as InicioNoPago: a value that differs only in DateTime.Kind is
		/// treated as equal, and the stored Kind stays as it was.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime? FinNoPago
		{
			get { return entityData.FinNoPago; }
			set
			{
				if (entityData.FinNoPago == value) return;
				OnColumnChanging(OfertasColumn.FinNoPago, entityData.FinNoPago);
				entityData.FinNoPago = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.FinNoPago, entityData.FinNoPago);
				OnPropertyChanged("FinNoPago");

			}
		}

		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string TipoPortes
		{
			// Text value with no length check in this setter. A string of any length is stored and
			// marks the entity Changed.
			get { return entityData.TipoPortes; }
			set
			{
				if (entityData.TipoPortes == value) return;
				OnColumnChanging(OfertasColumn.TipoPortes, entityData.TipoPortes);
				entityData.TipoPortes = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.TipoPortes, entityData.TipoPortes);
				OnPropertyChanged("TipoPortes");

			}
		}

		/// <summary>
		/// Stored apart from MunicipioIncoterm. Clearing the id to null does not clear the place,
		/// so a caller that wants both empty must set both.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdIncoterm
		{
			get { return entityData.IdIncoterm; }
			set
			{
				if (entityData.IdIncoterm == value) return;
				OnColumnChanging(OfertasColumn.IdIncoterm, entityData.IdIncoterm);
				entityData.IdIncoterm = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdIncoterm, entityData.IdIncoterm);
				OnPropertyChanged("IdIncoterm");

			}
		}

		/// <summary>
		/// Same guard and event order as the other strings. It is a second place-name column,
		/// distinct from Municipio, and neither copies from the other.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MunicipioIncoterm
		{
			get { return entityData.MunicipioIncoterm; }
			set
			{
				if (entityData.MunicipioIncoterm == value) return;
				OnColumnChanging(OfertasColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
				entityData.MunicipioIncoterm = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.MunicipioIncoterm, entityData.MunicipioIncoterm);
				OnPropertyChanged("MunicipioIncoterm");

			}
		}

		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool VencimientoNatural
		{
			get { return entityData.VencimientoNatural; }
			set
			{
				// A bool can't be null, so the guard only passes when the flag actually flips.
				// Setting it to the same value again does nothing.
				if (entityData.VencimientoNatural == value) return;
				// For a true-to-false flip, handlers get true here and false in OnColumnChanged.
				OnColumnChanging(OfertasColumn.VencimientoNatural, entityData.VencimientoNatural);
				entityData.VencimientoNatural = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.VencimientoNatural, entityData.VencimientoNatural);
				OnPropertyChanged("VencimientoNatural");

			}
		}

		/// <summary>
		/// Setting null over a non-null string, or the reverse, is a change under the string guard
		/// and raises all events. Assigning null when null is already stored is not a change.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string AtencionDe
		{
			get { return entityData.AtencionDe; }
			set
			{
				if (entityData.AtencionDe == value) return;
				OnColumnChanging(OfertasColumn.AtencionDe, entityData.AtencionDe);
				entityData.AtencionDe = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.AtencionDe, entityData.AtencionDe);
				OnPropertyChanged("AtencionDe");

			}
		}

		/// <summary>
		/// Stored verbatim with no trimming or validation, so leading or trailing spaces are kept
		/// and take part in the equality check.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ConCopia
		{
			get { return entityData.ConCopia; }
			set
			{
				if (entityData.ConCopia == value) return;
				OnColumnChanging(OfertasColumn.ConCopia, entityData.ConCopia);
				entityData.ConCopia = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.ConCopia, entityData.ConCopia);
				OnPropertyChanged("ConCopia");

			}
		}

		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int TipoComision
		{
			// This int is not nullable, unlike TipoComision2, so it always holds a value. On a new
			// entityData it starts at 0 unless something else sets it.
			get { return entityData.TipoComision; }
			// Paired with FactorComision and ImporteComision but set alone. Changing the type here
			// does not reset either amount.
			set
			{
				if (entityData.TipoComision == value) return;
				OnColumnChanging(OfertasColumn.TipoComision, entityData.TipoComision);
				entityData.TipoComision = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.TipoComision, entityData.TipoComision);
				OnPropertyChanged("TipoComision");

			}
		}

		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal FactorComision
		{
			get { return entityData.FactorComision; }
			set
			{
				// Decimal equality ignores scale, so 1.0m and 1.00m are equal. Reassigning with
				// only a different scale keeps the stored representation and raises nothing.
				if (entityData.FactorComision == value) return;
				OnColumnChanging(OfertasColumn.FactorComision, entityData.FactorComision);
				entityData.FactorComision = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.FactorComision, entityData.FactorComision);
				OnPropertyChanged("FactorComision");

			}
		}

		/// <summary>
		/// Stored exactly as given with no rounding, so 10.005m keeps three decimal places in
		/// entityData. It is not recomputed from FactorComision here.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal ImporteComision
		{
			get { return entityData.ImporteComision; }
			set
			{
				if (entityData.ImporteComision == value) return;
				OnColumnChanging(OfertasColumn.ImporteComision, entityData.ImporteComision);
				entityData.ImporteComision = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.ImporteComision, entityData.ImporteComision);
				OnPropertyChanged("ImporteComision");

			}
		}

		/// <summary>
		/// Non-nullable int. Assigning the value it already holds, such as 0 over 0, hits the
		/// equality guard and leaves EntityState unchanged.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int OfertaPara
		{
			get { return entityData.OfertaPara; }
			set
			{
				if (entityData.OfertaPara == value) return;
				OnColumnChanging(OfertasColumn.OfertaPara, entityData.OfertaPara);
				entityData.OfertaPara = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.OfertaPara, entityData.OfertaPara);
				OnPropertyChanged("OfertaPara");

			}
		}

		/// <summary>
		/// The setter accepts 0m and negative values alike. Nothing here guards against a zero
		/// factor before it is stored.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal FactorCambioDivisas
		{
			// Non-nullable decimal, so a reader always gets a number. Nothing here tells an unset
			// factor apart from one explicitly set to the default.
			get { return entityData.FactorCambioDivisas; }
			set
			{
				if (entityData.FactorCambioDivisas == value) return;
				OnColumnChanging(OfertasColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				entityData.FactorCambioDivisas = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				OnPropertyChanged("FactorCambioDivisas");

			}
		}

		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long? IdContacto
		{
			get { return entityData.IdContacto; }
			set
			{
				// Lifted long equality applies here. Clearing the contact to null from a set value
				// is a change, and clearing it again is not.
				if (entityData.IdContacto == value) return;
				OnColumnChanging(OfertasColumn.IdContacto, entityData.IdContacto);
				entityData.IdContacto = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdContacto, entityData.IdContacto);
				OnPropertyChanged("IdContacto");

			}
		}

		/// <summary>
		/// Plain int with the usual guard. Any value other than the current one, for example 1 over
		/// 0, promotes an Unchanged record to Changed.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int ContarPago
		{
			get { return entityData.ContarPago; }
			set
			{
				if (entityData.ContarPago == value) return;
				OnColumnChanging(OfertasColumn.ContarPago, entityData.ContarPago);
				entityData.ContarPago = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.ContarPago, entityData.ContarPago);
				OnPropertyChanged("ContarPago");

			}
		}

		/// <summary>
		/// Toggling true and then back to false raises the events twice and leaves EntityState at
		/// Changed, because nothing here demotes Changed back to Unchanged.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool EntregaUnica
		{
			get { return entityData.EntregaUnica; }
			set
			{
				if (entityData.EntregaUnica == value) return;
				OnColumnChanging(OfertasColumn.EntregaUnica, entityData.EntregaUnica);
				entityData.EntregaUnica = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.EntregaUnica, entityData.EntregaUnica);
				OnPropertyChanged("EntregaUnica");

			}
		}

		/// <summary>
		/// Only the identifier string is stored. Setting it runs the standard guard, events and
		/// state promotion and nothing more, so no other column here follows it.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdClienteDestino
		{
			get { return entityData.IdClienteDestino; }
			set
			{
				if (entityData.IdClienteDestino == value) return;
				OnColumnChanging(OfertasColumn.IdClienteDestino, entityData.IdClienteDestino);
				entityData.IdClienteDestino = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdClienteDestino, entityData.IdClienteDestino);
				OnPropertyChanged("IdClienteDestino");

			}
		}

		/// <summary>
		/// GastosTransporte, GastosFletes and GastosSeguros are three separate decimals. No total
		/// is kept here, so any sum has to be computed by the reader each time.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal GastosTransporte
		{
			get { return entityData.GastosTransporte; }
			set
			{
				if (entityData.GastosTransporte == value) return;
				OnColumnChanging(OfertasColumn.GastosTransporte, entityData.GastosTransporte);
				entityData.GastosTransporte = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.GastosTransporte, entityData.GastosTransporte);
				OnPropertyChanged("GastosTransporte");

			}
		}

		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal GastosFletes
		{
			// A negative amount passes the guard like any other value and is stored. Nothing here
			// restricts the sign of a cost.
			get { return entityData.GastosFletes; }
			set
			{
				if (entityData.GastosFletes == value) return;
				OnColumnChanging(OfertasColumn.GastosFletes, entityData.GastosFletes);
				entityData.GastosFletes = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.GastosFletes, entityData.GastosFletes);
				OnPropertyChanged("GastosFletes");

			}
		}

		/// <summary>
		/// Assigning 0m over a non-zero amount is a change and marks the entity Changed. The type
		/// is not nullable, so there is no separate null state meaning no cost.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal GastosSeguros
		{
			get { return entityData.GastosSeguros; }
			set
			{
				if (entityData.GastosSeguros == value) return;
				OnColumnChanging(OfertasColumn.GastosSeguros, entityData.GastosSeguros);
				entityData.GastosSeguros = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.GastosSeguros, entityData.GastosSeguros);
				OnPropertyChanged("GastosSeguros");

			}
		}

		/// <summary>
		/// Held alongside GastosSeguros without any link. Setting the percentage does not recompute
		/// GastosSeguros, nor the reverse, so either can be stale relative to the other.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal PorcentajeGastosSeguros
		{
			get { return entityData.PorcentajeGastosSeguros; }
			set
			{
				if (entityData.PorcentajeGastosSeguros == value) return;
				OnColumnChanging(OfertasColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				entityData.PorcentajeGastosSeguros = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				OnPropertyChanged("PorcentajeGastosSeguros");

			}
		}

		/// <summary>
		/// Independent of TipoPortes and IdIncoterm. Changing one never alters the others here, and
		/// each change promotes EntityState on its own.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string TipoExpedicion
		{
			get { return entityData.TipoExpedicion; }
			set
			{
				if (entityData.TipoExpedicion == value) return;
				OnColumnChanging(OfertasColumn.TipoExpedicion, entityData.TipoExpedicion);
				entityData.TipoExpedicion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.TipoExpedicion, entityData.TipoExpedicion);
				OnPropertyChanged("TipoExpedicion");

			}
		}

		/// <summary>
		/// Kept separate from FactorCambioDivisas and from the commission amounts. Changing the
		/// currency id here converts nothing, so ImporteComision keeps its old figure until it is
		/// set again.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdMonedaComision
		{
			get { return entityData.IdMonedaComision; }
			set
			{
				if (entityData.IdMonedaComision == value) return;
				OnColumnChanging(OfertasColumn.IdMonedaComision, entityData.IdMonedaComision);
				entityData.IdMonedaComision = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.IdMonedaComision, entityData.IdMonedaComision);
				OnPropertyChanged("IdMonedaComision");

			}
		}

		/// <summary>
		/// Because the property is virtual, an override that does not call base.set also skips the
		/// guard, the state promotion and all three notifications.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Nombre
		{
			// Returned by reference, but strings are immutable, so callers cannot alter the stored
			// name through the returned value.
			get { return entityData.Nombre; }
			set
			{
				if (entityData.Nombre == value) return;
				OnColumnChanging(OfertasColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");

			}
		}

		/// <summary>
		/// Going from null to a date, or from a date back to null, both count as changes. Assigning
		/// null when null is already stored raises nothing.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual DateTime? FechaConfirmacionContrato
		{
			get { return entityData.FechaConfirmacionContrato; }
			set
			{
				if (entityData.FechaConfirmacionContrato == value) return;
				OnColumnChanging(OfertasColumn.FechaConfirmacionContrato, entityData.FechaConfirmacionContrato);
				entityData.FechaConfirmacionContrato = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.FechaConfirmacionContrato, entityData.FechaConfirmacionContrato);
				OnPropertyChanged("FechaConfirmacionContrato");

			}
		}

		/// <summary>
		/// No 0 to 100 clamp is applied, so 150 or -10 is stored as given. Null stays a distinct
		/// state from 0, so clearing the field is itself a recorded change.
		/// </summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? PorcentajeEsperanza
		{
			get { return entityData.PorcentajeEsperanza; }
			set
			{
				if (entityData.PorcentajeEsperanza == value) return;
				OnColumnChanging(OfertasColumn.PorcentajeEsperanza, entityData.PorcentajeEsperanza);
				entityData.PorcentajeEsperanza = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.PorcentajeEsperanza, entityData.PorcentajeEsperanza);
				OnPropertyChanged("PorcentajeEsperanza");

			}
		}

		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? TipoComision2
		{
			// This second commission type is nullable, so null can mean no second commission. The
			// primary TipoComision can't express that.
			get { return entityData.TipoComision2; }
			// TipoComision2 and FactorComision2 are set independently, so a factor may be stored
			// while the type is null, or the reverse.
			set
			{
				if (entityData.TipoComision2 == value) return;
				OnColumnChanging(OfertasColumn.TipoComision2, entityData.TipoComision2);
				entityData.TipoComision2 = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.TipoComision2, entityData.TipoComision2);
				OnPropertyChanged("TipoComision2");

			}
		}

		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal? FactorComision2
		{
			// Returns null when no second factor is stored. Unlike FactorComision, a reader can't
			// treat it as 0m without a null check.
			get { return entityData.FactorComision2; }
			set
			{
				// Nullable decimal follows the same rules. Null equals null, null differs from 0m,
				// and two non-null values are compared by value, ignoring scale.
				if (entityData.FactorComision2 == value) return;
				OnColumnChanging(OfertasColumn.FactorComision2, entityData.FactorComision2);
				// Nullable write: null is stored as null, not converted to 0m, so the getter
				// returns null afterwards.
				entityData.FactorComision2 = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OfertasColumn.FactorComision2, entityData.FactorComision2);
				OnPropertyChanged("FactorComision2");

			}
		}
	}
}
