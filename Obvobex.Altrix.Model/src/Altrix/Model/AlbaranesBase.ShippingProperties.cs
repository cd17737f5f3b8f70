/*
 * Exposes a set of entity columns as bindable properties that read from and write to the shared
 * entityData object, so this part of the class holds no fields of its own. Every setter runs the
 * same sequence. It returns at once when the new value equals the stored one. Otherwise it raises
 * OnColumnChanging with the old value, stores the new value, moves EntityState from Unchanged to
 * Changed, raises OnColumnChanged with the new value, and finally raises OnPropertyChanged with
 * the property name. The properties are independent of one another: no setter here reads or
 * updates any other column.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for <see cref="Obvobex.Altrix.Model.Albaranes"/>.
	/// </summary>
	public abstract partial class AlbaranesBase : EntityBase, IAlbaranes
	{
		#region Public Properties

		/// <summary>
		/// Bindable(BindableSupport.Yes) marks the property for data binding through
		/// System.ComponentModel. Because the property is virtual, a subclass can override it. An
		/// override that does not call this setter skips the change events and the EntityState
		/// update below.
		/// </summary>
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string TipoExpedicion
		{
			get { return entityData.TipoExpedicion; }
			// String == compares values ordinally and case-sensitively, with no trimming. Changing
			// "a" to "A" counts as a change, and so does changing null to "". Only an identical
			// value takes the early return, and then no event fires and EntityState is not
			// touched.
			set { if (entityData.TipoExpedicion == value) return; 
				// The old value is passed before the field is overwritten. This is the only point
				// in the sequence where a handler can still see what the column held.
				OnColumnChanging(AlbaranesColumn.TipoExpedicion, entityData.TipoExpedicion);
				entityData.TipoExpedicion = value;
				// Only Unchanged is promoted, and any other state is left as it was, so a later
				// edit never moves a record back to Changed from another state. This runs before
				// OnColumnChanged, so handlers of that event already see the updated EntityState.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// After the assignment, the value passed here is the new one, which mirrors the
				// old value passed to OnColumnChanging.
				OnColumnChanged(AlbaranesColumn.TipoExpedicion, entityData.TipoExpedicion);
				// The name is a literal string and must match the property name exactly, or
				// binding targets listening for this property will not refresh. Renaming the
				// property requires renaming this string too.
				OnPropertyChanged("TipoExpedicion"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual int? IdDomicilioEnvio
		{
			get { return entityData.IdDomicilioEnvio; }
			// int? uses lifted equality. null == null is true, so clearing an already empty value
			// is a no-op. null and 0 are different, so going from null to 0 raises every event and
			// marks the entity Changed.
			set { if (entityData.IdDomicilioEnvio == value) return; 
				OnColumnChanging(AlbaranesColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				entityData.IdDomicilioEnvio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				OnPropertyChanged("IdDomicilioEnvio"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string DireccionEnvio
		{
			get { return entityData.DireccionEnvio; }
			// The value is stored as given with no length or content check in this setter, and any
			// check must happen elsewhere before saving.
			set { if (entityData.DireccionEnvio == value) return; 
				OnColumnChanging(AlbaranesColumn.DireccionEnvio, entityData.DireccionEnvio);
				entityData.DireccionEnvio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.DireccionEnvio, entityData.DireccionEnvio);
				OnPropertyChanged("DireccionEnvio"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string CodigoPostalEnvio
		{
			get { return entityData.CodigoPostalEnvio; }
			// The column is text, so leading zeros and spaces are kept. "08001" and "8001" count
			// as different values and produce a change.
			set { if (entityData.CodigoPostalEnvio == value) return; 
				OnColumnChanging(AlbaranesColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				entityData.CodigoPostalEnvio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				OnPropertyChanged("CodigoPostalEnvio"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string ProvinciaEnvio
		{
			get { return entityData.ProvinciaEnvio; }
			set { if (entityData.ProvinciaEnvio == value) return; 
				OnColumnChanging(AlbaranesColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				entityData.ProvinciaEnvio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				OnPropertyChanged("ProvinciaEnvio"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string MunicipioEnvio
		{
			get { return entityData.MunicipioEnvio; }
			// As with the other string columns, null and the empty string are different values, so
			// clearing with "" after null still marks the entity Changed.
			set { if (entityData.MunicipioEnvio == value) return; 
				OnColumnChanging(AlbaranesColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				entityData.MunicipioEnvio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				OnPropertyChanged("MunicipioEnvio"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string IdPaisEnvio
		{
			get { return entityData.IdPaisEnvio; }
			// This is a string key, unlike the numeric IdDomicilioEnvio above, so comparison is
			// textual. "es" and "ES" count as different.
			set { if (entityData.IdPaisEnvio == value) return; 
				OnColumnChanging(AlbaranesColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				entityData.IdPaisEnvio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				OnPropertyChanged("IdPaisEnvio"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual DateTime? FechaHoraCarga
		{
			get { return entityData.FechaHoraCarga; }
			// DateTime? equality compares ticks only and ignores DateTimeKind. Assigning the same
			// instant with a different Kind takes the early return, so the stored value keeps its
			// original Kind.
			set { if (entityData.FechaHoraCarga == value) return; 
				OnColumnChanging(AlbaranesColumn.FechaHoraCarga, entityData.FechaHoraCarga);
				entityData.FechaHoraCarga = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.FechaHoraCarga, entityData.FechaHoraCarga);
				OnPropertyChanged("FechaHoraCarga"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string ObservacionesExpedicion
		{
			get { return entityData.ObservacionesExpedicion; }
			// This is free text handled like the other strings. A change in case or whitespace
			// alone is treated as an edit and raises the full event sequence.
			set { if (entityData.ObservacionesExpedicion == value) return; 
				OnColumnChanging(AlbaranesColumn.ObservacionesExpedicion, entityData.ObservacionesExpedicion);
				entityData.ObservacionesExpedicion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.ObservacionesExpedicion, entityData.ObservacionesExpedicion);
				OnPropertyChanged("ObservacionesExpedicion"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string MatriculaVehiculo
		{
			get { return entityData.MatriculaVehiculo; }
			// Stored exactly as assigned. No upper-casing or trimming happens here, so two
			// spellings of the same plate are distinct values.
			set { if (entityData.MatriculaVehiculo == value) return; 
				OnColumnChanging(AlbaranesColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				entityData.MatriculaVehiculo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				OnPropertyChanged("MatriculaVehiculo"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string CodigoContainer
		{
			get { return entityData.CodigoContainer; }
			// This column is independent of CodigoPrecintoContainer. Setting one raises events
			// only for its own column.
			set { if (entityData.CodigoContainer == value) return; 
				OnColumnChanging(AlbaranesColumn.CodigoContainer, entityData.CodigoContainer);
				entityData.CodigoContainer = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.CodigoContainer, entityData.CodigoContainer);
				OnPropertyChanged("CodigoContainer"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string CodigoPrecintoContainer
		{
			get { return entityData.CodigoPrecintoContainer; }
			set { if (entityData.CodigoPrecintoContainer == value) return; 
				OnColumnChanging(AlbaranesColumn.CodigoPrecintoContainer, entityData.CodigoPrecintoContainer);
				entityData.CodigoPrecintoContainer = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.CodigoPrecintoContainer, entityData.CodigoPrecintoContainer);
				OnPropertyChanged("CodigoPrecintoContainer"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual DateTime? HoraLlegadaVehiculo
		{
			get { return entityData.HoraLlegadaVehiculo; }
			// This column is stored independently of HoraSalidaVehiculo, and the setter does not
			// compare the two times. As with other DateTime? columns, a value that differs only in
			// Kind is treated as equal.
			set { if (entityData.HoraLlegadaVehiculo == value) return; 
				OnColumnChanging(AlbaranesColumn.HoraLlegadaVehiculo, entityData.HoraLlegadaVehiculo);
				entityData.HoraLlegadaVehiculo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.HoraLlegadaVehiculo, entityData.HoraLlegadaVehiculo);
				OnPropertyChanged("HoraLlegadaVehiculo"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual DateTime? HoraSalidaVehiculo
		{
			get { return entityData.HoraSalidaVehiculo; }
			// Setting this column to null from a value counts as a change, and setting null over
			// null does not.
			set { if (entityData.HoraSalidaVehiculo == value) return; 
				OnColumnChanging(AlbaranesColumn.HoraSalidaVehiculo, entityData.HoraSalidaVehiculo);
				entityData.HoraSalidaVehiculo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.HoraSalidaVehiculo, entityData.HoraSalidaVehiculo);
				OnPropertyChanged("HoraSalidaVehiculo"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual decimal ImporteComision
		{
			get { return entityData.ImporteComision; }
			// Decimal equality ignores scale, so 10.5m == 10.50m. Assigning 10.50m when 10.5m is
			// stored returns early and keeps the stored scale. Code that depends on the number of
			// decimal places should not rely on this setter to update it.
			set { if (entityData.ImporteComision == value) return; 
				OnColumnChanging(AlbaranesColumn.ImporteComision, entityData.ImporteComision);
				entityData.ImporteComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.ImporteComision, entityData.ImporteComision);
				OnPropertyChanged("ImporteComision"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual int TipoComision
		{
			get { return entityData.TipoComision; }
			// This is a plain int, so it cannot hold null, and any value, including 0 or a
			// negative number, is accepted without a range check.
			set { if (entityData.TipoComision == value) return; 
				OnColumnChanging(AlbaranesColumn.TipoComision, entityData.TipoComision);
				entityData.TipoComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.TipoComision, entityData.TipoComision);
				OnPropertyChanged("TipoComision"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual decimal FactorComision
		{
			get { return entityData.FactorComision; }
			// No range is enforced. Zero and negative factors are stored like any other value, and
			// the setter does not recompute ImporteComision.
			set { if (entityData.FactorComision == value) return; 
				OnColumnChanging(AlbaranesColumn.FactorComision, entityData.FactorComision);
				entityData.FactorComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.FactorComision, entityData.FactorComision);
				OnPropertyChanged("FactorComision"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual decimal FactorCambioDivisas
		{
			get { return entityData.FactorCambioDivisas; }
			// Like FactorComision, this value is stored as given, and no amount column in this
			// file is recalculated when it changes.
			set { if (entityData.FactorCambioDivisas == value) return; 
				OnColumnChanging(AlbaranesColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				entityData.FactorCambioDivisas = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				OnPropertyChanged("FactorCambioDivisas"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual int ContarPago
		{
			get { return entityData.ContarPago; }
			// Any int is accepted. An equal value is a no-op, so setting the current count again
			// raises no events.
			set { if (entityData.ContarPago == value) return; 
				OnColumnChanging(AlbaranesColumn.ContarPago, entityData.ContarPago);
				entityData.ContarPago = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.ContarPago, entityData.ContarPago);
				OnPropertyChanged("ContarPago"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string AgenteAduana
		{
			get { return entityData.AgenteAduana; }
			// This text column follows the string rules above: case, whitespace, and null versus
			// "" all count as differences.
			set { if (entityData.AgenteAduana == value) return; 
				OnColumnChanging(AlbaranesColumn.AgenteAduana, entityData.AgenteAduana);
				entityData.AgenteAduana = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.AgenteAduana, entityData.AgenteAduana);
				OnPropertyChanged("AgenteAduana"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual DateTime? FechaBillOfLading
		{
			get { return entityData.FechaBillOfLading; }
			// This date is independent of BillOfLading. Clearing one does not clear the other.
			set { if (entityData.FechaBillOfLading == value) return; 
				OnColumnChanging(AlbaranesColumn.FechaBillOfLading, entityData.FechaBillOfLading);
				entityData.FechaBillOfLading = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.FechaBillOfLading, entityData.FechaBillOfLading);
				OnPropertyChanged("FechaBillOfLading"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string BillOfLading
		{
			get { return entityData.BillOfLading; }
			// Compared as text, so a change in case or padding alone is recorded as an edit.
			set { if (entityData.BillOfLading == value) return; 
				OnColumnChanging(AlbaranesColumn.BillOfLading, entityData.BillOfLading);
				entityData.BillOfLading = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.BillOfLading, entityData.BillOfLading);
				OnPropertyChanged("BillOfLading"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual int AcuerdoEntrega
		{
			get { return entityData.AcuerdoEntrega; }
			// This is an int column with no allowed-value check, so any integer passes through to
			// entityData.
			set { if (entityData.AcuerdoEntrega == value) return; 
				OnColumnChanging(AlbaranesColumn.AcuerdoEntrega, entityData.AcuerdoEntrega);
				entityData.AcuerdoEntrega = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.AcuerdoEntrega, entityData.AcuerdoEntrega);
				OnPropertyChanged("AcuerdoEntrega"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string NombreBarco
		{
			get { return entityData.NombreBarco; }
			// Stored exactly as assigned, with the same string comparison rules as the other text
			// columns.
			set { if (entityData.NombreBarco == value) return; 
				OnColumnChanging(AlbaranesColumn.NombreBarco, entityData.NombreBarco);
				entityData.NombreBarco = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.NombreBarco, entityData.NombreBarco);
				OnPropertyChanged("NombreBarco"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual bool Bloqueado
		{
			get { return entityData.Bloqueado; }
			// A bool can only flip, so every assignment of the opposite value raises the full
			// event sequence once, and repeating the current value does nothing.
			set { if (entityData.Bloqueado == value) return; 
				OnColumnChanging(AlbaranesColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string PrecioTransporte
		{
			get { return entityData.PrecioTransporte; }
			// Although the name suggests an amount, the column is a string. Textual comparison
			// applies: "12.5" and "12.50" are different values, whereas the decimal columns in
			// this file would treat them as equal.
			set { if (entityData.PrecioTransporte == value) return; 
				OnColumnChanging(AlbaranesColumn.PrecioTransporte, entityData.PrecioTransporte);
				entityData.PrecioTransporte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.PrecioTransporte, entityData.PrecioTransporte);
				OnPropertyChanged("PrecioTransporte"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual decimal BaseImponibleEuro
		{
			get { return entityData.BaseImponibleEuro; }
			// Setting the base amount does not update ImporteTotalEuro or ImporteIVAEuro. Each of
			// these three columns changes only through its own setter.
			set { if (entityData.BaseImponibleEuro == value) return; 
				OnColumnChanging(AlbaranesColumn.BaseImponibleEuro, entityData.BaseImponibleEuro);
				entityData.BaseImponibleEuro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.BaseImponibleEuro, entityData.BaseImponibleEuro);
				OnPropertyChanged("BaseImponibleEuro"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual decimal ImporteTotalEuro
		{
			get { return entityData.ImporteTotalEuro; }
			// Because decimal comparison ignores scale, 100m and 100.00m are equal here and the
			// second assignment is skipped.
			set { if (entityData.ImporteTotalEuro == value) return; 
				OnColumnChanging(AlbaranesColumn.ImporteTotalEuro, entityData.ImporteTotalEuro);
				entityData.ImporteTotalEuro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.ImporteTotalEuro, entityData.ImporteTotalEuro);
				OnPropertyChanged("ImporteTotalEuro"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual decimal ImporteIVAEuro
		{
			get { return entityData.ImporteIVAEuro; }
			// No relation to BaseImponibleEuro is checked or maintained in this setter.
			set { if (entityData.ImporteIVAEuro == value) return; 
				OnColumnChanging(AlbaranesColumn.ImporteIVAEuro, entityData.ImporteIVAEuro);
				entityData.ImporteIVAEuro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.ImporteIVAEuro, entityData.ImporteIVAEuro);
				OnPropertyChanged("ImporteIVAEuro"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual string IdProyecto
		{
			get { return entityData.IdProyecto; }
			// This identifier is text, not a number. Comparison is ordinal, so identifiers that
			// differ only in case are distinct.
			set { if (entityData.IdProyecto == value) return; 
				OnColumnChanging(AlbaranesColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual bool SujetoAtradius
		{
			get { return entityData.SujetoAtradius; }
			// This follows the same bool rule as Bloqueado: only a real flip marks the entity
			// Changed.
			set { if (entityData.SujetoAtradius == value) return; 
				OnColumnChanging(AlbaranesColumn.SujetoAtradius, entityData.SujetoAtradius);
				entityData.SujetoAtradius = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.SujetoAtradius, entityData.SujetoAtradius);
				OnPropertyChanged("SujetoAtradius"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual long? IdSysContrato
		{
			get { return entityData.IdSysContrato; }
			// long? uses lifted equality, so null and 0 are different values. Moving from null to
			// 0 is a change, and null over null is not.
			set { if (entityData.IdSysContrato == value) return; 
				OnColumnChanging(AlbaranesColumn.IdSysContrato, entityData.IdSysContrato);
				entityData.IdSysContrato = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.IdSysContrato, entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual long? IdSysPedido
		{
			get { return entityData.IdSysPedido; }
			// This value is independent of IdSysContrato and IdSysFactura. Linking or unlinking
			// one does not touch the others.
			set { if (entityData.IdSysPedido == value) return; 
				OnColumnChanging(AlbaranesColumn.IdSysPedido, entityData.IdSysPedido);
				entityData.IdSysPedido = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.IdSysPedido, entityData.IdSysPedido);
				OnPropertyChanged("IdSysPedido"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual long? IdSysFactura
		{
			get { return entityData.IdSysFactura; }
			// As with the other nullable keys, assigning null clears the link and marks the entity
			// Changed only when a value was stored.
			set { if (entityData.IdSysFactura == value) return; 
				OnColumnChanging(AlbaranesColumn.IdSysFactura, entityData.IdSysFactura);
				entityData.IdSysFactura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.IdSysFactura, entityData.IdSysFactura);
				OnPropertyChanged("IdSysFactura"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual decimal GastosFletes
		{
			get { return entityData.GastosFletes; }
			// Any decimal is accepted, including negatives. The setter does not add this amount
			// into any total column.
			set { if (entityData.GastosFletes == value) return; 
				OnColumnChanging(AlbaranesColumn.GastosFletes, entityData.GastosFletes);
				entityData.GastosFletes = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.GastosFletes, entityData.GastosFletes);
				OnPropertyChanged("GastosFletes"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual decimal GastosSeguros
		{
			get { return entityData.GastosSeguros; }
			// This column is not derived from PorcentajeGastosSeguros here, so the two can be set
			// to values that do not agree.
			set { if (entityData.GastosSeguros == value) return; 
				OnColumnChanging(AlbaranesColumn.GastosSeguros, entityData.GastosSeguros);
				entityData.GastosSeguros = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.GastosSeguros, entityData.GastosSeguros);
				OnPropertyChanged("GastosSeguros"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual decimal GastosTransporte
		{
			get { return entityData.GastosTransporte; }
			// This follows the same decimal rule: a value that differs only in trailing zeros is
			// treated as unchanged and raises no events.
			set { if (entityData.GastosTransporte == value) return; 
				OnColumnChanging(AlbaranesColumn.GastosTransporte, entityData.GastosTransporte);
				entityData.GastosTransporte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.GastosTransporte, entityData.GastosTransporte);
				OnPropertyChanged("GastosTransporte"); 
			}
		}		
		
		[
		System.ComponentModel.Description(""),
		System.ComponentModel.Bindable(BindableSupport.Yes)
		]
		public virtual decimal PorcentajeGastosSeguros
		{
			get { return entityData.PorcentajeGastosSeguros; }
			// The percentage is stored as given with no 0 to 100 range check, and changing it does
			// not recompute GastosSeguros.
			set { if (entityData.PorcentajeGastosSeguros == value) return; 
				OnColumnChanging(AlbaranesColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				entityData.PorcentajeGastosSeguros = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranesColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				OnPropertyChanged("PorcentajeGastosSeguros"); 
			}
		}		

		#endregion
	}
}
