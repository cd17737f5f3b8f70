using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="PedidosCompra"/> implementation. It provides abstract property accessors 
	/// for all columns as well as concrete implementations of the <see cref="IEntityId{PedidosCompraKey}"/> (indirectly), 
	/// <see cref="ICloneable"/>, <see cref="IComparable"/> and <see cref="IEditableObject"/> 
	/// interfaces and other utility methods. 
	/// </summary>
	public abstract partial class PedidosCompraBase : EntityBase, Obvobex.Altrix.Model.IPedidosCompra
	{
		#region Properties


		/// <value>This type is 'int' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual int SujetoRPAImport
		{
			get{ return entityData.SujetoRPAImport; }
			set
			{
				// Returning early on an equal value means a same-value assignment raises no events
				// and leaves EntityState alone, so a record that was only reassigned its loaded
				// values stays Unchanged.
				if (entityData.SujetoRPAImport == value)
					return;

				// The changing notification is raised before the assignment so that it receives
				// the old value; moving it below the next line would hand listeners the new value
				// twice.
				OnColumnChanging(PedidosCompraColumn.SujetoRPAImport, entityData.SujetoRPAImport);	
				
				entityData.SujetoRPAImport = value;
				// Only Unchanged moves to Changed. A record already marked as new or for deletion
				// keeps that state, so a field edit never turns an insert into an update.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				// The changed notification reads the stored field after assignment, so it always
				// carries the new value.
				OnColumnChanged(PedidosCompraColumn.SujetoRPAImport, entityData.SujetoRPAImport);
				// The name passed here must match the property name exactly, or bound controls
				// listening for this property will not refresh.
				OnPropertyChanged("SujetoRPAImport");
			}
		}

		/// <value>This type is 'bit' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual bool SeguroTransporte
		{
			get{ return entityData.SeguroTransporte; }
			set
			{
				// With a bool the equality check leaves only one real transition per assignment,
				// true to false or false to true, and each one raises both notifications.
				if (entityData.SeguroTransporte == value)
					return;

				OnColumnChanging(PedidosCompraColumn.SeguroTransporte, entityData.SeguroTransporte);	
				
				entityData.SeguroTransporte = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.SeguroTransporte, entityData.SeguroTransporte);
				OnPropertyChanged("SeguroTransporte");
			}
		}

		/// <value>This type is 'int' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32? IdPlan
		{
			get{ return entityData.IdPlan; }
			set
			{
				// Lifted equality on int? treats two nulls as equal, so assigning null to a field
				// that is already null is a no-op. Null against any number, including 0, counts as
				// a change.
				if (entityData.IdPlan == value)
					return;

				OnColumnChanging(PedidosCompraColumn.IdPlan, entityData.IdPlan);	
				
				entityData.IdPlan = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.IdPlan, entityData.IdPlan);
				OnPropertyChanged("IdPlan");
			}
		}

		/// <value>This type is 'bigint' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64? IdTarifa
		{
			get{ return entityData.IdTarifa; }
			set
			{
				// The same nullable rule applies to this long?: null and 0 are different values,
				// so clearing the tariff is recorded as a change.
				if (entityData.IdTarifa == value)
					return;

				OnColumnChanging(PedidosCompraColumn.IdTarifa, entityData.IdTarifa);	
				
				entityData.IdTarifa = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}

		/// <value>This type is 'nvarchar' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdSeriePedidosCompra
		{
			get{ return entityData.IdSeriePedidosCompra; }
			set
			{
				// String == compares by value and is ordinal, so "A" and "a" differ and both
				// register as a change. Null equals only null, so null and the empty string also
				// differ.
				if (entityData.IdSeriePedidosCompra == value)
					return;

				OnColumnChanging(PedidosCompraColumn.IdSeriePedidosCompra, entityData.IdSeriePedidosCompra);	
				
				entityData.IdSeriePedidosCompra = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.IdSeriePedidosCompra, entityData.IdSeriePedidosCompra);
				OnPropertyChanged("IdSeriePedidosCompra");
			}
		}

		/// <value>This type is 'bigint' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64? IdSysFacturaOriginal
		{
			get{ return entityData.IdSysFacturaOriginal; }
			set
			{
				// Null and 0 count as different values here as well, so clearing this link is
				// tracked like any other edit.
				if (entityData.IdSysFacturaOriginal == value)
					return;

				OnColumnChanging(PedidosCompraColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);	
				
				entityData.IdSysFacturaOriginal = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
				OnPropertyChanged("IdSysFacturaOriginal");
			}
		}

		/// <value>This type is 'int' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual int TipoRectificativa
		{
			get{ return entityData.TipoRectificativa; }
			set
			{
				// This int is not nullable, so it cannot hold "no value"; a fresh record starts
				// from whatever entityData holds, and only assignments that differ from it are
				// tracked.
				if (entityData.TipoRectificativa == value)
					return;

				OnColumnChanging(PedidosCompraColumn.TipoRectificativa, entityData.TipoRectificativa);	
				
				entityData.TipoRectificativa = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.TipoRectificativa, entityData.TipoRectificativa);
				OnPropertyChanged("TipoRectificativa");
			}
		}
		
		/// <value>This type is 'int' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32? IdDomicilioProcedencia
		{
			get{ return entityData.IdDomicilioProcedencia; }
			set
			{
				// This id is kept separately from IdDomicilioProcedenciaSource. Setting one does
				// not update the other, so callers that change the address must keep both in step.
				if (entityData.IdDomicilioProcedencia == value)
					return;

				OnColumnChanging(PedidosCompraColumn.IdDomicilioProcedencia, entityData.IdDomicilioProcedencia);	
				
				entityData.IdDomicilioProcedencia = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.IdDomicilioProcedencia, entityData.IdDomicilioProcedencia);
				OnPropertyChanged("IdDomicilioProcedencia");
			}
		}

		/// <value>This type is 'nvarchar' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String DireccionProcedencia
		{
			get{ return entityData.DireccionProcedencia; }
			set
			{
				// The address text fields are compared by ordinal string equality like the other
				// strings, so a change in case or whitespace alone still marks the record Changed.
				if (entityData.DireccionProcedencia == value)
					return;

				OnColumnChanging(PedidosCompraColumn.DireccionProcedencia, entityData.DireccionProcedencia);	
				
				entityData.DireccionProcedencia = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.DireccionProcedencia, entityData.DireccionProcedencia);
				OnPropertyChanged("DireccionProcedencia");
			}
		}

		/// <value>This type is 'nvarchar' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String CodigoPostalProcedencia
		{
			get{ return entityData.CodigoPostalProcedencia; }
			set
			{
				if (entityData.CodigoPostalProcedencia == value)
					return;

				OnColumnChanging(PedidosCompraColumn.CodigoPostalProcedencia, entityData.CodigoPostalProcedencia);	
				
				entityData.CodigoPostalProcedencia = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.CodigoPostalProcedencia, entityData.CodigoPostalProcedencia);
				OnPropertyChanged("CodigoPostalProcedencia");
			}
		}

		/// <value>This type is 'nvarchar' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String ProvinciaProcedencia
		{
			get{ return entityData.ProvinciaProcedencia; }
			set
			{
				if (entityData.ProvinciaProcedencia == value)
					return;

				OnColumnChanging(PedidosCompraColumn.ProvinciaProcedencia, entityData.ProvinciaProcedencia);	
				
				entityData.ProvinciaProcedencia = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.ProvinciaProcedencia, entityData.ProvinciaProcedencia);
				OnPropertyChanged("ProvinciaProcedencia");
			}
		}

		/// <value>This type is 'nvarchar' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String MunicipioProcedencia
		{
			get{ return entityData.MunicipioProcedencia; }
			set
			{
				if (entityData.MunicipioProcedencia == value)
					return;

				OnColumnChanging(PedidosCompraColumn.MunicipioProcedencia, entityData.MunicipioProcedencia);	
				
				entityData.MunicipioProcedencia = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.MunicipioProcedencia, entityData.MunicipioProcedencia);
				OnPropertyChanged("MunicipioProcedencia");
			}
		}

		/// <value>This type is 'nvarchar' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdPaisProcedencia2
		{
			get{ return entityData.IdPaisProcedencia2; }
			set
			{
				if (entityData.IdPaisProcedencia2 == value)
					return;

				OnColumnChanging(PedidosCompraColumn.IdPaisProcedencia2, entityData.IdPaisProcedencia2);	
				
				entityData.IdPaisProcedencia2 = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.IdPaisProcedencia2, entityData.IdPaisProcedencia2);
				OnPropertyChanged("IdPaisProcedencia2");
			}
		}

		/// <value>This type is 'decimal' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Decimal GastosVarios
		{
			get{ return entityData.GastosVarios; }
			set
			{
				// Decimal equality ignores scale: 1.0m == 1.00m is true. Reassigning the same
				// amount with a different number of decimals is therefore dropped, and the stored
				// value keeps its old scale.
				if (entityData.GastosVarios == value)
					return;

				OnColumnChanging(PedidosCompraColumn.GastosVarios, entityData.GastosVarios);	
				
				entityData.GastosVarios = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.GastosVarios, entityData.GastosVarios);
				OnPropertyChanged("GastosVarios");
			}
		}

		/// <value>This type is 'bit' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Boolean? ValidarCentroProductivo
		{
			get{ return entityData.ValidarCentroProductivo; }
			set
			{
				// A bool? has three states. Each of the moves null to false, null to true and true
				// to false is a distinct change that fires both notifications.
				if (entityData.ValidarCentroProductivo == value)
					return;

				OnColumnChanging(PedidosCompraColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);	
				
				entityData.ValidarCentroProductivo = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				OnPropertyChanged("ValidarCentroProductivo");
			}
		}

		/// <value>This type is 'nvarchar' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String DdsImp
		{
			get{ return entityData.DdsImp; }
			set
			{
				if (entityData.DdsImp == value)
					return;

				OnColumnChanging(PedidosCompraColumn.DdsImp, entityData.DdsImp);	
				
				entityData.DdsImp = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.DdsImp, entityData.DdsImp);
				OnPropertyChanged("DdsImp");
			}
		}

		/// <value>This type is 'nvarchar' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String CodigoVerificacion
		{
			get{ return entityData.CodigoVerificacion; }
			set
			{
				if (entityData.CodigoVerificacion == value)
					return;

				OnColumnChanging(PedidosCompraColumn.CodigoVerificacion, entityData.CodigoVerificacion);	
				
				entityData.CodigoVerificacion = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.CodigoVerificacion, entityData.CodigoVerificacion);
				OnPropertyChanged("CodigoVerificacion");
			}
		}

		/// <value>This type is 'int' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32? IdSysCentroProductivo
		{
			get{ return entityData.IdSysCentroProductivo; }
			set
			{
				// This id and IdSysCentroProductivoSource are stored apart, and neither setter
				// updates the other.
				if (entityData.IdSysCentroProductivo == value)
					return;

				OnColumnChanging(PedidosCompraColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);	
				
				entityData.IdSysCentroProductivo = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}

		/// <value>This type is 'bit' in the database.</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Boolean ConformeEUDR
		{
			get{ return entityData.ConformeEUDR; }
			set
			{
				// This flag is a plain bool, so a new record reads false until it is assigned.
				// There is no "not set" state to tell apart from an explicit false.
				if (entityData.ConformeEUDR == value)
					return;

				OnColumnChanging(PedidosCompraColumn.ConformeEUDR, entityData.ConformeEUDR);	
				
				entityData.ConformeEUDR = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PedidosCompraColumn.ConformeEUDR, entityData.ConformeEUDR);
				OnPropertyChanged("ConformeEUDR");
			}
		}

		#endregion

		#region Source Properties 

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Bancos"/> instance 
		/// that belongs to this entity via the <see cref="IdBancoSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Bancos IdBancoSource
		{
			// The related-record setters below write straight into entityData. They raise no
			// notifications and never change EntityState, so assigning a related record alone does
			// not mark this order as Changed.
			get { return entityData.IdBancoSource; }
			set { entityData.IdBancoSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.CentrosProductivos"/> instance 
		/// that belongs to this entity via the <see cref="IdSysCentroProductivoSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.CentrosProductivos IdSysCentroProductivoSource
		{
			get { return entityData.IdSysCentroProductivoSource; }
			// Assigning this object does not copy its key into IdSysCentroProductivo. The id
			// property is the one that is change-tracked.
			set { entityData.IdSysCentroProductivoSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.CheckList"/> instance 
		/// that belongs to this entity via the <see cref="IdCheckListSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.CheckList IdCheckListSource
		{
			get { return entityData.IdCheckListSource; }
			set { entityData.IdCheckListSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Contactos"/> instance 
		/// that belongs to this entity via the <see cref="IdContactoSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Contactos IdContactoSource
		{
			get { return entityData.IdContactoSource; }
			set { entityData.IdContactoSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.ContratosCompra"/> instance 
		/// that belongs to this entity via the <see cref="IdSysContratoSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.ContratosCompra IdSysContratoSource
		{
			get { return entityData.IdSysContratoSource; }
			set { entityData.IdSysContratoSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Departamentos"/> instance 
		/// that belongs to this entity via the <see cref="IdDepartamentoSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Departamentos IdDepartamentoSource
		{
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Domicilios"/> instance 
		/// that belongs to this entity via the <see cref="IdDomicilioEnvioSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Domicilios IdDomicilioEnvioSource
		{
			get { return entityData.IdDomicilioEnvioSource; }
			set { entityData.IdDomicilioEnvioSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Domicilios"/> instance 
		/// that belongs to this entity via the <see cref="IdDomicilioProcedenciaSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Domicilios IdDomicilioProcedenciaSource
		{
			get { return entityData.IdDomicilioProcedenciaSource; }
			// Setting this object leaves IdDomicilioProcedencia as it was; the object and the id
			// can disagree until both are set.
			set { entityData.IdDomicilioProcedenciaSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Empleados"/> instance 
		/// that belongs to this entity via the <see cref="IdResponsableAprobacionSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Empleados IdResponsableAprobacionSource
		{
			get { return entityData.IdResponsableAprobacionSource; }
			set { entityData.IdResponsableAprobacionSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Empleados"/> instance 
		/// that belongs to this entity via the <see cref="IdResponsableAutorizacionSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Empleados IdResponsableAutorizacionSource
		{
			get { return entityData.IdResponsableAutorizacionSource; }
			set { entityData.IdResponsableAutorizacionSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.FormaPagos"/> instance 
		/// that belongs to this entity via the <see cref="IdFormaPagoSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.FormaPagos IdFormaPagoSource
		{
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Importacion"/> instance 
		/// that belongs to this entity via the <see cref="IdSysImportacionSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Importacion IdSysImportacionSource
		{
			get { return entityData.IdSysImportacionSource; }
			set { entityData.IdSysImportacionSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Incidencia"/> instance 
		/// that belongs to this entity via the <see cref="IdIncidenciaSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Incidencia IdIncidenciaSource
		{
			get { return entityData.IdIncidenciaSource; }
			set { entityData.IdIncidenciaSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Incoterm"/> instance 
		/// that belongs to this entity via the <see cref="IdIncotermSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Incoterm IdIncotermSource
		{
			get { return entityData.IdIncotermSource; }
			set { entityData.IdIncotermSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Monedas"/> instance 
		/// that belongs to this entity via the <see cref="IdMonedaSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Monedas"/> instance 
		/// that belongs to this entity via the <see cref="IdMonedaComisionSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Monedas IdMonedaComisionSource
		{
			get { return entityData.IdMonedaComisionSource; }
			set { entityData.IdMonedaComisionSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Paises"/> instance 
		/// that belongs to this entity via the <see cref="IdPaisSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Paises"/> instance 
		/// that belongs to this entity via the <see cref="IdPaisEnvioSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisEnvioSource
		{
			get { return entityData.IdPaisEnvioSource; }
			set { entityData.IdPaisEnvioSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Paises"/> instance 
		/// that belongs to this entity via the <see cref="IdPaisProcedenciaSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisProcedenciaSource
		{
			get { return entityData.IdPaisProcedenciaSource; }
			set { entityData.IdPaisProcedenciaSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Paises"/> instance 
		/// that belongs to this entity via the <see cref="IdPaisProcedencia2Source"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisProcedencia2Source
		{
			get { return entityData.IdPaisProcedencia2Source; }
			// This object is separate from the string IdPaisProcedencia2, and setting either one
			// leaves the other as it was.
			set { entityData.IdPaisProcedencia2Source = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Plan"/> instance 
		/// that belongs to this entity via the <see cref="IdPlanSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Plan IdPlanSource
		{
			get { return entityData.IdPlanSource; }
			// Assigning a plan here does not update IdPlan or mark the order as changed.
			set { entityData.IdPlanSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Proveedor"/> instance 
		/// that belongs to this entity via the <see cref="IdProveedorSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Proveedor IdProveedorSource
		{
			get { return entityData.IdProveedorSource; }
			set { entityData.IdProveedorSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Proyecto"/> instance 
		/// that belongs to this entity via the <see cref="IdProyectoSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Proyecto IdProyectoSource
		{
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Representantes"/> instance 
		/// that belongs to this entity via the <see cref="IdRepresentanteSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Representantes IdRepresentanteSource
		{
			get { return entityData.IdRepresentanteSource; }
			set { entityData.IdRepresentanteSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Series"/> instance 
		/// that belongs to this entity via the <see cref="IdSeriePedidosCompraSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Series IdSeriePedidosCompraSource
		{
			get { return entityData.IdSeriePedidosCompraSource; }
			// Setting this object leaves the string IdSeriePedidosCompra as it was.
			set { entityData.IdSeriePedidosCompraSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Tarifa"/> instance 
		/// that belongs to this entity via the <see cref="IdTarifaSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			// Assigning a tariff here does not update IdTarifa or mark the order as changed.
			set { entityData.IdTarifaSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.TipoComision"/> instance 
		/// that belongs to this entity via the <see cref="TipoComisionSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.TipoComision TipoComisionSource
		{
			get { return entityData.TipoComisionSource; }
			set { entityData.TipoComisionSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> instance 
		/// that belongs to this entity via the <see cref="IdTipoTransaccionSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.TipoTransaccion IdTipoTransaccionSource
		{
			get { return entityData.IdTipoTransaccionSource; }
			set { entityData.IdTipoTransaccionSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.TipoTratamiento"/> instance 
		/// that belongs to this entity via the <see cref="IdTipoTratamientoSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.TipoTratamiento IdTipoTratamientoSource
		{
			get { return entityData.IdTipoTratamientoSource; }
			set { entityData.IdTipoTratamientoSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Transportistas"/> instance 
		/// that belongs to this entity via the <see cref="IdTransportistaSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Transportistas IdTransportistaSource
		{
			get { return entityData.IdTransportistaSource; }
			set { entityData.IdTransportistaSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Usuarios"/> instance 
		/// that belongs to this entity via the <see cref="IdUsuarioSolicitaSource"/> foreign key.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Usuarios IdUsuarioSolicitaSource
		{
			get { return entityData.IdUsuarioSolicitaSource; }
			set { entityData.IdUsuarioSolicitaSource = value; }
		}
		#endregion

		#region One To Many Collections

		/// <summary>
		/// Gets or sets the collection of <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> instance via the <see cref="LineasPedidosCompra.IdSysPedidoCompra"/>
		/// property.
		/// </summary>
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			// The collection reference is returned as stored, not copied, so adding or removing
			// lines through it changes the list this order holds. None of this raises
			// notifications or changes EntityState.
			get { return entityData.LineasPedidosCompraCollection; }
			// Replacing the whole collection is not tracked either. The order's own state stays as
			// it was and no property change is raised.
			set { entityData.LineasPedidosCompraCollection = value; }
		}

		/// <summary>
		/// Gets or sets the collection of <see cref="Obvobex.Altrix.Model.AlbaranCompra"/> instance via the <see cref="AlbaranCompra.IdSysPedidoCompra"/>
		/// property.
		/// </summary>
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			// Like the line collection, replacing or editing this list leaves the order's
			// EntityState untouched.
			set { entityData.AlbaranCompraCollection = value; }
		}


		#endregion
		
	} // End Class
} // End namespace
