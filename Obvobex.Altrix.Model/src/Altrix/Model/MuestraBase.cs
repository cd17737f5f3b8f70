/*
 * Defines the abstract base for a change-tracked row of the Muestra table, whose column values all
 * live in a nested MuestraEntityData object. Each of the 29 column property setters follows the
 * same path: skip equal values, raise ColumnChanging with the old value, store the new one, move
 * an Unchanged entity to Changed, raise ColumnChanged, maybe notify the parent collection, then
 * raise PropertyChanged. Undo rests on whole copies of the data object: backupData for
 * IEditableObject edits, and _originalData taken by AcceptChanges and read by CancelChanges,
 * IsPropertyChanged, HasDataChanged and GetOriginalEntity. EntityState, related entities and child
 * lists are stored inside the data object, so swapping it restores them too. Copy, Clone and the
 * data object's two Clone methods build copies, the map-based ones sharing a dictionary so
 * repeated or cyclic references map to one copy. Value equality, hashing and ToString cover the 29
 * column values only.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	This class represents a base entity object for 'Muestra' table in the 'dbSObvobex' schema.
	///		Do not modify this class.  Use the <see cref="Muestra"/> class for Add, Save or Delete methods.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable]
    public abstract class MuestraBase
		: EntityBase, Obvobex.Altrix.Model.IMuestra, IEntityId<MuestraKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
    {
		#region Constructors
		///<summary>
		///	Creates a new <see cref="MuestraBase"/> instance.
		///</summary>
		public MuestraBase()
		{
			// Starts with a fresh data object whose defaults are IdMuestra 0, FechaSolicitud
			// DateTime.MinValue, Unidades 0, every string and nullable column null and EntityState
			// Added; with no original snapshot yet, IsPropertyChanged and HasDataChanged report
			// true until AcceptChanges runs.
			this.entityData = new MuestraEntityData();
            // backupData stays null until IEditableObject.BeginEdit takes a snapshot.
            this.backupData = null;
		}
		///<summary>
		/// Creates a new <see cref="MuestraBase"/> instance.
		///</summary>
		
		///<param name="_fechaSolicitud"></param>
		///<param name="_idCliente"></param>
		///<param name="_idContacto"></param>
		///<param name="_unidades"></param>
		///<param name="_fechaEnvio"></param>
		///<param name="_fechaRecepcion"></param>
		///<param name="_observaciones"></param>
		///<param name="_idRepresentante2"></param>
		///<param name="_idProyecto"></param>
		///<param name="_estadoMuestra"></param>
		///<param name="_idClasificacionCliente"></param>
		///<param name="_idDomicilioEnvio"></param>
		///<param name="_direccionEnvio"></param>
		///<param name="_municipioEnvio"></param>
		///<param name="_codigoPostalEnvio"></param>
		///<param name="_provinciaEnvio"></param>
		///<param name="_idPaisEnvio"></param>
		///<param name="_idResponsableSeguimiento"></param>
		///<param name="_nombre"></param>
		///<param name="_idTipoMuestraCC"></param>
		///<param name="_telefono"></param>
		///<param name="_costeEnvio"></param>
		///<param name="_idSysEmpresa"></param>
		///<param name="_razonSocial"></param>
		///<param name="_observacionesFeedBack"></param>
		///<param name="_courierEnvio"></param>
		///<param name="_trackingNrEnvio"></param>
		///<param name="_emailEnvio"></param>
        public MuestraBase(
			System.Int32 _idMuestra, 
			
			System.DateTime _fechaSolicitud, 
			
			System.String _idCliente, 
			
			System.Nullable<System.Int64> _idContacto, 
			
			System.Decimal _unidades, 
			
			System.Nullable<System.DateTime> _fechaEnvio, 
			
			System.Nullable<System.DateTime> _fechaRecepcion, 
			
			System.String _observaciones, 
			
			System.String _idRepresentante2, 
			
			System.String _idProyecto, 
			
			System.Nullable<System.Int32> _estadoMuestra, 
			
			System.String _idClasificacionCliente, 
			
			System.Nullable<System.Int32> _idDomicilioEnvio, 
			
			System.String _direccionEnvio, 
			
			System.String _municipioEnvio, 
			
			System.String _codigoPostalEnvio, 
			
			System.String _provinciaEnvio, 
			
			System.String _idPaisEnvio, 
			
			System.String _idResponsableSeguimiento, 
			
			System.String _nombre, 
			
			System.Nullable<System.Int32> _idTipoMuestraCC, 
			
			System.String _telefono, 
			
			System.Nullable<System.Decimal> _costeEnvio, 
			
			System.Nullable<System.Int64> _idSysEmpresa, 
			
			System.String _razonSocial, 
			
			System.String _observacionesFeedBack, 
			
			System.String _courierEnvio, 
			
			System.String _trackingNrEnvio, 
			
			System.String _emailEnvio)
		{
			// The data object must exist before any setter below runs, since every setter reads
			// and writes entityData.
			this.entityData = new MuestraEntityData();
            this.backupData = null;
			// Values go through the public setters, so each differing value raises ColumnChanging,
			// ColumnChanged and PropertyChanged, though no handler can be attached yet. A value
			// equal to the default returns early: passing 0 for _idMuestra leaves EntityId
			// untouched, while 5 also sets the key to 5. EntityState stays Added because setters
			// only move Unchanged to Changed.
			this.IdMuestra = _idMuestra;
			this.FechaSolicitud = _fechaSolicitud;
			this.IdCliente = _idCliente;
			this.IdContacto = _idContacto;
			this.Unidades = _unidades;
			this.FechaEnvio = _fechaEnvio;
			this.FechaRecepcion = _fechaRecepcion;
			this.Observaciones = _observaciones;
			this.IdRepresentante2 = _idRepresentante2;
			this.IdProyecto = _idProyecto;
			this.EstadoMuestra = _estadoMuestra;
			this.IdClasificacionCliente = _idClasificacionCliente;
			this.IdDomicilioEnvio = _idDomicilioEnvio;
			this.DireccionEnvio = _direccionEnvio;
			this.MunicipioEnvio = _municipioEnvio;
			this.CodigoPostalEnvio = _codigoPostalEnvio;
			this.ProvinciaEnvio = _provinciaEnvio;
			this.IdPaisEnvio = _idPaisEnvio;
			this.IdResponsableSeguimiento = _idResponsableSeguimiento;
			this.Nombre = _nombre;
			this.IdTipoMuestraCC = _idTipoMuestraCC;
			this.Telefono = _telefono;
			this.CosteEnvio = _costeEnvio;
			this.IdSysEmpresa = _idSysEmpresa;
			this.RazonSocial = _razonSocial;
			this.ObservacionesFeedBack = _observacionesFeedBack;
			this.CourierEnvio = _courierEnvio;
			this.TrackingNrEnvio = _trackingNrEnvio;
			this.EmailEnvio = _emailEnvio;
		}

		///<summary>
		/// Utility method used for creating this object with required fields
		///  This method is intended to be used internally with Collection Objects.
		///</summary>
		public static Obvobex.Altrix.Model.Muestra CreateMuestra(
			System.Int32 _idMuestra, 
			
			System.DateTime _fechaSolicitud, 
			
			System.String _idCliente, 
			
			System.Nullable<System.Int64> _idContacto, 
			
			System.Decimal _unidades, 
			
			System.Nullable<System.DateTime> _fechaEnvio, 
			
			System.Nullable<System.DateTime> _fechaRecepcion, 
			
			System.String _observaciones, 
			
			System.String _idRepresentante2, 
			
			System.String _idProyecto, 
			
			System.Nullable<System.Int32> _estadoMuestra, 
			
			System.String _idClasificacionCliente, 
			
			System.Nullable<System.Int32> _idDomicilioEnvio, 
			
			System.String _direccionEnvio, 
			
			System.String _municipioEnvio, 
			
			System.String _codigoPostalEnvio, 
			
			System.String _provinciaEnvio, 
			
			System.String _idPaisEnvio, 
			
			System.String _idResponsableSeguimiento, 
			
			System.String _nombre, 
			
			System.Nullable<System.Int32> _idTipoMuestraCC, 
			
			System.String _telefono, 
			
			System.Nullable<System.Decimal> _costeEnvio, 
			
			System.Nullable<System.Int64> _idSysEmpresa, 
			
			System.String _razonSocial, 
			
			System.String _observacionesFeedBack, 
			
			System.String _courierEnvio, 
			
			System.String _trackingNrEnvio, 
			
			System.String _emailEnvio)
		{
            // Builds the concrete Muestra and fills it through its setters in the same column
            // order as the constructor; GetOriginalEntity reuses this to rebuild an entity from
            // the original snapshot. Related source entities, child lists and OriginalIdMuestra
            // are not set here.
            Muestra newMuestra = new Muestra();
			newMuestra.IdMuestra = _idMuestra;
			newMuestra.FechaSolicitud = _fechaSolicitud;
			newMuestra.IdCliente = _idCliente;
			newMuestra.IdContacto = _idContacto;
			newMuestra.Unidades = _unidades;
			newMuestra.FechaEnvio = _fechaEnvio;
			newMuestra.FechaRecepcion = _fechaRecepcion;
			newMuestra.Observaciones = _observaciones;
			newMuestra.IdRepresentante2 = _idRepresentante2;
			newMuestra.IdProyecto = _idProyecto;
			newMuestra.EstadoMuestra = _estadoMuestra;
			newMuestra.IdClasificacionCliente = _idClasificacionCliente;
			newMuestra.IdDomicilioEnvio = _idDomicilioEnvio;
			newMuestra.DireccionEnvio = _direccionEnvio;
			newMuestra.MunicipioEnvio = _municipioEnvio;
			newMuestra.CodigoPostalEnvio = _codigoPostalEnvio;
			newMuestra.ProvinciaEnvio = _provinciaEnvio;
			newMuestra.IdPaisEnvio = _idPaisEnvio;
			newMuestra.IdResponsableSeguimiento = _idResponsableSeguimiento;
			newMuestra.Nombre = _nombre;
			newMuestra.IdTipoMuestraCC = _idTipoMuestraCC;
			newMuestra.Telefono = _telefono;
			newMuestra.CosteEnvio = _costeEnvio;
			newMuestra.IdSysEmpresa = _idSysEmpresa;
			newMuestra.RazonSocial = _razonSocial;
			newMuestra.ObservacionesFeedBack = _observacionesFeedBack;
			newMuestra.CourierEnvio = _courierEnvio;
			newMuestra.TrackingNrEnvio = _trackingNrEnvio;
			newMuestra.EmailEnvio = _emailEnvio;			
			
			return newMuestra;
		}
		#endregion Constructors

		#region Properties	
		
		/// <summary>
		/// 	Key ord: 1
		///  	Implements IEntityId.Id
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 IdMuestra
		{
			// Reads straight from entityData, so after CancelEdit or CancelChanges swaps the data
			// object the key shows the restored value.
			get
			{
				return this.entityData.IdMuestra;
			}
			set
			{
				// An equal value returns before any event or state change, so reassigning the
				// current key is a no-op; with the default 0, setting 0 on a new entity never
				// touches EntityId.
				if (entityData.IdMuestra == value) return;
					
				// ColumnChanging receives the value held before the assignment, not the incoming
				// one; ColumnChanged below receives the value after it.
				OnColumnChanging(MuestraColumn.IdMuestra, this.entityData.IdMuestra);
				this.entityData.IdMuestra = value;
				// Only this setter also writes EntityId, keeping the key object in step with the
				// column; reading EntityId here creates the key if none exists yet.
				this.EntityId.IdMuestra = value;  
				// Only Unchanged moves to Changed; an Added entity stays Added and any other state
				// is kept, so editing a new row does not turn it into an update.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// OnColumnChanged also calls OnEntityChanged, which tells the parent collection
				// about the change unless events are suppressed or an edit transaction is open.
				OnColumnChanged(MuestraColumn.IdMuestra, this.entityData.IdMuestra);
				// PropertyChanged comes last, after value and state are updated, so bound controls
				// read the new value.
				OnPropertyChanged("IdMuestra");
			}
		}
		
		/// <summary>
		/// Holds the key as last known, stored in entityData but outside the change pipeline: its
		/// setter raises no events and leaves EntityState alone, and IsPropertyChanged and
		/// HasDataChanged ignore it. Copy and both data Clone methods carry it over; CreateMuestra
		/// does not.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.Int32 OriginalIdMuestra
		{
			get 
			{ 
				return this.entityData.OriginalIdMuestra; 
			}
			set
			{
				this.entityData.OriginalIdMuestra = value;
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime FechaSolicitud
		{
			get
			{
				return this.entityData.FechaSolicitud;
			}
			set
			{
				// DateTime == compares ticks only and ignores Kind, so assigning the same instant
				// with a different Kind returns here without events; a new entity holds
				// DateTime.MinValue until set.
				if (entityData.FechaSolicitud == value) return;
					
				OnColumnChanging(MuestraColumn.FechaSolicitud, this.entityData.FechaSolicitud);
				this.entityData.FechaSolicitud = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.FechaSolicitud, this.entityData.FechaSolicitud);
				OnPropertyChanged("FechaSolicitud");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdCliente
		{
			get
			{
				return this.entityData.IdCliente;
			}
			set
			{
				// String == compares contents, so assigning an equal string from another instance
				// is ignored; the 20-character limit from AddValidationRules is not enforced by
				// the setter.
				if (entityData.IdCliente == value) return;
					
				OnColumnChanging(MuestraColumn.IdCliente, this.entityData.IdCliente);
				this.entityData.IdCliente = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.IdCliente, this.entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int64> IdContacto
		{
			get
			{
				return this.entityData.IdContacto;
			}
			set
			{
				// Nullable == is lifted: null equals null and null never equals a number, so
				// clearing an already null value raises nothing.
				if (entityData.IdContacto == value) return;
					
				OnColumnChanging(MuestraColumn.IdContacto, this.entityData.IdContacto);
				this.entityData.IdContacto = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.IdContacto, this.entityData.IdContacto);
				OnPropertyChanged("IdContacto");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal Unidades
		{
			get
			{
				return this.entityData.Unidades;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so changing 1.0m to 1.00m returns early
				// and the stored value keeps the scale of 1.0m.
				if (entityData.Unidades == value) return;
					
				OnColumnChanging(MuestraColumn.Unidades, this.entityData.Unidades);
				this.entityData.Unidades = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.Unidades, this.entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaEnvio
		{
			get
			{
				return this.entityData.FechaEnvio;
			}
			set
			{
				// Lifted comparison on a nullable DateTime: null to a date is a change, while a
				// date to one with the same ticks is not.
				if (entityData.FechaEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.FechaEnvio, this.entityData.FechaEnvio);
				this.entityData.FechaEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.FechaEnvio, this.entityData.FechaEnvio);
				OnPropertyChanged("FechaEnvio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaRecepcion
		{
			get
			{
				return this.entityData.FechaRecepcion;
			}
			set
			{
				// Same nullable DateTime rules as FechaEnvio; the two dates are stored
				// independently and no order between them is checked here.
				if (entityData.FechaRecepcion == value) return;
					
				OnColumnChanging(MuestraColumn.FechaRecepcion, this.entityData.FechaRecepcion);
				this.entityData.FechaRecepcion = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.FechaRecepcion, this.entityData.FechaRecepcion);
				OnPropertyChanged("FechaRecepcion");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String Observaciones
		{
			get
			{
				return this.entityData.Observaciones;
			}
			set
			{
				// The setter stores text of any length; the 2048-character limit lives only in
				// AddValidationRules.
				if (entityData.Observaciones == value) return;
					
				OnColumnChanging(MuestraColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.Observaciones, this.entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdRepresentante2
		{
			get
			{
				return this.entityData.IdRepresentante2;
			}
			set
			{
				// Its related entity sits separately in IdRepresentante2Source, which this setter
				// neither clears nor reloads.
				if (entityData.IdRepresentante2 == value) return;
					
				OnColumnChanging(MuestraColumn.IdRepresentante2, this.entityData.IdRepresentante2);
				this.entityData.IdRepresentante2 = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.IdRepresentante2, this.entityData.IdRepresentante2);
				OnPropertyChanged("IdRepresentante2");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdProyecto
		{
			get
			{
				return this.entityData.IdProyecto;
			}
			set
			{
				// 15-character limit in AddValidationRules; IdProyectoSource is not updated by
				// this setter.
				if (entityData.IdProyecto == value) return;
					
				OnColumnChanging(MuestraColumn.IdProyecto, this.entityData.IdProyecto);
				this.entityData.IdProyecto = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.IdProyecto, this.entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int32> EstadoMuestra
		{
			get
			{
				return this.entityData.EstadoMuestra;
			}
			set
			{
				// Nullable int with lifted ==; the setter accepts any value, null included.
				if (entityData.EstadoMuestra == value) return;
					
				OnColumnChanging(MuestraColumn.EstadoMuestra, this.entityData.EstadoMuestra);
				this.entityData.EstadoMuestra = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.EstadoMuestra, this.entityData.EstadoMuestra);
				OnPropertyChanged("EstadoMuestra");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdClasificacionCliente
		{
			get
			{
				return this.entityData.IdClasificacionCliente;
			}
			set
			{
				// An empty string differs from null here, so switching between the two counts as a
				// change and raises events.
				if (entityData.IdClasificacionCliente == value) return;
					
				OnColumnChanging(MuestraColumn.IdClasificacionCliente, this.entityData.IdClasificacionCliente);
				this.entityData.IdClasificacionCliente = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.IdClasificacionCliente, this.entityData.IdClasificacionCliente);
				OnPropertyChanged("IdClasificacionCliente");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int32> IdDomicilioEnvio
		{
			get
			{
				return this.entityData.IdDomicilioEnvio;
			}
			set
			{
				// Changing this value leaves IdDomicilioEnvioSource as it was; the two are stored
				// independently.
				if (entityData.IdDomicilioEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.IdDomicilioEnvio, this.entityData.IdDomicilioEnvio);
				this.entityData.IdDomicilioEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.IdDomicilioEnvio, this.entityData.IdDomicilioEnvio);
				OnPropertyChanged("IdDomicilioEnvio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String DireccionEnvio
		{
			get
			{
				return this.entityData.DireccionEnvio;
			}
			set
			{
				// 200-character limit, checked by the validation rules rather than here.
				if (entityData.DireccionEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.DireccionEnvio, this.entityData.DireccionEnvio);
				this.entityData.DireccionEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.DireccionEnvio, this.entityData.DireccionEnvio);
				OnPropertyChanged("DireccionEnvio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String MunicipioEnvio
		{
			get
			{
				return this.entityData.MunicipioEnvio;
			}
			set
			{
				// 75-character limit, checked by the validation rules only.
				if (entityData.MunicipioEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.MunicipioEnvio, this.entityData.MunicipioEnvio);
				this.entityData.MunicipioEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.MunicipioEnvio, this.entityData.MunicipioEnvio);
				OnPropertyChanged("MunicipioEnvio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String CodigoPostalEnvio
		{
			get
			{
				return this.entityData.CodigoPostalEnvio;
			}
			set
			{
				// Kept as a string of up to 10 characters under the validation rule, so leading
				// zeros stay as given.
				if (entityData.CodigoPostalEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.CodigoPostalEnvio, this.entityData.CodigoPostalEnvio);
				this.entityData.CodigoPostalEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.CodigoPostalEnvio, this.entityData.CodigoPostalEnvio);
				OnPropertyChanged("CodigoPostalEnvio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String ProvinciaEnvio
		{
			get
			{
				return this.entityData.ProvinciaEnvio;
			}
			set
			{
				// 75-character limit, the same as MunicipioEnvio.
				if (entityData.ProvinciaEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.ProvinciaEnvio, this.entityData.ProvinciaEnvio);
				this.entityData.ProvinciaEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.ProvinciaEnvio, this.entityData.ProvinciaEnvio);
				OnPropertyChanged("ProvinciaEnvio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdPaisEnvio
		{
			get
			{
				return this.entityData.IdPaisEnvio;
			}
			set
			{
				// Validation limits it to 3 characters; the setter itself accepts any length.
				if (entityData.IdPaisEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.IdPaisEnvio, this.entityData.IdPaisEnvio);
				this.entityData.IdPaisEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.IdPaisEnvio, this.entityData.IdPaisEnvio);
				OnPropertyChanged("IdPaisEnvio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdResponsableSeguimiento
		{
			get
			{
				return this.entityData.IdResponsableSeguimiento;
			}
			set
			{
				// 20 characters under validation; IdResponsableSeguimientoSource is not refreshed
				// when this changes.
				if (entityData.IdResponsableSeguimiento == value) return;
					
				OnColumnChanging(MuestraColumn.IdResponsableSeguimiento, this.entityData.IdResponsableSeguimiento);
				this.entityData.IdResponsableSeguimiento = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.IdResponsableSeguimiento, this.entityData.IdResponsableSeguimiento);
				OnPropertyChanged("IdResponsableSeguimiento");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String Nombre
		{
			get
			{
				return this.entityData.Nombre;
			}
			set
			{
				// 75 characters under validation.
				if (entityData.Nombre == value) return;
					
				OnColumnChanging(MuestraColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.Nombre, this.entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int32> IdTipoMuestraCC
		{
			get
			{
				return this.entityData.IdTipoMuestraCC;
			}
			set
			{
				// Nullable int; changing it does not touch IdTipoMuestraCCSource.
				if (entityData.IdTipoMuestraCC == value) return;
					
				OnColumnChanging(MuestraColumn.IdTipoMuestraCC, this.entityData.IdTipoMuestraCC);
				this.entityData.IdTipoMuestraCC = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.IdTipoMuestraCC, this.entityData.IdTipoMuestraCC);
				OnPropertyChanged("IdTipoMuestraCC");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String Telefono
		{
			get
			{
				return this.entityData.Telefono;
			}
			set
			{
				// Stored as text, up to 15 characters under validation, so formatting characters
				// are kept as given.
				if (entityData.Telefono == value) return;
					
				OnColumnChanging(MuestraColumn.Telefono, this.entityData.Telefono);
				this.entityData.Telefono = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.Telefono, this.entityData.Telefono);
				OnPropertyChanged("Telefono");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Decimal> CosteEnvio
		{
			get
			{
				return this.entityData.CosteEnvio;
			}
			set
			{
				// Nullable decimal; as with Unidades, values differing only in trailing zeros
				// compare equal and are ignored, while null to 0 is a real change.
				if (entityData.CosteEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.CosteEnvio, this.entityData.CosteEnvio);
				this.entityData.CosteEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.CosteEnvio, this.entityData.CosteEnvio);
				OnPropertyChanged("CosteEnvio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int64> IdSysEmpresa
		{
			get
			{
				return this.entityData.IdSysEmpresa;
			}
			set
			{
				// Nullable long; null and 0 are distinct, so setting 0 on a new entity raises
				// events.
				if (entityData.IdSysEmpresa == value) return;
					
				OnColumnChanging(MuestraColumn.IdSysEmpresa, this.entityData.IdSysEmpresa);
				this.entityData.IdSysEmpresa = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.IdSysEmpresa, this.entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String RazonSocial
		{
			get
			{
				return this.entityData.RazonSocial;
			}
			set
			{
				// 100 characters under validation.
				if (entityData.RazonSocial == value) return;
					
				OnColumnChanging(MuestraColumn.RazonSocial, this.entityData.RazonSocial);
				this.entityData.RazonSocial = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.RazonSocial, this.entityData.RazonSocial);
				OnPropertyChanged("RazonSocial");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String ObservacionesFeedBack
		{
			get
			{
				return this.entityData.ObservacionesFeedBack;
			}
			set
			{
				// 2048 characters under validation, the same as Observaciones.
				if (entityData.ObservacionesFeedBack == value) return;
					
				OnColumnChanging(MuestraColumn.ObservacionesFeedBack, this.entityData.ObservacionesFeedBack);
				this.entityData.ObservacionesFeedBack = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.ObservacionesFeedBack, this.entityData.ObservacionesFeedBack);
				OnPropertyChanged("ObservacionesFeedBack");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String CourierEnvio
		{
			get
			{
				return this.entityData.CourierEnvio;
			}
			set
			{
				// 100 characters under validation.
				if (entityData.CourierEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.CourierEnvio, this.entityData.CourierEnvio);
				this.entityData.CourierEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.CourierEnvio, this.entityData.CourierEnvio);
				OnPropertyChanged("CourierEnvio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String TrackingNrEnvio
		{
			get
			{
				return this.entityData.TrackingNrEnvio;
			}
			set
			{
				// 100 characters under validation; the setter applies no format check.
				if (entityData.TrackingNrEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.TrackingNrEnvio, this.entityData.TrackingNrEnvio);
				this.entityData.TrackingNrEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.TrackingNrEnvio, this.entityData.TrackingNrEnvio);
				OnPropertyChanged("TrackingNrEnvio");
			}
		}
		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String EmailEnvio
		{
			get
			{
				return this.entityData.EmailEnvio;
			}
			set
			{
				// The setter checks no address format; the only rule this class registers for it
				// is the 100-character length.
				if (entityData.EmailEnvio == value) return;
					
				OnColumnChanging(MuestraColumn.EmailEnvio, this.entityData.EmailEnvio);
				this.entityData.EmailEnvio = value;  
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MuestraColumn.EmailEnvio, this.entityData.EmailEnvio);
				OnPropertyChanged("EmailEnvio");
			}
		}
		

		/// <summary>
		/// Related entities are plain references kept in entityData: setting one raises no events,
		/// leaves EntityState alone and is skipped by XML serialization. They travel with the data
		/// object, so CancelEdit and CancelChanges bring back the copies made when the snapshot was
		/// taken.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual ClasificacionCliente IdClasificacionClienteSource
		{
			get
			{
				return entityData.IdClasificacionClienteSource;
			}
			set
			{
				entityData.IdClasificacionClienteSource = value;
			}
		}
		
		
		/// <summary>
		/// Same plain storage as the other Source properties; Copy reuses an already copied
		/// Clientes from its map instead of copying it twice.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Clientes IdClienteSource
		{
			get
			{
				return entityData.IdClienteSource;
			}
			set
			{
				entityData.IdClienteSource = value;
			}
		}
		
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Contactos IdContactoSource
		{
			get
			{
				return entityData.IdContactoSource;
			}
			set
			{
				entityData.IdContactoSource = value;
			}
		}
		
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Domicilios IdDomicilioEnvioSource
		{
			get
			{
				return entityData.IdDomicilioEnvioSource;
			}
			set
			{
				entityData.IdDomicilioEnvioSource = value;
			}
		}
		
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Empleados IdResponsableSeguimientoSource
		{
			get
			{
				return entityData.IdResponsableSeguimientoSource;
			}
			set
			{
				entityData.IdResponsableSeguimientoSource = value;
			}
		}
		
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Empresas IdSysEmpresaSource
		{
			get
			{
				return entityData.IdSysEmpresaSource;
			}
			set
			{
				entityData.IdSysEmpresaSource = value;
			}
		}
		
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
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
		
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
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
		
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Representantes IdRepresentante2Source
		{
			get
			{
				return entityData.IdRepresentante2Source;
			}
			set
			{
				entityData.IdRepresentante2Source = value;
			}
		}
		
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TipoMuestraCC IdTipoMuestraCCSource
		{
			get
			{
				return entityData.IdTipoMuestraCCSource;
			}
			set
			{
				entityData.IdTipoMuestraCCSource = value;
			}
		}
		
		/// <summary>
		/// Child lists come from entityData, which creates an empty list on first read, so the
		/// getter never returns null; setting null only makes the next read create a new list.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<LoteMuestra> LoteMuestraCollection
		{
			get { return entityData.LoteMuestraCollection; }
			set { entityData.LoteMuestraCollection = value; }
		}
		/// <summary>
		/// Same lazy creation; both lists are copied by Copy and Clone but take no part in
		/// equality, hashing or change detection.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<MuestraCalidad> MuestraCalidadCollection
		{
			get { return entityData.MuestraCalidadCollection; }
			set { entityData.MuestraCalidadCollection = value; }
		}
		
	    #endregion Properties
	    	
		#region Validation Rules
		
		///<summary>
		/// 	This method is called when the 'AddValidationRules' is invoked.
		/// 	Custom validation rules can be added to this method.
		///</summary>
		///<remarks>
		/// 	Override this method if you add new columns 
		/// 	and need to implement custom validation rules.
		///</remarks>
		protected override void AddValidationRules()
		{
			// Each rule names the property, a display label and a maximum length; only the 18
			// string columns get one, and none of these is a required-value rule.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRepresentante2", "Id Representante2", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdClasificacionCliente", "Id Clasificacion Cliente", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DireccionEnvio", "Direccion Envio", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MunicipioEnvio", "Municipio Envio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostalEnvio", "Codigo Postal Envio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ProvinciaEnvio", "Provincia Envio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPaisEnvio", "Id Pais Envio", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableSeguimiento", "Id Responsable Seguimiento", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono", "Telefono", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RazonSocial", "Razon Social", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesFeedBack", "Observaciones Feed Back", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CourierEnvio", "Courier Envio", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TrackingNrEnvio", "Tracking Nr Envio", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EmailEnvio", "Email Envio", 100));
			
			// The event is static, so a handler attached once is called for every Muestra whose
			// rules are built, after the built-in rules, with that entity as sender.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this) );
			}
		}
		///<summary>
        /// Event is raised when AddValidationRules is called.
		/// Generated Entity's AddValidationRules will be processed after "internal" AddValidationRule calls.
		///</summary>
        public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		#endregion
		
		
        #region Source Foreign Key Property
        
 		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string TableName 
		{
			// Constant table name, the same for every instance.
			get { return "Muestra"; }
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string[] TableColumns 
		{
			get 
			{ 
				// A new array is built on every call, so a caller may change it without affecting
				// later calls. It lists 29 names in the order of the data fields and of ToString
				// placeholders 0 to 28; OriginalIdMuestra is not among them.
				return new string[]
				{
					"IdMuestra",
					"FechaSolicitud",
					"IdCliente",
					"IdContacto",
					"Unidades",
					"FechaEnvio",
					"FechaRecepcion",
					"Observaciones",
					"IdRepresentante2",
					"IdProyecto",
					"EstadoMuestra",
					"IdClasificacionCliente",
					"IdDomicilioEnvio",
					"DireccionEnvio",
					"MunicipioEnvio",
					"CodigoPostalEnvio",
					"ProvinciaEnvio",
					"IdPaisEnvio",
					"IdResponsableSeguimiento",
					"Nombre",
					"IdTipoMuestraCC",
					"Telefono",
					"CosteEnvio",
					"IdSysEmpresa",
					"RazonSocial",
					"ObservacionesFeedBack",
					"CourierEnvio",
					"TrackingNrEnvio",
					"EmailEnvio",
				};
			}
		}

		/// <summary>
		/// NonSerialized so subscribers are not carried along when the entity is serialized.
		/// </summary>
		[field:NonSerialized]
		public event MuestraBase.CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
        {
			// With events suppressed nothing is raised, even if handlers are attached.
			if(this.SuppressEntityEvents)
				return;
			else
			{
           		// The delegate is copied to a local first, so a handler removed between the null
           		// check and the call cannot leave a null reference to invoke.
           		CancelAddNewEventHandler handler = CancelAddNew;
           		if (handler != null) 
				{
                	handler(this, EventArgs.Empty);
				}
			}
        }
		#endregion
		
		#region IEditableObject Members
		/// <summary>
		/// Only the first BeginEdit takes a snapshot; nested calls while inTxn is set keep the
		/// earlier one, so CancelEdit rolls back to before the outermost edit. Clone copies values,
		/// EntityState, related entities through MakeCopyOf and any child lists already created.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as MuestraEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Swapping back the snapshot restores every column, EntityState, related
				// references and child lists at once; no ColumnChanged or PropertyChanged events
				// are raised for the restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				// Clearing inTxn ends the transaction, so later column changes notify the parent
				// collection again.
				this.inTxn = false;
				// An entity flagged by the base as new to the binding is taken out of its parent
				// collection when the edit is cancelled; without a parent nothing is removed.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((Muestra)this);
				}
			}
		}

		/// <summary>
		/// Does nothing outside an edit; inside one it drops the snapshot and keeps the edited
		/// values.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// IsDirty decides the final state: a new binding row with changes becomes Added
				// and an Unchanged row becomes Changed. A new binding row without changes keeps
				// its state but is no longer flagged as new.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared on every path so a later CancelEdit cannot remove the entity from its
				// collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		#region (ObjectModel) ParentCollection
		
		/// <summary>
		/// Retrieves the parent collection when loaded in a collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			
			set 
			{ 
				// Anything that is not a TList of Muestra, null included, leaves the field null,
				// so OnEntityChanged and CancelEdit then have no collection to call.
				this.parentCollection = value as TList<Muestra>; 
			}
		}
		#endregion (ObjectModel) ParentCollection
		
		#region OnEntityChanged
		/// <summary>
		/// Called only from OnColumnChanged. The parent collection hears about changes only outside
		/// an edit transaction, so column edits between BeginEdit and EndEdit send it no
		/// notifications.
		/// </summary>
		private void OnEntityChanged()
		{
			if (this.SuppressEntityEvents) 
				return;
				
			if (!this.inTxn)
			{
				if (this.parentCollection != null)
				{ 
					// The concrete Muestra is passed, the element type the collection holds.
					this.parentCollection.EntityChanged(this as Muestra); 
				}
			}
		}
		#endregion OnEntityChanged
		
		#region Copy Method
		
		/// <summary>
        /// Creates a new <see cref="Muestra"/> instance that is a copy
        /// of the current instance.
        /// </summary>
		protected virtual Muestra Copy(IDictionary existingCopies)
		{
		    // Callers may pass null; a new Hashtable then starts the map from source objects to
		    // their copies, which is shared with every nested MakeCopyOf call below.
		    if(existingCopies == null)
		    {
		        existingCopies = new Hashtable();
		    }
			
			Muestra CopyMuestra = new Muestra();
			// The copy is registered before related entities are copied, so a related object that
			// refers back to this entity finds this copy instead of copying it again. If this
			// entity is already a key, the existing entry is kept and the new copy stays
			// unregistered.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, CopyMuestra);
			// Events are suppressed while the copy is filled, so its setters raise no column
			// events and send no collection notifications; they are switched back on before
			// returning.
			CopyMuestra.SuppressEntityEvents = true;
			
				// Values go through the copy's setters; any EntityState change they cause does not
				// matter because the state is overwritten with the source's at the end.
				CopyMuestra.IdMuestra = IdMuestra;
				CopyMuestra.OriginalIdMuestra = OriginalIdMuestra;
				CopyMuestra.FechaSolicitud = FechaSolicitud;
				CopyMuestra.IdCliente = IdCliente;
				CopyMuestra.IdContacto = IdContacto;
				CopyMuestra.Unidades = this.Unidades;
				CopyMuestra.FechaEnvio = FechaEnvio;
				CopyMuestra.FechaRecepcion = FechaRecepcion;
				CopyMuestra.Observaciones = Observaciones;
				CopyMuestra.IdRepresentante2 = IdRepresentante2;
				CopyMuestra.IdProyecto = IdProyecto;
				CopyMuestra.EstadoMuestra = this.EstadoMuestra;
				CopyMuestra.IdClasificacionCliente = IdClasificacionCliente;
				CopyMuestra.IdDomicilioEnvio = IdDomicilioEnvio;
				CopyMuestra.DireccionEnvio = DireccionEnvio;
				CopyMuestra.MunicipioEnvio = MunicipioEnvio;
				CopyMuestra.CodigoPostalEnvio = CodigoPostalEnvio;
				CopyMuestra.ProvinciaEnvio = ProvinciaEnvio;
				CopyMuestra.IdPaisEnvio = IdPaisEnvio;
				CopyMuestra.IdResponsableSeguimiento = IdResponsableSeguimiento;
				CopyMuestra.Nombre = Nombre;
				CopyMuestra.IdTipoMuestraCC = IdTipoMuestraCC;
				CopyMuestra.Telefono = Telefono;
				CopyMuestra.CosteEnvio = CosteEnvio;
				CopyMuestra.IdSysEmpresa = IdSysEmpresa;
				CopyMuestra.RazonSocial = RazonSocial;
				CopyMuestra.ObservacionesFeedBack = ObservacionesFeedBack;
				CopyMuestra.CourierEnvio = CourierEnvio;
				CopyMuestra.TrackingNrEnvio = TrackingNrEnvio;
				CopyMuestra.EmailEnvio = EmailEnvio;
				
				// Each related entity is reused from the map when already copied in this
				// operation, otherwise copied with the same map; a null reference falls through to
				// MakeCopyOf, which returns null.
				if(IdClasificacionClienteSource != null && existingCopies.Contains(IdClasificacionClienteSource))
				    CopyMuestra.IdClasificacionClienteSource = existingCopies[IdClasificacionClienteSource] as ClasificacionCliente;
				else
				    CopyMuestra.IdClasificacionClienteSource = MakeCopyOf(IdClasificacionClienteSource, existingCopies) as ClasificacionCliente;	
				if(IdClienteSource != null && existingCopies.Contains(IdClienteSource))
				    CopyMuestra.IdClienteSource = existingCopies[IdClienteSource] as Clientes;
				else
				    CopyMuestra.IdClienteSource = MakeCopyOf(IdClienteSource, existingCopies) as Clientes;	
				if(IdContactoSource != null && existingCopies.Contains(IdContactoSource))
				    CopyMuestra.IdContactoSource = existingCopies[IdContactoSource] as Contactos;
				else
				    CopyMuestra.IdContactoSource = MakeCopyOf(IdContactoSource, existingCopies) as Contactos;	
				if(IdDomicilioEnvioSource != null && existingCopies.Contains(IdDomicilioEnvioSource))
				    CopyMuestra.IdDomicilioEnvioSource = existingCopies[IdDomicilioEnvioSource] as Domicilios;
				else
				    CopyMuestra.IdDomicilioEnvioSource = MakeCopyOf(IdDomicilioEnvioSource, existingCopies) as Domicilios;	
				if(IdResponsableSeguimientoSource != null && existingCopies.Contains(IdResponsableSeguimientoSource))
				    CopyMuestra.IdResponsableSeguimientoSource = existingCopies[IdResponsableSeguimientoSource] as Empleados;
				else
				    CopyMuestra.IdResponsableSeguimientoSource = MakeCopyOf(IdResponsableSeguimientoSource, existingCopies) as Empleados;	
				if(IdSysEmpresaSource != null && existingCopies.Contains(IdSysEmpresaSource))
				    CopyMuestra.IdSysEmpresaSource = existingCopies[IdSysEmpresaSource] as Empresas;
				else
				    CopyMuestra.IdSysEmpresaSource = MakeCopyOf(IdSysEmpresaSource, existingCopies) as Empresas;	
				if(IdPaisEnvioSource != null && existingCopies.Contains(IdPaisEnvioSource))
				    CopyMuestra.IdPaisEnvioSource = existingCopies[IdPaisEnvioSource] as Paises;
				else
				    CopyMuestra.IdPaisEnvioSource = MakeCopyOf(IdPaisEnvioSource, existingCopies) as Paises;	
				if(IdProyectoSource != null && existingCopies.Contains(IdProyectoSource))
				    CopyMuestra.IdProyectoSource = existingCopies[IdProyectoSource] as Proyecto;
				else
				    CopyMuestra.IdProyectoSource = MakeCopyOf(IdProyectoSource, existingCopies) as Proyecto;	
				if(IdRepresentante2Source != null && existingCopies.Contains(IdRepresentante2Source))
				    CopyMuestra.IdRepresentante2Source = existingCopies[IdRepresentante2Source] as Representantes;
				else
				    CopyMuestra.IdRepresentante2Source = MakeCopyOf(IdRepresentante2Source, existingCopies) as Representantes;	
				if(IdTipoMuestraCCSource != null && existingCopies.Contains(IdTipoMuestraCCSource))
				    CopyMuestra.IdTipoMuestraCCSource = existingCopies[IdTipoMuestraCCSource] as TipoMuestraCC;
				else
				    CopyMuestra.IdTipoMuestraCCSource = MakeCopyOf(IdTipoMuestraCCSource, existingCopies) as TipoMuestraCC;	
			
            // Custom fields are copied by key through SetPropertyValue, after the columns and
            // related entities.
            foreach (DictionaryEntry keyValuePair in CustomFields)
                CopyMuestra.SetPropertyValue(keyValuePair.Key.ToString(), keyValuePair.Value);

				// Child lists are copied with the same map, so a child that points back to this
				// entity finds the copy registered above. The property getters create empty lists
				// first if none existed, so MakeCopyOf never receives null here.
				CopyMuestra.LoteMuestraCollection = (TList<LoteMuestra>) MakeCopyOf(LoteMuestraCollection, existingCopies);
				CopyMuestra.MuestraCalidadCollection = (TList<MuestraCalidad>) MakeCopyOf(MuestraCalidadCollection, existingCopies);
			// State is set last, after all setters have run, so the copy reports exactly the
			// source's state: a Deleted source gives a Deleted copy.
			CopyMuestra.EntityState = this.EntityState;
			CopyMuestra.SuppressEntityEvents = false;
			
			return CopyMuestra;
		}
		
		/// <summary>
        /// Creates a new <see cref="Muestra"/> instance that is a copy of the current instance.
        /// </summary>
        /// <returns>A new <see cref="Muestra"/> instance that is a copy of this instance.</returns>
		public virtual Muestra Copy() 
		{
            // Starts a fresh copy map for this call.
            return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone() 
		{
			// Satisfies ICloneable with a fresh copy map, so each call produces its own graph of
			// copies.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies) 
		{
			// Satisfies ICloneableEx; the caller's map lets an outer copy share copies with this
			// one.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of this class using it's ICloneable implementation if this 
		/// class supports it otherwise it throws a NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
		    // Null passes through as null, so callers need no check; an object that cannot be
		    // cloned raises NotSupportedException instead of being shared.
		    if(x == null)
		        return null;
		        
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of this class using it's ICloneable implementation if this 
		/// class supports it otherwise it throws a NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
		    if(x == null)
		        return null;
		        
			// ICloneableEx is tried first so the copy map is passed on; an object that only
			// implements ICloneable is cloned without it and cannot share copies with the rest of
			// the graph.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		///<summary>
        /// Creates a deep copy of the current  <see cref="Muestra"/> instance.
        ///</summary>
        ///<remarks>
		///  Iterates through the current entity's complete object model and makes a copy of everything.
		///  Created entity will be in added state.
        ///</remarks>
		public virtual Muestra DeepCopy()
		{
			// Delegates to EntityHelper.Clone for the concrete Muestra type, a separate path from
			// Copy and its copy map.
			return Obvobex.Altrix.Model.EntityHelper.Clone<Muestra>(this as Muestra);
		}
		
		#endregion
		
		#region Data Properties

		#region CancelChanges
		
		/// <summary>
		/// 	Reverts all changes made to this entity since the last time AcceptChanges() was called.  
		/// 	Values are restored from the original data kept by AcceptChanges(), or reset when none is kept.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is cancelled first, which can remove a new binding row from
			// its parent collection, before the data is replaced.
			IEditableObject _editable = this as IEditableObject;
			_editable.CancelEdit();
			// The current data object is dropped, not reverted field by field, so related
			// references and child lists are replaced too.
			this.entityData = null;
			// With an AcceptChanges snapshot the entity gets a clone of it, including the
			// EntityState saved then; cloning leaves the snapshot itself intact for later cancels.
			if (this._originalData != null)
			{
				// Fill From Original Data			
				this.entityData = this._originalData.Clone() as MuestraEntityData;
			}
			else
			{
				// Without a snapshot every column resets to its default and EntityState becomes
				// Added, the data object's initial state.
				this.entityData = new MuestraEntityData();				
			}
		}
		#endregion
		
		#region AcceptChanges
        
 		/// <summary>
		/// Accepts the changes made to this object and keeps a copy
		/// of the current values as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs before the snapshot is taken, so the snapshot captures the data
			// as it stands once the base has finished.
			base.AcceptChanges();
				
			this._originalData = null;
			// The snapshot is a clone, so later edits to the live data do not alter it; it
			// includes EntityState, related entities and any child lists already created.
			this._originalData = this.entityData.Clone() as MuestraEntityData;
		}
		#endregion									
		
		#region IsPropertyChanged

		/// <summary>
		/// Determines whether the specified property is different from the original value.
		/// </summary>
		/// <param name="column">The enum specifying the column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified property has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(MuestraColumn column)
		{
			// With no snapshot every column counts as changed, so a never-accepted entity reports
			// true for all columns.
			if(_originalData == null)
				return true;
			switch(column)
			{
				// Compares the live value with the snapshot using ==; strings compare by content
				// and nullable values treat two nulls as equal.
				case MuestraColumn.IdMuestra:
					return this.entityData.IdMuestra != _originalData.IdMuestra;				
				case MuestraColumn.FechaSolicitud:
					return this.entityData.FechaSolicitud != _originalData.FechaSolicitud;				
				case MuestraColumn.IdCliente:
					return this.entityData.IdCliente != _originalData.IdCliente;				
				case MuestraColumn.IdContacto:
					return this.entityData.IdContacto != _originalData.IdContacto;				
				case MuestraColumn.Unidades:
					return this.entityData.Unidades != _originalData.Unidades;				
				case MuestraColumn.FechaEnvio:
					return this.entityData.FechaEnvio != _originalData.FechaEnvio;				
				case MuestraColumn.FechaRecepcion:
					return this.entityData.FechaRecepcion != _originalData.FechaRecepcion;				
				case MuestraColumn.Observaciones:
					return this.entityData.Observaciones != _originalData.Observaciones;				
				case MuestraColumn.IdRepresentante2:
					return this.entityData.IdRepresentante2 != _originalData.IdRepresentante2;				
				case MuestraColumn.IdProyecto:
					return this.entityData.IdProyecto != _originalData.IdProyecto;				
				case MuestraColumn.EstadoMuestra:
					return this.entityData.EstadoMuestra != _originalData.EstadoMuestra;				
				case MuestraColumn.IdClasificacionCliente:
					return this.entityData.IdClasificacionCliente != _originalData.IdClasificacionCliente;				
				case MuestraColumn.IdDomicilioEnvio:
					return this.entityData.IdDomicilioEnvio != _originalData.IdDomicilioEnvio;				
				case MuestraColumn.DireccionEnvio:
					return this.entityData.DireccionEnvio != _originalData.DireccionEnvio;				
				case MuestraColumn.MunicipioEnvio:
					return this.entityData.MunicipioEnvio != _originalData.MunicipioEnvio;				
				case MuestraColumn.CodigoPostalEnvio:
					return this.entityData.CodigoPostalEnvio != _originalData.CodigoPostalEnvio;				
				case MuestraColumn.ProvinciaEnvio:
					return this.entityData.ProvinciaEnvio != _originalData.ProvinciaEnvio;				
				case MuestraColumn.IdPaisEnvio:
					return this.entityData.IdPaisEnvio != _originalData.IdPaisEnvio;				
				case MuestraColumn.IdResponsableSeguimiento:
					return this.entityData.IdResponsableSeguimiento != _originalData.IdResponsableSeguimiento;				
				case MuestraColumn.Nombre:
					return this.entityData.Nombre != _originalData.Nombre;				
				case MuestraColumn.IdTipoMuestraCC:
					return this.entityData.IdTipoMuestraCC != _originalData.IdTipoMuestraCC;				
				case MuestraColumn.Telefono:
					return this.entityData.Telefono != _originalData.Telefono;				
				case MuestraColumn.CosteEnvio:
					return this.entityData.CosteEnvio != _originalData.CosteEnvio;				
				case MuestraColumn.IdSysEmpresa:
					return this.entityData.IdSysEmpresa != _originalData.IdSysEmpresa;				
				case MuestraColumn.RazonSocial:
					return this.entityData.RazonSocial != _originalData.RazonSocial;				
				case MuestraColumn.ObservacionesFeedBack:
					return this.entityData.ObservacionesFeedBack != _originalData.ObservacionesFeedBack;				
				case MuestraColumn.CourierEnvio:
					return this.entityData.CourierEnvio != _originalData.CourierEnvio;				
				case MuestraColumn.TrackingNrEnvio:
					return this.entityData.TrackingNrEnvio != _originalData.TrackingNrEnvio;				
				case MuestraColumn.EmailEnvio:
					return this.entityData.EmailEnvio != _originalData.EmailEnvio;				
				// A column value not matched by any case reports false.
				default:
					return false;
			}
		}
		#endregion	
		
		#region HasDataChanged

		/// <summary>
		/// Determines whether any of the properties changed from it's original state.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the specified property has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Same rule as IsPropertyChanged: true when no snapshot exists.
			bool result = false;
			if(_originalData == null)
				return true;
			// The || chain skips further comparisons after the first difference;
			// OriginalIdMuestra, related entities and child lists are not checked.
			result = result || this.entityData.IdMuestra != _originalData.IdMuestra; 
			result = result || this.entityData.FechaSolicitud != _originalData.FechaSolicitud; 
			result = result || this.entityData.IdCliente != _originalData.IdCliente; 
			result = result || this.entityData.IdContacto != _originalData.IdContacto; 
			result = result || this.entityData.Unidades != _originalData.Unidades; 
			result = result || this.entityData.FechaEnvio != _originalData.FechaEnvio; 
			result = result || this.entityData.FechaRecepcion != _originalData.FechaRecepcion; 
			result = result || this.entityData.Observaciones != _originalData.Observaciones; 
			result = result || this.entityData.IdRepresentante2 != _originalData.IdRepresentante2; 
			result = result || this.entityData.IdProyecto != _originalData.IdProyecto; 
			result = result || this.entityData.EstadoMuestra != _originalData.EstadoMuestra; 
			result = result || this.entityData.IdClasificacionCliente != _originalData.IdClasificacionCliente; 
			result = result || this.entityData.IdDomicilioEnvio != _originalData.IdDomicilioEnvio; 
			result = result || this.entityData.DireccionEnvio != _originalData.DireccionEnvio; 
			result = result || this.entityData.MunicipioEnvio != _originalData.MunicipioEnvio; 
			result = result || this.entityData.CodigoPostalEnvio != _originalData.CodigoPostalEnvio; 
			result = result || this.entityData.ProvinciaEnvio != _originalData.ProvinciaEnvio; 
			result = result || this.entityData.IdPaisEnvio != _originalData.IdPaisEnvio; 
			result = result || this.entityData.IdResponsableSeguimiento != _originalData.IdResponsableSeguimiento; 
			result = result || this.entityData.Nombre != _originalData.Nombre; 
			result = result || this.entityData.IdTipoMuestraCC != _originalData.IdTipoMuestraCC; 
			result = result || this.entityData.Telefono != _originalData.Telefono; 
			result = result || this.entityData.CosteEnvio != _originalData.CosteEnvio; 
			result = result || this.entityData.IdSysEmpresa != _originalData.IdSysEmpresa; 
			result = result || this.entityData.RazonSocial != _originalData.RazonSocial; 
			result = result || this.entityData.ObservacionesFeedBack != _originalData.ObservacionesFeedBack; 
			result = result || this.entityData.CourierEnvio != _originalData.CourierEnvio; 
			result = result || this.entityData.TrackingNrEnvio != _originalData.TrackingNrEnvio; 
			result = result || this.entityData.EmailEnvio != _originalData.EmailEnvio; 
			return result;
		}				
		#endregion	

		#region GetOriginalEntity

		///<summary>
		/// Returns a copy of the object with the original values in it,
		/// or a copy of the current values when no original values are kept.
		///</summary> 
		public Muestra GetOriginalEntity()
		{
			// Rebuilds a Muestra from the snapshot's column values only; related entities, child
			// lists and OriginalIdMuestra are not carried over. With no snapshot it returns a full
			// Copy of the current entity, so the two paths differ in what the result holds.
			if(this._originalData != null)
				return CreateMuestra(_originalData.IdMuestra,_originalData.FechaSolicitud,_originalData.IdCliente,_originalData.IdContacto,_originalData.Unidades,_originalData.FechaEnvio,_originalData.FechaRecepcion,_originalData.Observaciones,_originalData.IdRepresentante2,_originalData.IdProyecto,_originalData.EstadoMuestra,_originalData.IdClasificacionCliente,_originalData.IdDomicilioEnvio,_originalData.DireccionEnvio,_originalData.MunicipioEnvio,_originalData.CodigoPostalEnvio,_originalData.ProvinciaEnvio,_originalData.IdPaisEnvio,_originalData.IdResponsableSeguimiento,_originalData.Nombre,_originalData.IdTipoMuestraCC,_originalData.Telefono,_originalData.CosteEnvio,_originalData.IdSysEmpresa,_originalData.RazonSocial,_originalData.ObservacionesFeedBack,_originalData.CourierEnvio,_originalData.TrackingNrEnvio,_originalData.EmailEnvio);
			else
				return (Muestra)this.Clone();
		}		
		#endregion	

		#region Equals Override

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Null and DBNull.Value both compare unequal; any MuestraBase is compared by column
			// values, so two distinct instances holding the same values are equal.
			if ((Object1 != null))
				if(Object1 != System.DBNull.Value)
					if(Object1 is MuestraBase)
						return ValueEquals(this, (MuestraBase)Object1);
					else return false;
				else return false;
			else return false;
		}
		#endregion Equals Override
			
		#region GetHashCode
		/// <summary>
		/// Serves as a hash function for this instance.
		/// </summary>
		/// <returns>A hash code for this instance.</returns>
		public override int GetHashCode()
		{		
			// XORs one hash per column; null strings and null nullable values hash as
			// String.Empty, and non-null nullable values are hashed through their ToString text.
			// Only column values feed it, so the hash changes whenever a column does.
			return 
				IdMuestra.GetHashCode() ^
				FechaSolicitud.GetHashCode() ^ 
				((IdCliente == null) ? String.Empty : IdCliente.ToString()).GetHashCode() ^
				((IdContacto == null) ? String.Empty : IdContacto.ToString()).GetHashCode() ^
				Unidades.GetHashCode() ^ 
				((FechaEnvio == null) ? String.Empty : FechaEnvio.ToString()).GetHashCode() ^
				((FechaRecepcion == null) ? String.Empty : FechaRecepcion.ToString()).GetHashCode() ^
				((Observaciones == null) ? String.Empty : Observaciones.ToString()).GetHashCode() ^
				((IdRepresentante2 == null) ? String.Empty : IdRepresentante2.ToString()).GetHashCode() ^
				((IdProyecto == null) ? String.Empty : IdProyecto.ToString()).GetHashCode() ^
				((EstadoMuestra == null) ? String.Empty : EstadoMuestra.ToString()).GetHashCode() ^
				((IdClasificacionCliente == null) ? String.Empty : IdClasificacionCliente.ToString()).GetHashCode() ^
				((IdDomicilioEnvio == null) ? String.Empty : IdDomicilioEnvio.ToString()).GetHashCode() ^
				((DireccionEnvio == null) ? String.Empty : DireccionEnvio.ToString()).GetHashCode() ^
				((MunicipioEnvio == null) ? String.Empty : MunicipioEnvio.ToString()).GetHashCode() ^
				((CodigoPostalEnvio == null) ? String.Empty : CodigoPostalEnvio.ToString()).GetHashCode() ^
				((ProvinciaEnvio == null) ? String.Empty : ProvinciaEnvio.ToString()).GetHashCode() ^
				((IdPaisEnvio == null) ? String.Empty : IdPaisEnvio.ToString()).GetHashCode() ^
				((IdResponsableSeguimiento == null) ? String.Empty : IdResponsableSeguimiento.ToString()).GetHashCode() ^
				((Nombre == null) ? String.Empty : Nombre.ToString()).GetHashCode() ^
				((IdTipoMuestraCC == null) ? String.Empty : IdTipoMuestraCC.ToString()).GetHashCode() ^
				((Telefono == null) ? String.Empty : Telefono.ToString()).GetHashCode() ^
				((CosteEnvio == null) ? String.Empty : CosteEnvio.ToString()).GetHashCode() ^
				((IdSysEmpresa == null) ? String.Empty : IdSysEmpresa.ToString()).GetHashCode() ^
				((RazonSocial == null) ? String.Empty : RazonSocial.ToString()).GetHashCode() ^
				((ObservacionesFeedBack == null) ? String.Empty : ObservacionesFeedBack.ToString()).GetHashCode() ^
				((CourierEnvio == null) ? String.Empty : CourierEnvio.ToString()).GetHashCode() ^
				((TrackingNrEnvio == null) ? String.Empty : TrackingNrEnvio.ToString()).GetHashCode() ^
				((EmailEnvio == null) ? String.Empty : EmailEnvio.ToString()).GetHashCode() 
			;
		}
		#endregion GetHashCode
			
		#region CompositeKey Equals
		/// <summary>
		/// Determines if the current <see cref="Muestra"/> instance
		/// is equal to another <see cref="Muestra"/> instance.
		/// </summary>
		/// <returns>
		/// True if the specified <see cref="Muestra"/> instance is the same as the current one, 
		/// otherwise false.
		/// </returns>
		/// <param name="toObject">An <see cref="Muestra"/> instance to compare with the current instance.</param>
		public virtual bool Equals(MuestraBase toObject)
		{
			// Typed overload chosen when the argument is statically a MuestraBase; null returns
			// false rather than throwing.
			if(toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}
		#endregion CompositeKey Equals

		#region ValueEquals
		/// <summary>
		///Compares the specified objects to see if they have the same value.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(MuestraBase Object1, MuestraBase Object2)
		{		    
		    // both null
			if(Object1 == null && Object2 == null)
				return true;
				
			// only one is null
			if(Object1 == null ^ Object2 == null)
				return false;
			
			// Every column is checked even after a mismatch; the flag only ever goes from true to
			// false.
			bool equal = true;
					
					// IdMuestra and the other non-nullable columns compare directly; related
					// entities, child lists, EntityState and custom fields play no part.
					if( !(Object1.IdMuestra.Equals(Object2.IdMuestra)))
						equal = false;
					
					if( Object1.FechaSolicitud != Object2.FechaSolicitud)
						equal = false;
					
					// For strings and nullable values: both set compares the values, exactly one
					// null means unequal, and both null leaves the flag alone. IdCliente null on
					// both sides is equal, while null against an empty string is not.
					if(Object1.IdCliente != null && Object2.IdCliente != null)
					{
						if(Object1.IdCliente != Object2.IdCliente)
							equal = false;
					}
					else if(Object1.IdCliente == null ^ Object2.IdCliente == null)
					{
						equal = false;
					}
					
					if(Object1.IdContacto != null && Object2.IdContacto != null)
					{
						if(Object1.IdContacto != Object2.IdContacto )
							equal = false;
					}
					else if(Object1.IdContacto == null ^ Object2.IdContacto == null)
					{
						equal = false;
					}
					
					// Decimal comparison ignores scale, so Unidades of 2.5m and 2.50m are equal.
					if( Object1.Unidades != Object2.Unidades)
						equal = false;
					
					if(Object1.FechaEnvio != null && Object2.FechaEnvio != null)
					{
						if(Object1.FechaEnvio != Object2.FechaEnvio )
							equal = false;
					}
					else if(Object1.FechaEnvio == null ^ Object2.FechaEnvio == null)
					{
						equal = false;
					}
					
					if(Object1.FechaRecepcion != null && Object2.FechaRecepcion != null)
					{
						if(Object1.FechaRecepcion != Object2.FechaRecepcion )
							equal = false;
					}
					else if(Object1.FechaRecepcion == null ^ Object2.FechaRecepcion == null)
					{
						equal = false;
					}
					
					if(Object1.Observaciones != null && Object2.Observaciones != null)
					{
						if(Object1.Observaciones != Object2.Observaciones)
							equal = false;
					}
					else if(Object1.Observaciones == null ^ Object2.Observaciones == null)
					{
						equal = false;
					}
					
					if(Object1.IdRepresentante2 != null && Object2.IdRepresentante2 != null)
					{
						if(Object1.IdRepresentante2 != Object2.IdRepresentante2)
							equal = false;
					}
					else if(Object1.IdRepresentante2 == null ^ Object2.IdRepresentante2 == null)
					{
						equal = false;
					}
					
					if(Object1.IdProyecto != null && Object2.IdProyecto != null)
					{
						if(Object1.IdProyecto != Object2.IdProyecto)
							equal = false;
					}
					else if(Object1.IdProyecto == null ^ Object2.IdProyecto == null)
					{
						equal = false;
					}
					
					if(Object1.EstadoMuestra != null && Object2.EstadoMuestra != null)
					{
						if(Object1.EstadoMuestra != Object2.EstadoMuestra )
							equal = false;
					}
					else if(Object1.EstadoMuestra == null ^ Object2.EstadoMuestra == null)
					{
						equal = false;
					}
					
					if(Object1.IdClasificacionCliente != null && Object2.IdClasificacionCliente != null)
					{
						if(Object1.IdClasificacionCliente != Object2.IdClasificacionCliente)
							equal = false;
					}
					else if(Object1.IdClasificacionCliente == null ^ Object2.IdClasificacionCliente == null)
					{
						equal = false;
					}
					
					if(Object1.IdDomicilioEnvio != null && Object2.IdDomicilioEnvio != null)
					{
						if(Object1.IdDomicilioEnvio != Object2.IdDomicilioEnvio )
							equal = false;
					}
					else if(Object1.IdDomicilioEnvio == null ^ Object2.IdDomicilioEnvio == null)
					{
						equal = false;
					}
					
					if(Object1.DireccionEnvio != null && Object2.DireccionEnvio != null)
					{
						if(Object1.DireccionEnvio != Object2.DireccionEnvio)
							equal = false;
					}
					else if(Object1.DireccionEnvio == null ^ Object2.DireccionEnvio == null)
					{
						equal = false;
					}
					
					if(Object1.MunicipioEnvio != null && Object2.MunicipioEnvio != null)
					{
						if(Object1.MunicipioEnvio != Object2.MunicipioEnvio)
							equal = false;
					}
					else if(Object1.MunicipioEnvio == null ^ Object2.MunicipioEnvio == null)
					{
						equal = false;
					}
					
					if(Object1.CodigoPostalEnvio != null && Object2.CodigoPostalEnvio != null)
					{
						if(Object1.CodigoPostalEnvio != Object2.CodigoPostalEnvio)
							equal = false;
					}
					else if(Object1.CodigoPostalEnvio == null ^ Object2.CodigoPostalEnvio == null)
					{
						equal = false;
					}
					
					if(Object1.ProvinciaEnvio != null && Object2.ProvinciaEnvio != null)
					{
						if(Object1.ProvinciaEnvio != Object2.ProvinciaEnvio)
							equal = false;
					}
					else if(Object1.ProvinciaEnvio == null ^ Object2.ProvinciaEnvio == null)
					{
						equal = false;
					}
					
					if(Object1.IdPaisEnvio != null && Object2.IdPaisEnvio != null)
					{
						if(Object1.IdPaisEnvio != Object2.IdPaisEnvio)
							equal = false;
					}
					else if(Object1.IdPaisEnvio == null ^ Object2.IdPaisEnvio == null)
					{
						equal = false;
					}
					
					if(Object1.IdResponsableSeguimiento != null && Object2.IdResponsableSeguimiento != null)
					{
						if(Object1.IdResponsableSeguimiento != Object2.IdResponsableSeguimiento)
							equal = false;
					}
					else if(Object1.IdResponsableSeguimiento == null ^ Object2.IdResponsableSeguimiento == null)
					{
						equal = false;
					}
					
					if(Object1.Nombre != null && Object2.Nombre != null)
					{
						if(Object1.Nombre != Object2.Nombre)
							equal = false;
					}
					else if(Object1.Nombre == null ^ Object2.Nombre == null)
					{
						equal = false;
					}
					
					if(Object1.IdTipoMuestraCC != null && Object2.IdTipoMuestraCC != null)
					{
						if(Object1.IdTipoMuestraCC != Object2.IdTipoMuestraCC )
							equal = false;
					}
					else if(Object1.IdTipoMuestraCC == null ^ Object2.IdTipoMuestraCC == null)
					{
						equal = false;
					}
					
					if(Object1.Telefono != null && Object2.Telefono != null)
					{
						if(Object1.Telefono != Object2.Telefono)
							equal = false;
					}
					else if(Object1.Telefono == null ^ Object2.Telefono == null)
					{
						equal = false;
					}
					
					if(Object1.CosteEnvio != null && Object2.CosteEnvio != null)
					{
						if(Object1.CosteEnvio != Object2.CosteEnvio )
							equal = false;
					}
					else if(Object1.CosteEnvio == null ^ Object2.CosteEnvio == null)
					{
						equal = false;
					}
					
					if(Object1.IdSysEmpresa != null && Object2.IdSysEmpresa != null)
					{
						if(Object1.IdSysEmpresa != Object2.IdSysEmpresa )
							equal = false;
					}
					else if(Object1.IdSysEmpresa == null ^ Object2.IdSysEmpresa == null)
					{
						equal = false;
					}
					
					if(Object1.RazonSocial != null && Object2.RazonSocial != null)
					{
						if(Object1.RazonSocial != Object2.RazonSocial)
							equal = false;
					}
					else if(Object1.RazonSocial == null ^ Object2.RazonSocial == null)
					{
						equal = false;
					}
					
					if(Object1.ObservacionesFeedBack != null && Object2.ObservacionesFeedBack != null)
					{
						if(Object1.ObservacionesFeedBack != Object2.ObservacionesFeedBack)
							equal = false;
					}
					else if(Object1.ObservacionesFeedBack == null ^ Object2.ObservacionesFeedBack == null)
					{
						equal = false;
					}
					
					if(Object1.CourierEnvio != null && Object2.CourierEnvio != null)
					{
						if(Object1.CourierEnvio != Object2.CourierEnvio)
							equal = false;
					}
					else if(Object1.CourierEnvio == null ^ Object2.CourierEnvio == null)
					{
						equal = false;
					}
					
					if(Object1.TrackingNrEnvio != null && Object2.TrackingNrEnvio != null)
					{
						if(Object1.TrackingNrEnvio != Object2.TrackingNrEnvio)
							equal = false;
					}
					else if(Object1.TrackingNrEnvio == null ^ Object2.TrackingNrEnvio == null)
					{
						equal = false;
					}
					
					if(Object1.EmailEnvio != null && Object2.EmailEnvio != null)
					{
						if(Object1.EmailEnvio != Object2.EmailEnvio)
							equal = false;
					}
					else if(Object1.EmailEnvio == null ^ Object2.EmailEnvio == null)
					{
						equal = false;
					}
					
			// True only when all 29 column checks passed.
			return equal;
		}
		#endregion 
		#endregion Data Properties
		
		#region Source Functions
		#region IComponent Members
        
        /// <summary>
        /// Backing field for IComponent.Site; the entity does nothing with it besides storing it.
        /// </summary>
        ISite _site = null;
		/// <summary>
		/// IComponent.Site
		/// </summary>
		/// <exclude/>
		/// <internalonly/>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		/// <summary>
		/// IComponent.Disposed
		/// </summary>
		/// <exclude/>
		/// <internalonly/>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Detaches from the parent collection before raising Disposed, so handlers see an entity
		/// that no longer notifies its collection; finalization is suppressed afterwards.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <exclude/>
		/// <internalonly/>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only for an explicit dispose, not when disposing is false.
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion


		#region Virtual EntityId property
		/// <summary>
		/// The key is created on first read and bound to this entity; the IdMuestra setter writes
		/// through it from then on.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual MuestraKey EntityId
		{ 
			get
			{
				if( _entityId == null )
				{
					_entityId = new MuestraKey(this);
				}
				return _entityId;
			}
			set
			{
				// A non-null key is pointed at this entity before it is stored; setting null
				// clears it, and the next read creates a new key from this entity.
				if( value != null )
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
		#region Extended Properties Dictionary

		#region EntityState
		/// <summary>
		/// Returns the current state of this object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState
        {
			// State lives in entityData, so replacing the data object in CancelEdit or
			// CancelChanges also replaces the state, and clones of the data carry it.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
        }
		#endregion
		
		#region EntityTrackingKey

		[System.Xml.Serialization.XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{ 
                // Built once on first read as the type name, a bar and IdMuestra: IdMuestra 42
                // gives Muestra|42. It is cached, so a later change to IdMuestra keeps the first
                // key.
                if (entityTrackingKey == null)
                    entityTrackingKey = new System.Text.StringBuilder("Muestra")
						.Append("|").Append( IdMuestra.ToString() ).ToString();
					
				return entityTrackingKey;
			}
			// Null assignments are ignored, so the cached key can be replaced but not cleared.
			set { if (value != null) entityTrackingKey = value; }
		}
		#endregion
		
		#endregion
		#endregion
    
        #region Table Meta Data
 
		///<summary>
        /// Returns a string representation of 'Muestra'.
        ///</summary> 
        public override string ToString()
        {
			// Placeholder 29 is the newline and 30 the runtime type, so the text starts with the
			// type name and puts each column on its own line as '- Name: value', ending with a
			// newline. Invariant culture formats IdMuestra, FechaSolicitud and Unidades; the
			// nullable values are already text from ToString in the current culture, and null
			// becomes empty text.
			return String.Format(
				CultureInfo.InvariantCulture,
				"{30}"
				+ "{29}- IdMuestra: {0}"+ "{29}- FechaSolicitud: {1}"+ "{29}- IdCliente: {2}"+ "{29}- IdContacto: {3}"+ "{29}- Unidades: {4}"+ "{29}- FechaEnvio: {5}"+ "{29}- FechaRecepcion: {6}"+ "{29}- Observaciones: {7}"+ "{29}- IdRepresentante2: {8}"+ "{29}- IdProyecto: {9}"+ "{29}- EstadoMuestra: {10}"+ "{29}- IdClasificacionCliente: {11}"+ "{29}- IdDomicilioEnvio: {12}"+ "{29}- DireccionEnvio: {13}"+ "{29}- MunicipioEnvio: {14}"+ "{29}- CodigoPostalEnvio: {15}"+ "{29}- ProvinciaEnvio: {16}"+ "{29}- IdPaisEnvio: {17}"+ "{29}- IdResponsableSeguimiento: {18}"+ "{29}- Nombre: {19}"+ "{29}- IdTipoMuestraCC: {20}"+ "{29}- Telefono: {21}"+ "{29}- CosteEnvio: {22}"+ "{29}- IdSysEmpresa: {23}"+ "{29}- RazonSocial: {24}"+ "{29}- ObservacionesFeedBack: {25}"+ "{29}- CourierEnvio: {26}"+ "{29}- TrackingNrEnvio: {27}"+ "{29}- EmailEnvio: {28}"+ "{29}"
				, IdMuestra
				, FechaSolicitud
				, ((IdCliente == null) ? String.Empty : IdCliente.ToString())
				, ((IdContacto == null) ? String.Empty : IdContacto.ToString())
				, Unidades
				, ((FechaEnvio == null) ? String.Empty : FechaEnvio.ToString())
				, ((FechaRecepcion == null) ? String.Empty : FechaRecepcion.ToString())
				, ((Observaciones == null) ? String.Empty : Observaciones.ToString())
				, ((IdRepresentante2 == null) ? String.Empty : IdRepresentante2.ToString())
				, ((IdProyecto == null) ? String.Empty : IdProyecto.ToString())
				, ((EstadoMuestra == null) ? String.Empty : EstadoMuestra.ToString())
				, ((IdClasificacionCliente == null) ? String.Empty : IdClasificacionCliente.ToString())
				, ((IdDomicilioEnvio == null) ? String.Empty : IdDomicilioEnvio.ToString())
				, ((DireccionEnvio == null) ? String.Empty : DireccionEnvio.ToString())
				, ((MunicipioEnvio == null) ? String.Empty : MunicipioEnvio.ToString())
				, ((CodigoPostalEnvio == null) ? String.Empty : CodigoPostalEnvio.ToString())
				, ((ProvinciaEnvio == null) ? String.Empty : ProvinciaEnvio.ToString())
				, ((IdPaisEnvio == null) ? String.Empty : IdPaisEnvio.ToString())
				, ((IdResponsableSeguimiento == null) ? String.Empty : IdResponsableSeguimiento.ToString())
				, ((Nombre == null) ? String.Empty : Nombre.ToString())
				, ((IdTipoMuestraCC == null) ? String.Empty : IdTipoMuestraCC.ToString())
				, ((Telefono == null) ? String.Empty : Telefono.ToString())
				, ((CosteEnvio == null) ? String.Empty : CosteEnvio.ToString())
				, ((IdSysEmpresa == null) ? String.Empty : IdSysEmpresa.ToString())
				, ((RazonSocial == null) ? String.Empty : RazonSocial.ToString())
				, ((ObservacionesFeedBack == null) ? String.Empty : ObservacionesFeedBack.ToString())
				, ((CourierEnvio == null) ? String.Empty : CourierEnvio.ToString())
				, ((TrackingNrEnvio == null) ? String.Empty : TrackingNrEnvio.ToString())
				, ((EmailEnvio == null) ? String.Empty : EmailEnvio.ToString())
        		, System.Environment.NewLine
        		, GetType()
			);
        }
        
        #endregion
    
		#region Events
        /// <summary>
		/// Raised when a specified column value is changing in <see cref="Muestra"/> .
		/// </summary>
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.MuestraEventHandler ColumnChanging;

		/// <summary>
		/// Raised when a specified column value has changed in <see cref="Muestra"/> .
		/// </summary>
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.MuestraEventHandler ColumnChanged;
	
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="MuestraColumn"/> that has changed.</param>
		public virtual void OnColumnChanging(MuestraColumn column)
		{
			// Raises ColumnChanging with a null value for callers that have no value to report.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="MuestraColumn"/> that has changed.</param>
		public virtual void OnColumnChanged(MuestraColumn column)
		{
			// Raises ColumnChanged with a null value, which also runs the parent-collection
			// notification.
			OnColumnChanged(column, null);
		}
		

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="MuestraColumn"/> that has changed.</param>
		/// <param name="value">The new value that is being set.</param>
		public virtual void OnColumnChanging(MuestraColumn column, object value)
		{
			// Suppression skips only the event; the property setters still store the value and
			// update EntityState.
			if(SuppressEntityEvents)
				return;
			else
			{
				// Copied to a local before the null check, as with CancelAddNew.
				Obvobex.Altrix.Model.MuestraEventHandler h = ColumnChanging;
				if(h != null)
				{
					h(this, new Obvobex.Altrix.Model.MuestraEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="MuestraColumn"/> that has changed.</param>
		/// <param name="value">The new value that is being set.</param>
		public virtual void OnColumnChanged(MuestraColumn column, object value)
		{
			// When suppressed, neither the event nor the parent-collection notification happens;
			// this is how Copy fills a new entity silently.
			if(SuppressEntityEvents)
				return;
			else
			{
				Obvobex.Altrix.Model.MuestraEventHandler h = ColumnChanged;
				if(h != null)
				{
					h(this, new Obvobex.Altrix.Model.MuestraEventArgs(column, value));
				}
				// Runs after the handlers, so the parent collection is told only once every
				// ColumnChanged subscriber has run, and whether or not any are attached.
				OnEntityChanged();
			}
		}
		#endregion

        #region Data Properties

		/// <summary>
		/// Holds one row's state as public fields plus EntityState, related entity references and
		/// lazily created child lists; the entity swaps whole instances of it for edits, cancels
		/// and snapshots.
		/// </summary>
		[System.Serializable()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class MuestraEntityData : ICloneable, ICloneableEx
		{
		
			/// <summary>
			/// Defaults describe a new row: key 0, FechaSolicitud DateTime.MinValue, Unidades 0,
			/// and null for every string and nullable column.
			/// </summary>
			public System.Int32 IdMuestra = default(System.Int32);
			public System.Int32 OriginalIdMuestra = default(System.Int32);
			public System.DateTime FechaSolicitud = System.DateTime.MinValue;
			public System.String IdCliente = null;
			public System.Nullable<System.Int64> IdContacto = default(System.Nullable<System.Int64>);
			public System.Decimal Unidades = 0.0m;
			public System.Nullable<System.DateTime> FechaEnvio = default(System.Nullable<System.DateTime>);
			public System.Nullable<System.DateTime> FechaRecepcion = default(System.Nullable<System.DateTime>);
			public System.String Observaciones = null;
			public System.String IdRepresentante2 = null;
			public System.String IdProyecto = null;
			public System.Nullable<System.Int32> EstadoMuestra = default(System.Nullable<System.Int32>);
			public System.String IdClasificacionCliente = null;
			public System.Nullable<System.Int32> IdDomicilioEnvio = default(System.Nullable<System.Int32>);
			public System.String DireccionEnvio = null;
			public System.String MunicipioEnvio = null;
			public System.String CodigoPostalEnvio = null;
			public System.String ProvinciaEnvio = null;
			public System.String IdPaisEnvio = null;
			public System.String IdResponsableSeguimiento = null;
			public System.String Nombre = null;
			public System.Nullable<System.Int32> IdTipoMuestraCC = default(System.Nullable<System.Int32>);
			public System.String Telefono = null;
			public System.Nullable<System.Decimal> CosteEnvio = default(System.Nullable<System.Decimal>);
			public System.Nullable<System.Int64> IdSysEmpresa = default(System.Nullable<System.Int64>);
			public System.String RazonSocial = null;
			public System.String ObservacionesFeedBack = null;
			public System.String CourierEnvio = null;
			public System.String TrackingNrEnvio = null;
			public System.String EmailEnvio = null;

			/// <summary>
			/// A new data object starts as Added, which is why both MuestraBase constructors and
			/// CancelChanges without a snapshot leave the entity Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		/// <summary>
		/// Plain storage with no events; the entity's EntityState property reads and writes it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public EntityState EntityState
		{
			get { return currentEntityState; }
 			set	{ currentEntityState = value; }
		}			
			/// <summary>
			/// Backing fields for the child lists; null until first read, which lets Clone skip
			/// lists never touched.
			/// </summary>
			private TList<LoteMuestra> _loteMuestraIdMuestra;
			private TList<MuestraCalidad> _muestraCalidadIdMuestra;

			/// <summary>
			/// Related entity references, null until set through the owning entity's Source
			/// properties.
			/// </summary>
			private ClasificacionCliente _idClasificacionClienteSource = null;
			private Clientes _idClienteSource = null;
			private Contactos _idContactoSource = null;
			private Domicilios _idDomicilioEnvioSource = null;
			private Empleados _idResponsableSeguimientoSource = null;
			private Empresas _idSysEmpresaSource = null;
			private Paises _idPaisEnvioSource = null;
			private Proyecto _idProyectoSource = null;
			private Representantes _idRepresentante2Source = null;
			private TipoMuestraCC _idTipoMuestraCCSource = null;

			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual ClasificacionCliente IdClasificacionClienteSource
			{
				get { return this._idClasificacionClienteSource; }
				set { this._idClasificacionClienteSource = value; }
			}

			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Clientes IdClienteSource
			{
				get { return this._idClienteSource; }
				set { this._idClienteSource = value; }
			}

			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Contactos IdContactoSource
			{
				get { return this._idContactoSource; }
				set { this._idContactoSource = value; }
			}

			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Domicilios IdDomicilioEnvioSource
			{
				get { return this._idDomicilioEnvioSource; }
				set { this._idDomicilioEnvioSource = value; }
			}

			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Empleados IdResponsableSeguimientoSource
			{
				get { return this._idResponsableSeguimientoSource; }
				set { this._idResponsableSeguimientoSource = value; }
			}

			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return this._idSysEmpresaSource; }
				set { this._idSysEmpresaSource = value; }
			}

			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Paises IdPaisEnvioSource
			{
				get { return this._idPaisEnvioSource; }
				set { this._idPaisEnvioSource = value; }
			}

			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Proyecto IdProyectoSource
			{
				get { return this._idProyectoSource; }
				set { this._idProyectoSource = value; }
			}

			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Representantes IdRepresentante2Source
			{
				get { return this._idRepresentante2Source; }
				set { this._idRepresentante2Source = value; }
			}

			[System.Xml.Serialization.XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual TipoMuestraCC IdTipoMuestraCCSource
			{
				get { return this._idTipoMuestraCCSource; }
				set { this._idTipoMuestraCCSource = value; }
			}

			/// <summary>
			/// Creates an empty list on first read so callers never get null; setting null only
			/// defers creation to the next read.
			/// </summary>
			public TList<LoteMuestra> LoteMuestraCollection
			{
				get
				{
					if(this._loteMuestraIdMuestra == null)
					{
						this._loteMuestraIdMuestra = new TList<LoteMuestra>();
					}
					
					return this._loteMuestraIdMuestra;
				}
				set { this._loteMuestraIdMuestra = value; }
			}

			public TList<MuestraCalidad> MuestraCalidadCollection
			{
				get
				{
					if(this._muestraCalidadIdMuestra == null)
					{
						this._muestraCalidadIdMuestra = new TList<MuestraCalidad>();
					}
					
					return this._muestraCalidadIdMuestra;
				}
				set { this._muestraCalidadIdMuestra = value; }
			}

			#region ICloneable Members
		
			/// <summary>
			/// Creates a deep copy of this object
			/// </summary>
			public object Clone()
			{
				// Copies without a copy map: values and EntityState directly, related entities
				// through MakeCopyOf, which throws NotSupportedException for an object that cannot
				// be cloned. BeginEdit and AcceptChanges take their snapshots with this method.
				MuestraEntityData _MuestraEntityData = new MuestraEntityData();
			
				_MuestraEntityData.IdMuestra = this.IdMuestra;
				_MuestraEntityData.OriginalIdMuestra = this.OriginalIdMuestra;
				_MuestraEntityData.FechaSolicitud = this.FechaSolicitud;
				_MuestraEntityData.IdCliente = this.IdCliente;
				_MuestraEntityData.IdContacto = this.IdContacto;
				_MuestraEntityData.Unidades = this.Unidades;
				_MuestraEntityData.FechaEnvio = this.FechaEnvio;
				_MuestraEntityData.FechaRecepcion = this.FechaRecepcion;
				_MuestraEntityData.Observaciones = this.Observaciones;
				_MuestraEntityData.IdRepresentante2 = this.IdRepresentante2;
				_MuestraEntityData.IdProyecto = this.IdProyecto;
				_MuestraEntityData.EstadoMuestra = this.EstadoMuestra;
				_MuestraEntityData.IdClasificacionCliente = this.IdClasificacionCliente;
				_MuestraEntityData.IdDomicilioEnvio = this.IdDomicilioEnvio;
				_MuestraEntityData.DireccionEnvio = this.DireccionEnvio;
				_MuestraEntityData.MunicipioEnvio = this.MunicipioEnvio;
				_MuestraEntityData.CodigoPostalEnvio = this.CodigoPostalEnvio;
				_MuestraEntityData.ProvinciaEnvio = this.ProvinciaEnvio;
				_MuestraEntityData.IdPaisEnvio = this.IdPaisEnvio;
				_MuestraEntityData.IdResponsableSeguimiento = this.IdResponsableSeguimiento;
				_MuestraEntityData.Nombre = this.Nombre;
				_MuestraEntityData.IdTipoMuestraCC = this.IdTipoMuestraCC;
				_MuestraEntityData.Telefono = this.Telefono;
				_MuestraEntityData.CosteEnvio = this.CosteEnvio;
				_MuestraEntityData.IdSysEmpresa = this.IdSysEmpresa;
				_MuestraEntityData.RazonSocial = this.RazonSocial;
				_MuestraEntityData.ObservacionesFeedBack = this.ObservacionesFeedBack;
				_MuestraEntityData.CourierEnvio = this.CourierEnvio;
				_MuestraEntityData.TrackingNrEnvio = this.TrackingNrEnvio;
				_MuestraEntityData.EmailEnvio = this.EmailEnvio;
				// Each related entity gets its own independent copy, so two references to one
				// object become two separate copies here, unlike Clone with a map.
				if(this.IdClasificacionClienteSource != null)
					_MuestraEntityData.IdClasificacionClienteSource = MuestraBase.MakeCopyOf(this.IdClasificacionClienteSource) as ClasificacionCliente;
				else
					_MuestraEntityData.IdClasificacionClienteSource = null;
				if(this.IdClienteSource != null)
					_MuestraEntityData.IdClienteSource = MuestraBase.MakeCopyOf(this.IdClienteSource) as Clientes;
				else
					_MuestraEntityData.IdClienteSource = null;
				if(this.IdContactoSource != null)
					_MuestraEntityData.IdContactoSource = MuestraBase.MakeCopyOf(this.IdContactoSource) as Contactos;
				else
					_MuestraEntityData.IdContactoSource = null;
				if(this.IdDomicilioEnvioSource != null)
					_MuestraEntityData.IdDomicilioEnvioSource = MuestraBase.MakeCopyOf(this.IdDomicilioEnvioSource) as Domicilios;
				else
					_MuestraEntityData.IdDomicilioEnvioSource = null;
				if(this.IdResponsableSeguimientoSource != null)
					_MuestraEntityData.IdResponsableSeguimientoSource = MuestraBase.MakeCopyOf(this.IdResponsableSeguimientoSource) as Empleados;
				else
					_MuestraEntityData.IdResponsableSeguimientoSource = null;
				if(this.IdSysEmpresaSource != null)
					_MuestraEntityData.IdSysEmpresaSource = MuestraBase.MakeCopyOf(this.IdSysEmpresaSource) as Empresas;
				else
					_MuestraEntityData.IdSysEmpresaSource = null;
				if(this.IdPaisEnvioSource != null)
					_MuestraEntityData.IdPaisEnvioSource = MuestraBase.MakeCopyOf(this.IdPaisEnvioSource) as Paises;
				else
					_MuestraEntityData.IdPaisEnvioSource = null;
				if(this.IdProyectoSource != null)
					_MuestraEntityData.IdProyectoSource = MuestraBase.MakeCopyOf(this.IdProyectoSource) as Proyecto;
				else
					_MuestraEntityData.IdProyectoSource = null;
				if(this.IdRepresentante2Source != null)
					_MuestraEntityData.IdRepresentante2Source = MuestraBase.MakeCopyOf(this.IdRepresentante2Source) as Representantes;
				else
					_MuestraEntityData.IdRepresentante2Source = null;
				if(this.IdTipoMuestraCCSource != null)
					_MuestraEntityData.IdTipoMuestraCCSource = MuestraBase.MakeCopyOf(this.IdTipoMuestraCCSource) as TipoMuestraCC;
				else
					_MuestraEntityData.IdTipoMuestraCCSource = null;
				// Lists are copied only when their backing field exists, so cloning does not
				// create empty lists; an untouched list stays null in the clone and is created on
				// its first read.
				if(this._loteMuestraIdMuestra != null)
					_MuestraEntityData.LoteMuestraCollection = (TList<LoteMuestra>) MuestraBase.MakeCopyOf(this.LoteMuestraCollection);
				if(this._muestraCalidadIdMuestra != null)
					_MuestraEntityData.MuestraCalidadCollection = (TList<MuestraCalidad>) MuestraBase.MakeCopyOf(this.MuestraCalidadCollection);
				// State is copied last so the clone reports the same state.
				_MuestraEntityData.EntityState = this.EntityState;
				return _MuestraEntityData;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Starts a map when none is given; this version shares the map with related
				// entities and child lists.
				if(existingCopies == null) 
					existingCopies = new Hashtable();
			
				MuestraEntityData _MuestraEntityData = new MuestraEntityData();
			
				_MuestraEntityData.IdMuestra = this.IdMuestra;
				_MuestraEntityData.OriginalIdMuestra = this.OriginalIdMuestra;
				_MuestraEntityData.FechaSolicitud = this.FechaSolicitud;
				_MuestraEntityData.IdCliente = this.IdCliente;
				_MuestraEntityData.IdContacto = this.IdContacto;
				_MuestraEntityData.Unidades = this.Unidades;
				_MuestraEntityData.FechaEnvio = this.FechaEnvio;
				_MuestraEntityData.FechaRecepcion = this.FechaRecepcion;
				_MuestraEntityData.Observaciones = this.Observaciones;
				_MuestraEntityData.IdRepresentante2 = this.IdRepresentante2;
				_MuestraEntityData.IdProyecto = this.IdProyecto;
				_MuestraEntityData.EstadoMuestra = this.EstadoMuestra;
				_MuestraEntityData.IdClasificacionCliente = this.IdClasificacionCliente;
				_MuestraEntityData.IdDomicilioEnvio = this.IdDomicilioEnvio;
				_MuestraEntityData.DireccionEnvio = this.DireccionEnvio;
				_MuestraEntityData.MunicipioEnvio = this.MunicipioEnvio;
				_MuestraEntityData.CodigoPostalEnvio = this.CodigoPostalEnvio;
				_MuestraEntityData.ProvinciaEnvio = this.ProvinciaEnvio;
				_MuestraEntityData.IdPaisEnvio = this.IdPaisEnvio;
				_MuestraEntityData.IdResponsableSeguimiento = this.IdResponsableSeguimiento;
				_MuestraEntityData.Nombre = this.Nombre;
				_MuestraEntityData.IdTipoMuestraCC = this.IdTipoMuestraCC;
				_MuestraEntityData.Telefono = this.Telefono;
				_MuestraEntityData.CosteEnvio = this.CosteEnvio;
				_MuestraEntityData.IdSysEmpresa = this.IdSysEmpresa;
				_MuestraEntityData.RazonSocial = this.RazonSocial;
				_MuestraEntityData.ObservacionesFeedBack = this.ObservacionesFeedBack;
				_MuestraEntityData.CourierEnvio = this.CourierEnvio;
				_MuestraEntityData.TrackingNrEnvio = this.TrackingNrEnvio;
				_MuestraEntityData.EmailEnvio = this.EmailEnvio;
				
				// Reuses an already made copy of the related entity when the map has one,
				// otherwise copies it with the map; null stays null.
				if(this.IdClasificacionClienteSource != null)
				    if(existingCopies.Contains(this.IdClasificacionClienteSource))
				        _MuestraEntityData.IdClasificacionClienteSource = existingCopies[this.IdClasificacionClienteSource] as ClasificacionCliente;
				    else
				        _MuestraEntityData.IdClasificacionClienteSource = MuestraBase.MakeCopyOf(this.IdClasificacionClienteSource, existingCopies) as ClasificacionCliente;
				else
					_MuestraEntityData.IdClasificacionClienteSource = null;
				
				if(this.IdClienteSource != null)
				    if(existingCopies.Contains(this.IdClienteSource))
				        _MuestraEntityData.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
				    else
				        _MuestraEntityData.IdClienteSource = MuestraBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
				else
					_MuestraEntityData.IdClienteSource = null;
				
				if(this.IdContactoSource != null)
				    if(existingCopies.Contains(this.IdContactoSource))
				        _MuestraEntityData.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
				    else
				        _MuestraEntityData.IdContactoSource = MuestraBase.MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
				else
					_MuestraEntityData.IdContactoSource = null;
				
				if(this.IdDomicilioEnvioSource != null)
				    if(existingCopies.Contains(this.IdDomicilioEnvioSource))
				        _MuestraEntityData.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource] as Domicilios;
				    else
				        _MuestraEntityData.IdDomicilioEnvioSource = MuestraBase.MakeCopyOf(this.IdDomicilioEnvioSource, existingCopies) as Domicilios;
				else
					_MuestraEntityData.IdDomicilioEnvioSource = null;
				
				if(this.IdResponsableSeguimientoSource != null)
				    if(existingCopies.Contains(this.IdResponsableSeguimientoSource))
				        _MuestraEntityData.IdResponsableSeguimientoSource = existingCopies[this.IdResponsableSeguimientoSource] as Empleados;
				    else
				        _MuestraEntityData.IdResponsableSeguimientoSource = MuestraBase.MakeCopyOf(this.IdResponsableSeguimientoSource, existingCopies) as Empleados;
				else
					_MuestraEntityData.IdResponsableSeguimientoSource = null;
				
				if(this.IdSysEmpresaSource != null)
				    if(existingCopies.Contains(this.IdSysEmpresaSource))
				        _MuestraEntityData.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
				    else
				        _MuestraEntityData.IdSysEmpresaSource = MuestraBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
				else
					_MuestraEntityData.IdSysEmpresaSource = null;
				
				if(this.IdPaisEnvioSource != null)
				    if(existingCopies.Contains(this.IdPaisEnvioSource))
				        _MuestraEntityData.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource] as Paises;
				    else
				        _MuestraEntityData.IdPaisEnvioSource = MuestraBase.MakeCopyOf(this.IdPaisEnvioSource, existingCopies) as Paises;
				else
					_MuestraEntityData.IdPaisEnvioSource = null;
				
				if(this.IdProyectoSource != null)
				    if(existingCopies.Contains(this.IdProyectoSource))
				        _MuestraEntityData.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
				    else
				        _MuestraEntityData.IdProyectoSource = MuestraBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
				else
					_MuestraEntityData.IdProyectoSource = null;
				
				if(this.IdRepresentante2Source != null)
				    if(existingCopies.Contains(this.IdRepresentante2Source))
				        _MuestraEntityData.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source] as Representantes;
				    else
				        _MuestraEntityData.IdRepresentante2Source = MuestraBase.MakeCopyOf(this.IdRepresentante2Source, existingCopies) as Representantes;
				else
					_MuestraEntityData.IdRepresentante2Source = null;
				
				if(this.IdTipoMuestraCCSource != null)
				    if(existingCopies.Contains(this.IdTipoMuestraCCSource))
				        _MuestraEntityData.IdTipoMuestraCCSource = existingCopies[this.IdTipoMuestraCCSource] as TipoMuestraCC;
				    else
				        _MuestraEntityData.IdTipoMuestraCCSource = MuestraBase.MakeCopyOf(this.IdTipoMuestraCCSource, existingCopies) as TipoMuestraCC;
				else
					_MuestraEntityData.IdTipoMuestraCCSource = null;
									
				// Unlike Clone(), the lists are read through their properties, so they are created
				// if missing and the clone always gets lists; this data object itself is never
				// added to the map.
				_MuestraEntityData.LoteMuestraCollection = (TList<LoteMuestra>) MuestraBase.MakeCopyOf(this.LoteMuestraCollection, existingCopies);
				_MuestraEntityData.MuestraCalidadCollection = (TList<MuestraCalidad>) MuestraBase.MakeCopyOf(this.MuestraCalidadCollection, existingCopies);
				_MuestraEntityData.EntityState = this.EntityState;
				return _MuestraEntityData;
			}
			#endregion
			
		}
        #endregion Data Properties

		#region OriginalData Property
        [System.ComponentModel.Browsable(false)]
		public MuestraEntityData OriginalData 
		{
			// Returns the snapshot itself, not a copy, and null before the first AcceptChanges;
			// changing it alters what IsPropertyChanged and CancelChanges see.
			get { return this._originalData; }
		}
		#endregion
	
		#region IsInternal
        [System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity type.
			get { return false; }
		}				
		#endregion

		#region Private MuestraEntityData
		///<summary>
		/// Holds original values for this instance 
		/// (when configured to track original values)
		///</summary>
		[System.Xml.Serialization.XmlIgnore()]
		private MuestraEntityData _originalData;
		
		/// <summary>
		/// Live values, replaced wholesale by CancelEdit and CancelChanges rather than edited field
		/// by field, so a reference to the previous instance no longer reflects the entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		private MuestraEntityData entityData;

		/// <summary>
		/// Non-null only between the first BeginEdit and the matching EndEdit or CancelEdit.
		/// </summary>
		private MuestraEntityData backupData;




		/// <summary>
		/// Cache for EntityTrackingKey, filled on first read.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		private string entityTrackingKey;

		#endregion

        #region Member Variables
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<Muestra> parentCollection;
		/// <summary>
		/// Created lazily by EntityId.
		/// </summary>
		private MuestraKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; blocks nested snapshots and holds back
		/// collection change notifications.
		/// </summary>
		private bool inTxn = false;
        #endregion Member Variables

		#region Delegate handlers
		///<summary>
		/// CancelAddNew event.
		///</summary>
		///<param name="sender"></param>
		///<param name="e"></param>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
    }

	

    #region MuestraEventHandler Delegate
	///<summary>
	/// Delegate MuestraEventHandler for the Muestra entity.
	///</summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void MuestraEventHandler(object sender, Obvobex.Altrix.Model.MuestraEventArgs e);
	#endregion
}
