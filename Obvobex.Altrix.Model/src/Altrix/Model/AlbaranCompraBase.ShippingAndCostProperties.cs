/*
 * Exposes more bindable properties of AlbaranCompraBase, each a thin wrapper over a member of the
 * same name in the entityData store. Getters return the stored value as is. Every setter first
 * drops a write equal to the current value. Otherwise it calls OnColumnChanging with the old
 * value, stores the new one, moves EntityState from Unchanged to Changed, then calls
 * OnColumnChanged with the new value and OnPropertyChanged with the property name. The
 * AlbaranCompraColumn member, the entityData member and the name string all match the property, so
 * change tracking and notifications line up per column. No setter checks ranges or nulls, so any
 * value the type allows is stored.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	public abstract partial class AlbaranCompraBase : EntityBase
	, System.ICloneable
	, ICloneableEx
	, System.IComparable
	, System.ComponentModel.IEditableObject
	, System.ComponentModel.INotifyPropertyChanged
	, IEntityId<AlbaranCompraKey>
	, IAlbaranCompra
	{
		#region Public Properties
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string MatriculaVehiculo
		{
			get
			{
				// Reads straight from entityData with no conversion or default, so a stored null
				// comes back as null.
				return entityData.MatriculaVehiculo;
			}
			set
			{
				// String == compares ordinal content, so writing an equal string is a no-op that
				// raises no events and leaves EntityState alone. Null and an empty string are not
				// equal, so replacing null with an empty string counts as a change.
				if (entityData.MatriculaVehiculo == value)
					return;

				// Called before the assignment and given the current value, so anything it
				// triggers still sees the old value in entityData.
				OnColumnChanging(AlbaranCompraColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				entityData.MatriculaVehiculo = value;
				// Only Unchanged moves to Changed. Any other state, Changed included, is kept as
				// it is, so a write never overwrites a different state with Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// Runs after both the store and the state update, and passes the value now held in
				// entityData, which is the new one.
				OnColumnChanged(AlbaranCompraColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				// The literal must match the property name exactly, because INotifyPropertyChanged
				// listeners find the property by this string. Renaming the property without
				// changing it leaves bound controls stale.
				OnPropertyChanged("MatriculaVehiculo");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual DateTime? HoraLlegadaVehiculo
		{
			get
			{
				return entityData.HoraLlegadaVehiculo;
			}
			set
			{
				// Lifted == on DateTime?: two nulls are equal, and null against a value is not.
				// Two values compare by ticks only, so a value that differs from the stored one
				// only in DateTimeKind counts as unchanged and is not stored.
				if (entityData.HoraLlegadaVehiculo == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.HoraLlegadaVehiculo, entityData.HoraLlegadaVehiculo);
				// Writing null clears the time and still goes through the same events as a
				// non-null write.
				entityData.HoraLlegadaVehiculo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.HoraLlegadaVehiculo, entityData.HoraLlegadaVehiculo);
				OnPropertyChanged("HoraLlegadaVehiculo");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual DateTime? HoraSalidaVehiculo
		{
			get
			{
				return entityData.HoraSalidaVehiculo;
			}
			set
			{
				// Compared and stored on its own. Nothing here relates it to HoraLlegadaVehiculo,
				// so a time earlier than that one is accepted.
				if (entityData.HoraSalidaVehiculo == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.HoraSalidaVehiculo, entityData.HoraSalidaVehiculo);
				entityData.HoraSalidaVehiculo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.HoraSalidaVehiculo, entityData.HoraSalidaVehiculo);
				OnPropertyChanged("HoraSalidaVehiculo");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal FactorCambioDivisas
		{
			get
			{
				// Non-nullable, so the getter always returns a number and never null.
				return entityData.FactorCambioDivisas;
			}
			set
			{
				// decimal == compares numeric value, not scale. With 1.5 stored, writing 1.50
				// returns here, so the stored value keeps the scale of 1.5 and no event fires.
				if (entityData.FactorCambioDivisas == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				// Zero and negative values are stored exactly as given.
				entityData.FactorCambioDivisas = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				OnPropertyChanged("FactorCambioDivisas");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual bool MantenerCambioDivisa
		{
			get
			{
				return entityData.MantenerCambioDivisa;
			}
			set
			{
				// For a bool, this guard means only a real toggle, true to false or false to true,
				// raises the events and can mark the entity Changed.
				if (entityData.MantenerCambioDivisa == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.MantenerCambioDivisa, entityData.MantenerCambioDivisa);
				entityData.MantenerCambioDivisa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.MantenerCambioDivisa, entityData.MantenerCambioDivisa);
				OnPropertyChanged("MantenerCambioDivisa");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string DireccionEnvio
		{
			get
			{
				return entityData.DireccionEnvio;
			}
			set
			{
				// Case and whitespace count. The same text with different casing or a trailing
				// space is a change and raises the full event sequence.
				if (entityData.DireccionEnvio == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.DireccionEnvio, entityData.DireccionEnvio);
				entityData.DireccionEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.DireccionEnvio, entityData.DireccionEnvio);
				OnPropertyChanged("DireccionEnvio");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string CodigoPostalEnvio
		{
			get
			{
				// Held as a string, so leading zeros and any formatting are kept exactly as set.
				return entityData.CodigoPostalEnvio;
			}
			set
			{
				if (entityData.CodigoPostalEnvio == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				entityData.CodigoPostalEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.CodigoPostalEnvio, entityData.CodigoPostalEnvio);
				OnPropertyChanged("CodigoPostalEnvio");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string ProvinciaEnvio
		{
			get
			{
				return entityData.ProvinciaEnvio;
			}
			set
			{
				if (entityData.ProvinciaEnvio == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				// Stored independently of the other address fields. Setting it neither clears nor
				// checks them.
				entityData.ProvinciaEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				OnPropertyChanged("ProvinciaEnvio");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string MunicipioEnvio
		{
			get
			{
				return entityData.MunicipioEnvio;
			}
			set
			{
				if (entityData.MunicipioEnvio == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				entityData.MunicipioEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// Each address field raises its own events. Changing several fields yields one
				// OnColumnChanging, OnColumnChanged and OnPropertyChanged sequence per field, in
				// the order the setters run.
				OnColumnChanged(AlbaranCompraColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				OnPropertyChanged("MunicipioEnvio");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string IdPaisEnvio
		{
			get
			{
				// A string, unlike the numeric Id properties further down, so the setter compares
				// it with ordinal string equality.
				return entityData.IdPaisEnvio;
			}
			set
			{
				if (entityData.IdPaisEnvio == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				entityData.IdPaisEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				OnPropertyChanged("IdPaisEnvio");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual long? IdCheckList
		{
			get
			{
				return entityData.IdCheckList;
			}
			set
			{
				// Lifted == on long?: null over null returns early, but null over a number, or a
				// number over null, is a change.
				if (entityData.IdCheckList == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdCheckList, entityData.IdCheckList);
				entityData.IdCheckList = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdCheckList, entityData.IdCheckList);
				OnPropertyChanged("IdCheckList");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual int? IdDomicilioEnvio
		{
			get
			{
				return entityData.IdDomicilioEnvio;
			}
			set
			{
				if (entityData.IdDomicilioEnvio == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				// Only this int? is stored. Setting it does not touch DireccionEnvio or the other
				// address strings in this part.
				entityData.IdDomicilioEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				OnPropertyChanged("IdDomicilioEnvio");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string IdResponsableDescarga
		{
			get
			{
				return entityData.IdResponsableDescarga;
			}
			set
			{
				if (entityData.IdResponsableDescarga == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdResponsableDescarga, entityData.IdResponsableDescarga);
				entityData.IdResponsableDescarga = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdResponsableDescarga, entityData.IdResponsableDescarga);
				OnPropertyChanged("IdResponsableDescarga");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal DtoCompras
		{
			get
			{
				return entityData.DtoCompras;
			}
			set
			{
				// With 0 stored, writing 0.00 compares equal and is ignored, so it does not mark
				// the entity Changed.
				if (entityData.DtoCompras == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.DtoCompras, entityData.DtoCompras);
				entityData.DtoCompras = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.DtoCompras, entityData.DtoCompras);
				OnPropertyChanged("DtoCompras");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal ImporteDtoComprasLinea
		{
			get
			{
				return entityData.ImporteDtoComprasLinea;
			}
			set
			{
				if (entityData.ImporteDtoComprasLinea == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.ImporteDtoComprasLinea, entityData.ImporteDtoComprasLinea);
				// Stored as given. The setter neither recalculates it from DtoCompras nor updates
				// ImporteDtoCompras, so keeping these consistent is left to the caller.
				entityData.ImporteDtoComprasLinea = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.ImporteDtoComprasLinea, entityData.ImporteDtoComprasLinea);
				OnPropertyChanged("ImporteDtoComprasLinea");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal ImporteDtoCompras
		{
			get
			{
				return entityData.ImporteDtoCompras;
			}
			set
			{
				if (entityData.ImporteDtoCompras == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.ImporteDtoCompras, entityData.ImporteDtoCompras);
				// A plain stored value, set independently of ImporteDtoComprasLinea with its own
				// events.
				entityData.ImporteDtoCompras = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.ImporteDtoCompras, entityData.ImporteDtoCompras);
				OnPropertyChanged("ImporteDtoCompras");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string IdDepartamento
		{
			get
			{
				return entityData.IdDepartamento;
			}
			set
			{
				if (entityData.IdDepartamento == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string IdUsuarioSolicita
		{
			get
			{
				return entityData.IdUsuarioSolicita;
			}
			set
			{
				if (entityData.IdUsuarioSolicita == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdUsuarioSolicita, entityData.IdUsuarioSolicita);
				entityData.IdUsuarioSolicita = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdUsuarioSolicita, entityData.IdUsuarioSolicita);
				OnPropertyChanged("IdUsuarioSolicita");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string IdProyecto
		{
			get
			{
				return entityData.IdProyecto;
			}
			set
			{
				if (entityData.IdProyecto == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual bool Bloqueado
		{
			get
			{
				return entityData.Bloqueado;
			}
			set
			{
				if (entityData.Bloqueado == value)
					return;

				// Setting this flag only records it and raises events. No setter in this part
				// reads it, so the other properties here stay writable whatever its value.
				OnColumnChanging(AlbaranCompraColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual long? IdSysContrato
		{
			get
			{
				return entityData.IdSysContrato;
			}
			set
			{
				// Same lifted comparison as IdCheckList. A null written over a stored number
				// clears the value and marks an Unchanged entity Changed.
				if (entityData.IdSysContrato == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdSysContrato, entityData.IdSysContrato);
				entityData.IdSysContrato = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdSysContrato, entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual long? IdSysPedido
		{
			get
			{
				return entityData.IdSysPedido;
			}
			set
			{
				if (entityData.IdSysPedido == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdSysPedido, entityData.IdSysPedido);
				entityData.IdSysPedido = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdSysPedido, entityData.IdSysPedido);
				OnPropertyChanged("IdSysPedido");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual long? IdSysFactura
		{
			get
			{
				return entityData.IdSysFactura;
			}
			set
			{
				if (entityData.IdSysFactura == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdSysFactura, entityData.IdSysFactura);
				entityData.IdSysFactura = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdSysFactura, entityData.IdSysFactura);
				OnPropertyChanged("IdSysFactura");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string IdRepresentante
		{
			get
			{
				return entityData.IdRepresentante;
			}
			set
			{
				// Null and an empty string are distinct here too. Clearing with either one raises
				// events when the other is stored.
				if (entityData.IdRepresentante == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdRepresentante, entityData.IdRepresentante);
				entityData.IdRepresentante = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdRepresentante, entityData.IdRepresentante);
				OnPropertyChanged("IdRepresentante");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual int TipoComision
		{
			get
			{
				return entityData.TipoComision;
			}
			set
			{
				// Any int is accepted, and no range check is done here.
				if (entityData.TipoComision == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.TipoComision, entityData.TipoComision);
				entityData.TipoComision = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.TipoComision, entityData.TipoComision);
				OnPropertyChanged("TipoComision");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal ImporteComision
		{
			get
			{
				return entityData.ImporteComision;
			}
			set
			{
				if (entityData.ImporteComision == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.ImporteComision, entityData.ImporteComision);
				// Not derived from TipoComision or FactorComision in this setter. Each of the
				// three is stored separately and raises its own events.
				entityData.ImporteComision = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.ImporteComision, entityData.ImporteComision);
				OnPropertyChanged("ImporteComision");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal FactorComision
		{
			get
			{
				return entityData.FactorComision;
			}
			set
			{
				if (entityData.FactorComision == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.FactorComision, entityData.FactorComision);
				entityData.FactorComision = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.FactorComision, entityData.FactorComision);
				OnPropertyChanged("FactorComision");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual long? IdSysImportacion
		{
			get
			{
				return entityData.IdSysImportacion;
			}
			set
			{
				if (entityData.IdSysImportacion == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdSysImportacion, entityData.IdSysImportacion);
				entityData.IdSysImportacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdSysImportacion, entityData.IdSysImportacion);
				OnPropertyChanged("IdSysImportacion");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual long? IdIncidencia
		{
			get
			{
				return entityData.IdIncidencia;
			}
			set
			{
				if (entityData.IdIncidencia == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.IdIncidencia, entityData.IdIncidencia);
				entityData.IdIncidencia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdIncidencia, entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal BaseImponibleEuro
		{
			get
			{
				return entityData.BaseImponibleEuro;
			}
			set
			{
				if (entityData.BaseImponibleEuro == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.BaseImponibleEuro, entityData.BaseImponibleEuro);
				// Stored independently of FactorCambioDivisas. Changing the factor does not
				// recompute this value here.
				entityData.BaseImponibleEuro = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.BaseImponibleEuro, entityData.BaseImponibleEuro);
				OnPropertyChanged("BaseImponibleEuro");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal ImporteTotalEuro
		{
			get
			{
				return entityData.ImporteTotalEuro;
			}
			set
			{
				if (entityData.ImporteTotalEuro == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.ImporteTotalEuro, entityData.ImporteTotalEuro);
				// Not summed from BaseImponibleEuro and ImporteIVAEuro in this setter. The three
				// are written one by one, each with its own events.
				entityData.ImporteTotalEuro = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.ImporteTotalEuro, entityData.ImporteTotalEuro);
				OnPropertyChanged("ImporteTotalEuro");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal ImporteIVAEuro
		{
			get
			{
				return entityData.ImporteIVAEuro;
			}
			set
			{
				if (entityData.ImporteIVAEuro == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.ImporteIVAEuro, entityData.ImporteIVAEuro);
				entityData.ImporteIVAEuro = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.ImporteIVAEuro, entityData.ImporteIVAEuro);
				OnPropertyChanged("ImporteIVAEuro");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual string MuelleDescarga
		{
			get
			{
				return entityData.MuelleDescarga;
			}
			set
			{
				if (entityData.MuelleDescarga == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.MuelleDescarga, entityData.MuelleDescarga);
				entityData.MuelleDescarga = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.MuelleDescarga, entityData.MuelleDescarga);
				OnPropertyChanged("MuelleDescarga");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal GastosTransporte
		{
			get
			{
				return entityData.GastosTransporte;
			}
			set
			{
				if (entityData.GastosTransporte == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.GastosTransporte, entityData.GastosTransporte);
				// Same decimal rule as the other amounts: a write that differs from the stored
				// value only in scale, such as 10 against 10.00, is ignored.
				entityData.GastosTransporte = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.GastosTransporte, entityData.GastosTransporte);
				OnPropertyChanged("GastosTransporte");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal GastosSeguros
		{
			get
			{
				return entityData.GastosSeguros;
			}
			set
			{
				if (entityData.GastosSeguros == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.GastosSeguros, entityData.GastosSeguros);
				// Not computed from PorcentajeGastosSeguros here. Both are stored exactly as
				// written.
				entityData.GastosSeguros = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.GastosSeguros, entityData.GastosSeguros);
				OnPropertyChanged("GastosSeguros");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal GastosFletes
		{
			get
			{
				return entityData.GastosFletes;
			}
			set
			{
				if (entityData.GastosFletes == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.GastosFletes, entityData.GastosFletes);
				// Negative amounts are stored as given, because the sign is not checked.
				entityData.GastosFletes = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.GastosFletes, entityData.GastosFletes);
				OnPropertyChanged("GastosFletes");
			}
		}		
		
		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual decimal PorcentajeGastosSeguros
		{
			get
			{
				return entityData.PorcentajeGastosSeguros;
			}
			set
			{
				if (entityData.PorcentajeGastosSeguros == value)
					return;

				OnColumnChanging(AlbaranCompraColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				// Stored as the raw number given. Nothing here fixes whether a fraction or a whole
				// percentage is expected, and values below 0 or above 100 are accepted.
				entityData.PorcentajeGastosSeguros = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				// As in every setter here, this runs after the EntityState update, so a handler
				// that reads EntityState on an entity that was Unchanged already sees Changed.
				OnPropertyChanged("PorcentajeGastosSeguros");
			}
		}		
		
		#endregion Public Properties

	}
}
