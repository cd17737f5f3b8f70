#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Base layer Entity Class for the LineaOperacionOF Object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class LineaOperacionOFBase : EntityBase, ILineaOperacionOF, System.IComparable, IEntityId<LineaOperacionOFKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{
	
		#region Constructors
		///
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaOperacionOFBase"></see> class.
		/// </summary>
		public LineaOperacionOFBase()
		{
			entityData = new LineaOperacionOFEntityData();
			backupData = null;
		}

		///
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaOperacionOFBase"></see> class.
		/// </summary>
		public LineaOperacionOFBase(System.Int64 _idLineaOperacionOF, System.Int64 _idOF, System.Int32 _idOperacion, System.Decimal _tiempoPreparacion, System.Decimal _tiempoOperacion, System.Nullable<System.Int32> _idCentroTrabajo, System.String _observacionesOperacion, System.Int32 _estadoOperacion, System.Nullable<System.DateTime> _fechaInicioOperacion, System.Nullable<System.DateTime> _fechaFinOperacion, System.Decimal _unidades, System.Decimal _unidadesPendientes, System.Decimal _unidadesRealizadas, System.String _idUnidadTiempo, System.Nullable<System.Int32> _idNode, System.String _predecesoras, System.Boolean _generaProducto, System.String _idCliente)
		{
			entityData = new LineaOperacionOFEntityData();
			backupData = null;

			// The properties are set through their setters, so events and change handling run. On
			// fresh data whose state is Added, that state stays Added.
			this.IdLineaOperacionOF = _idLineaOperacionOF;
			this.IdOF = _idOF;
			this.IdOperacion = _idOperacion;
			this.TiempoPreparacion = _tiempoPreparacion;
			this.TiempoOperacion = _tiempoOperacion;
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.ObservacionesOperacion = _observacionesOperacion;
			this.EstadoOperacion = _estadoOperacion;
			this.FechaInicioOperacion = _fechaInicioOperacion;
			this.FechaFinOperacion = _fechaFinOperacion;
			this.Unidades = _unidades;
			this.UnidadesPendientes = _unidadesPendientes;
			this.UnidadesRealizadas = _unidadesRealizadas;
			this.IdUnidadTiempo = _idUnidadTiempo;
			this.IdNode = _idNode;
			this.Predecesoras = _predecesoras;
			this.GeneraProducto = _generaProducto;
			this.IdCliente = _idCliente;
		}
	
		#endregion Constructors
	
		
		#region CreateLineaOperacionOF Methods

		///<summary>
		/// Creates a new <see cref="LineaOperacionOF"/> object.
		///</summary>
		///<param name="_idLineaOperacionOF">A <c>System.Int64</c> instance.</param>
		///<param name="_idOF">A <c>System.Int64</c> instance.</param>
		///<param name="_idOperacion">A <c>System.Int32</c> instance.</param>
		///<param name="_tiempoPreparacion">A <c>System.Decimal</c> instance.</param>
		///<param name="_tiempoOperacion">A <c>System.Decimal</c> instance.</param>
		///<param name="_idCentroTrabajo">A <c>System.Nullable<System.Int32></c> instance.</param>
		///<param name="_observacionesOperacion">A <c>System.String</c> instance.</param>
		///<param name="_estadoOperacion">A <c>System.Int32</c> instance.</param>
		///<param name="_fechaInicioOperacion">A <c>System.Nullable<System.DateTime></c> instance.</param>
		///<param name="_fechaFinOperacion">A <c>System.Nullable<System.DateTime></c> instance.</param>
		///<param name="_unidades">A <c>System.Decimal</c> instance.</param>
		///<param name="_unidadesPendientes">A <c>System.Decimal</c> instance.</param>
		///<param name="_unidadesRealizadas">A <c>System.Decimal</c> instance.</param>
		///<param name="_idUnidadTiempo">A <c>System.String</c> instance.</param>
		///<param name="_idNode">A <c>System.Nullable<System.Int32></c> instance.</param>
		///<param name="_predecesoras">A <c>System.String</c> instance.</param>
		///<param name="_generaProducto">A <c>System.Boolean</c> instance.</param>
		///<param name="_idCliente">A <c>System.String</c> instance.</param>
		///<returns>A <see cref="LineaOperacionOF"/> instance.</returns>
		public static LineaOperacionOF CreateLineaOperacionOF(System.Int64 _idLineaOperacionOF, System.Int64 _idOF, System.Int32 _idOperacion, System.Decimal _tiempoPreparacion, System.Decimal _tiempoOperacion, System.Nullable<System.Int32> _idCentroTrabajo, System.String _observacionesOperacion, System.Int32 _estadoOperacion, System.Nullable<System.DateTime> _fechaInicioOperacion, System.Nullable<System.DateTime> _fechaFinOperacion, System.Decimal _unidades, System.Decimal _unidadesPendientes, System.Decimal _unidadesRealizadas, System.String _idUnidadTiempo, System.Nullable<System.Int32> _idNode, System.String _predecesoras, System.Boolean _generaProducto, System.String _idCliente)
		{
			// The factory fills the entity through its setters, so the result starts as Added, has
			// no original snapshot and has no parent list.
			LineaOperacionOF entity = new LineaOperacionOF();
			entity.IdLineaOperacionOF = _idLineaOperacionOF;
			entity.IdOF = _idOF;
			entity.IdOperacion = _idOperacion;
			entity.TiempoPreparacion = _tiempoPreparacion;
			entity.TiempoOperacion = _tiempoOperacion;
			entity.IdCentroTrabajo = _idCentroTrabajo;
			entity.ObservacionesOperacion = _observacionesOperacion;
			entity.EstadoOperacion = _estadoOperacion;
			entity.FechaInicioOperacion = _fechaInicioOperacion;
			entity.FechaFinOperacion = _fechaFinOperacion;
			entity.Unidades = _unidades;
			entity.UnidadesPendientes = _unidadesPendientes;
			entity.UnidadesRealizadas = _unidadesRealizadas;
			entity.IdUnidadTiempo = _idUnidadTiempo;
			entity.IdNode = _idNode;
			entity.Predecesoras = _predecesoras;
			entity.GeneraProducto = _generaProducto;
			entity.IdCliente = _idCliente;
			return entity;
		}
		#endregion
	
	
		#region Access Properties

		/// <summary>
		///		IdLineaOperacionOF's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int64 IdLineaOperacionOF
		{
			get { return entityData.IdLineaOperacionOF; }
			set
			{
				// Setting the same value returns early: no events are raised, no state changes and
				// the parent list is not notified.
				if (entityData.IdLineaOperacionOF == value)
					return;

				// The changing event carries the old value, read before the assignment, while the
				// changed event below carries the new one.
				OnColumnChanging(LineaOperacionOFColumn.IdLineaOperacionOF, entityData.IdLineaOperacionOF);
				entityData.IdLineaOperacionOF = value;			
				// Update Change Tracking
				EntityId.IdLineaOperacionOF = value;
				// Only Unchanged moves to Changed. An Added row stays Added so it is still
				// inserted, and a Deleted row stays Deleted.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.IdLineaOperacionOF, entityData.IdLineaOperacionOF);
				OnPropertyChanged("IdLineaOperacionOF");
			}
		}		
		
		/// <summary>
		///		OriginalIdLineaOperacionOF's property.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdLineaOperacionOF
		{
			get { return entityData.OriginalIdLineaOperacionOF; }
			set	{ entityData.OriginalIdLineaOperacionOF = value; }
		}
		
		/// <summary>
		///		IdOF's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int64 IdOF
		{
			get { return entityData.IdOF; }
			set
			{
				if (entityData.IdOF == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.IdOF, entityData.IdOF);
				entityData.IdOF = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.IdOF, entityData.IdOF);
				OnPropertyChanged("IdOF");
			}
		}		
		
		/// <summary>
		///		IdOperacion's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 IdOperacion
		{
			get { return entityData.IdOperacion; }
			set
			{
				if (entityData.IdOperacion == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}		
		
		/// <summary>
		///		TiempoPreparacion's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal TiempoPreparacion
		{
			get { return entityData.TiempoPreparacion; }
			set
			{
				if (entityData.TiempoPreparacion == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.TiempoPreparacion, entityData.TiempoPreparacion);
				entityData.TiempoPreparacion = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.TiempoPreparacion, entityData.TiempoPreparacion);
				OnPropertyChanged("TiempoPreparacion");
			}
		}		
		
		/// <summary>
		///		TiempoOperacion's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal TiempoOperacion
		{
			get { return entityData.TiempoOperacion; }
			set
			{
				if (entityData.TiempoOperacion == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.TiempoOperacion, entityData.TiempoOperacion);
				entityData.TiempoOperacion = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.TiempoOperacion, entityData.TiempoOperacion);
				OnPropertyChanged("TiempoOperacion");
			}
		}		
		
		/// <summary>
		///		IdCentroTrabajo's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int32> IdCentroTrabajo
		{
			get { return entityData.IdCentroTrabajo; }
			set
			{
				if (entityData.IdCentroTrabajo == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				entityData.IdCentroTrabajo = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			}
		}		
		
		/// <summary>
		///		ObservacionesOperacion's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String ObservacionesOperacion
		{
			get { return entityData.ObservacionesOperacion; }
			set
			{
				if (entityData.ObservacionesOperacion == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.ObservacionesOperacion, entityData.ObservacionesOperacion);
				entityData.ObservacionesOperacion = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.ObservacionesOperacion, entityData.ObservacionesOperacion);
				OnPropertyChanged("ObservacionesOperacion");
			}
		}		
		
		/// <summary>
		///		EstadoOperacion's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 EstadoOperacion
		{
			get { return entityData.EstadoOperacion; }
			set
			{
				if (entityData.EstadoOperacion == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.EstadoOperacion, entityData.EstadoOperacion);
				entityData.EstadoOperacion = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.EstadoOperacion, entityData.EstadoOperacion);
				OnPropertyChanged("EstadoOperacion");
			}
		}		
		
		/// <summary>
		///		FechaInicioOperacion's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaInicioOperacion
		{
			get { return entityData.FechaInicioOperacion; }
			set
			{
				if (entityData.FechaInicioOperacion == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.FechaInicioOperacion, entityData.FechaInicioOperacion);
				entityData.FechaInicioOperacion = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.FechaInicioOperacion, entityData.FechaInicioOperacion);
				OnPropertyChanged("FechaInicioOperacion");
			}
		}		
		
		/// <summary>
		///		FechaFinOperacion's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaFinOperacion
		{
			get { return entityData.FechaFinOperacion; }
			set
			{
				if (entityData.FechaFinOperacion == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.FechaFinOperacion, entityData.FechaFinOperacion);
				entityData.FechaFinOperacion = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.FechaFinOperacion, entityData.FechaFinOperacion);
				OnPropertyChanged("FechaFinOperacion");
			}
		}		
		
		/// <summary>
		///		Unidades's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}		
		
		/// <summary>
		///		UnidadesPendientes's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal UnidadesPendientes
		{
			get { return entityData.UnidadesPendientes; }
			set
			{
				if (entityData.UnidadesPendientes == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.UnidadesPendientes, entityData.UnidadesPendientes);
				entityData.UnidadesPendientes = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.UnidadesPendientes, entityData.UnidadesPendientes);
				OnPropertyChanged("UnidadesPendientes");
			}
		}		
		
		/// <summary>
		///		UnidadesRealizadas's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal UnidadesRealizadas
		{
			get { return entityData.UnidadesRealizadas; }
			set
			{
				if (entityData.UnidadesRealizadas == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.UnidadesRealizadas, entityData.UnidadesRealizadas);
				entityData.UnidadesRealizadas = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.UnidadesRealizadas, entityData.UnidadesRealizadas);
				OnPropertyChanged("UnidadesRealizadas");
			}
		}		
		
		/// <summary>
		///		IdUnidadTiempo's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdUnidadTiempo
		{
			get { return entityData.IdUnidadTiempo; }
			set
			{
				if (entityData.IdUnidadTiempo == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.IdUnidadTiempo, entityData.IdUnidadTiempo);
				entityData.IdUnidadTiempo = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.IdUnidadTiempo, entityData.IdUnidadTiempo);
				OnPropertyChanged("IdUnidadTiempo");
			}
		}		
		
		/// <summary>
		///		IdNode's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int32> IdNode
		{
			get { return entityData.IdNode; }
			set
			{
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}		
		
		/// <summary>
		///		Predecesoras's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String Predecesoras
		{
			get { return entityData.Predecesoras; }
			set
			{
				if (entityData.Predecesoras == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.Predecesoras, entityData.Predecesoras);
				entityData.Predecesoras = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.Predecesoras, entityData.Predecesoras);
				OnPropertyChanged("Predecesoras");
			}
		}		
		
		/// <summary>
		///		GeneraProducto's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Boolean GeneraProducto
		{
			get { return entityData.GeneraProducto; }
			set
			{
				if (entityData.GeneraProducto == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.GeneraProducto, entityData.GeneraProducto);
				entityData.GeneraProducto = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.GeneraProducto, entityData.GeneraProducto);
				OnPropertyChanged("GeneraProducto");
			}
		}		
		
		/// <summary>
		///		IdCliente's property.
		/// </summary>
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdCliente
		{
			get { return entityData.IdCliente; }
			set
			{
				if (entityData.IdCliente == value)
					return;

				OnColumnChanging(LineaOperacionOFColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFColumn.IdCliente, entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		}		
		

		/// <summary>
		///		IdCentroTrabajoSource's property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual CentroTrabajo IdCentroTrabajoSource
		{
			get { return entityData.IdCentroTrabajoSource; }
			set { entityData.IdCentroTrabajoSource = value; }
		}
		
		/// <summary>
		///		IdClienteSource's property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Clientes IdClienteSource
		{
			get { return entityData.IdClienteSource; }
			set { entityData.IdClienteSource = value; }
		}
		
		/// <summary>
		///		IdOFSource's property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual OF IdOFSource
		{
			get { return entityData.IdOFSource; }
			set { entityData.IdOFSource = value; }
		}
		
		/// <summary>
		///		IdOperacionSource's property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Operacion IdOperacionSource
		{
			get { return entityData.IdOperacionSource; }
			set { entityData.IdOperacionSource = value; }
		}
		
		/// <summary>
		///		IdNodeSource's property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
		
		/// <summary>
		///		IdUnidadTiempoSource's property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Unidades IdUnidadTiempoSource
		{
			get { return entityData.IdUnidadTiempoSource; }
			set { entityData.IdUnidadTiempoSource = value; }
		}
		
		

		#region One To Many Relationships

		/// <summary>
		///		ParametroLineaOperacionOFCollection's property.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<ParametroLineaOperacionOF> ParametroLineaOperacionOFCollection
		{
			get { return entityData.ParametroLineaOperacionOFCollection; }
			set { entityData.ParametroLineaOperacionOFCollection = value; }
		}

		/// <summary>
		///		IncidenciaProduccionCollection's property.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<IncidenciaProduccion> IncidenciaProduccionCollection
		{
			get { return entityData.IncidenciaProduccionCollection; }
			set { entityData.IncidenciaProduccionCollection = value; }
		}

		/// <summary>
		///		LineaOfCollection's property.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<LineaOF> LineaOFCollection
		{
			get { return entityData.LineaOFCollection; }
			set { entityData.LineaOFCollection = value; }
		}
		#endregion

		#region Validation Rules

		/// <summary>
		/// Fires after the validation rules of this entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// A Rule is added for _entityData members Properties to be checked when Validate() is called.
		/// </summary>
		protected override void AddValidationRules()
		{
			// These limits are only checked when Validate runs; the setters never check them.
			// Observations allow 512 characters, IdUnidadTiempo 10, Predecesoras 100 and IdCliente
			// 20.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesOperacion", "Observaciones Operacion", 512));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUnidadTiempo", "Id Unidad Tiempo", 10));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Predecesoras", "Predecesoras", 100));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));

			// This will hook in custom, per-application validation rules for this entity.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion	

		#endregion Access Properties
		#region TableMetadata

		/// <summary>
		/// Gets the name of the SQL Table associated with this data.
		/// </summary>
		///<value>A <see cref="String"/> value.</value> 
		[Browsable(false)]
		[XmlIgnore()]		
		public override String TableName
		{
			get { return "LineaOperacionOF"; }
		} //FieldName
		
		/// <summary>
		/// 	Returns the list of Table Columns used by this Entity Class
		/// </summary>
		///<returns>A <see cref="String[]"/> value.</returns>

		[Browsable(false)]
		[XmlIgnore()]
		public override String[] TableColumns
		{
			get
			{
				return new String[]
				{
					"IdLineaOperacionOF",
					"IdOF",
					"IdOperacion",
					"TiempoPreparacion",
					"TiempoOperacion",
					"IdCentroTrabajo",
					"ObservacionesOperacion",
					"EstadoOperacion",
					"FechaInicioOperacion",
					"FechaFinOperacion",
					"Unidades",
					"UnidadesPendientes",
					"UnidadesRealizadas",
					"IdUnidadTiempo",
					"IdNode",
					"Predecesoras",
					"GeneraProducto",
					"IdCliente"
				};
			}
		} //FieldNames

		#endregion TableMetadata

		#region Events

		///<summary>
		/// Notifies when the <see cref="LineaOperacionOF"/> instance data has been changed, by delegate type.
		///</summary>
		///<seealso cref="LineaOperacionOFEventHandler"/>
		[field:NonSerialized]
		public event LineaOperacionOFEventHandler ColumnChanging;

		/// <summary>
		/// Called when the <see cref="LineaOperacionOF"/> instance data has been changed, by delegate type.
		///</summary>
		///<seealso cref="LineaOperacionOFEventHandler"/>
		[field:NonSerialized]
		public event LineaOperacionOFEventHandler ColumnChanged;
		#endregion Events
		
		#region CancelAddNew

		/// <summary>
		/// Delegate for handling BindingList CancelAddNew events.
		/// </summary>
		/// <param name="sender">The object which Raised the Event</param>
		/// <param name="e">A standard <see cref="System.EventArgs"/> instance.</param>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Fires when EndNew  is called on the entity.
		/// </summary>
		[field:System.NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Used internally to fire CancelAddNew Event
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// The handler is read into a local first, so a handler removed on another thread
				// between the null check and the call cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#region IEditableObject

		private bool inTxn = false;	
		
		/// <summary>
		/// Begins the edit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is taken only on the first BeginEdit. A nested BeginEdit is ignored,
				// so CancelEdit always goes back to the state at the first call.
				backupData = entityData.Clone() as LineaOperacionOFEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Cancels the edit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{				
				// The whole data object is swapped back, so EntityState, related-record references
				// and collections all return to the backup values too, not just the columns.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its parent list,
				// so an abandoned new row never stays behind as Added.
				if (bindingIsNew)
				{
					if (parentCollection != null) parentCollection.Remove((LineaOperacionOF)this);
				}
			}
		}
		
		/// <summary>
		/// Ends the edit.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{	
				backupData = null;		
				// The state is only promoted if something changed. A new row with no changes keeps
				// its current state but still stops being treated as new at the step after this
				// one.
				if(IsDirty)
				{
					if(bindingIsNew)
					{
						// A binding-new row becomes Added, never Changed, so it is inserted
						// instead of updated.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// This is cleared even when nothing was dirty, so a later CancelEdit no longer
				// removes the row from its parent list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion IEditableObject
		#region ParentCollection

		/// <summary>
		/// The parent link is not serialized, so a deserialized entity starts with no parent list
		/// and sends no change notifications until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<LineaOperacionOF> parentCollection;

		/// <summary>
		/// Gets or Sets the  parent collection.
		/// The Parent Collection is the TList[LineaOperacionOF] that this instance is a member of.
		/// </summary>
		/// <value> A <see cref="LineaOperacionOFBase"/> reference.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList of this entity type is stored as null, not rejected.
			set { parentCollection = value as TList<LineaOperacionOF>; }
		}

		/// <summary>
		/// Called to persist any pending change tracking to the parent collection.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent list is not told about changes during an edit transaction or while events
			// are suppressed, and EndEdit does not tell it afterwards either.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as LineaOperacionOF);
			}
		}
		#endregion Parent Collection

		#region DeepCopy Methods

		/// <summary>
		/// The Copy method will return a new LineaOperacionOF Entity that is a copy of the current instance.
		/// Any Collections are also copied along with the main entity being copied.
		/// </summary>
		/// <returns>A <see cref="LineaOperacionOF"/> instance.</returns>
		protected virtual LineaOperacionOF Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			LineaOperacionOF copy = new LineaOperacionOF();
			// The source is registered against its copy before any related record is copied, so a
			// relation that leads back to this instance resolves to the copy instead of starting
			// another copy and looping without end. If the dictionary already holds this instance,
			// the earlier entry is kept.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events stay off while the copy is filled, so no ColumnChanging or ColumnChanged
			// handler and no parent collection sees half-built values. The setters below still run
			// their equality checks, and on a new copy whose state is Added they leave that state
			// alone.
			copy.SuppressEntityEvents = true;
			copy.IdLineaOperacionOF = IdLineaOperacionOF;
			// The original key has a plain setter with no change tracking, so it has to be copied
			// explicitly to keep the copy's update key the same as the source's.
			copy.OriginalIdLineaOperacionOF = OriginalIdLineaOperacionOF;
			copy.IdOF = IdOF;
			copy.IdOperacion = IdOperacion;
			copy.TiempoPreparacion = TiempoPreparacion;
			copy.TiempoOperacion = TiempoOperacion;
			copy.IdCentroTrabajo = IdCentroTrabajo;
			copy.ObservacionesOperacion = ObservacionesOperacion;
			copy.EstadoOperacion = EstadoOperacion;
			copy.FechaInicioOperacion = FechaInicioOperacion;
			copy.FechaFinOperacion = FechaFinOperacion;
			copy.Unidades = Unidades;
			copy.UnidadesPendientes = UnidadesPendientes;
			copy.UnidadesRealizadas = UnidadesRealizadas;
			copy.IdUnidadTiempo = IdUnidadTiempo;
			copy.IdNode = IdNode;
			copy.Predecesoras = Predecesoras;
			copy.GeneraProducto = GeneraProducto;
			copy.IdCliente = IdCliente;

			// A related record that has already been copied during this deep copy is reused, so
			// two entities that share one source keep sharing one copy. A null source falls
			// through to MakeCopyOf, which returns null.
			if (this.IdCentroTrabajoSource != null && existingCopies.Contains(this.IdCentroTrabajoSource))
				copy.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as CentroTrabajo;
			else
				copy.IdCentroTrabajoSource = LineaOperacionOFBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as CentroTrabajo;
			if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
				copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
			else
				copy.IdClienteSource = LineaOperacionOFBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
			if (this.IdOFSource != null && existingCopies.Contains(this.IdOFSource))
				copy.IdOFSource = existingCopies[this.IdOFSource] as OF;
			else
				copy.IdOFSource = LineaOperacionOFBase.MakeCopyOf(this.IdOFSource, existingCopies) as OF;
			if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
				copy.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
			else
				copy.IdOperacionSource = LineaOperacionOFBase.MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				copy.IdNodeSource = LineaOperacionOFBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			if (this.IdUnidadTiempoSource != null && existingCopies.Contains(this.IdUnidadTiempoSource))
				copy.IdUnidadTiempoSource = existingCopies[this.IdUnidadTiempoSource] as Unidades;
			else
				copy.IdUnidadTiempoSource = LineaOperacionOFBase.MakeCopyOf(this.IdUnidadTiempoSource, existingCopies) as Unidades;

			// Custom fields are copied by name through SetPropertyValue, after the typed columns,
			// so they reach the copy on top of the same base values.
			foreach(DictionaryEntry field in this.CustomFields)
			{
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			}

			// The collection getters create an empty list when none exists, so MakeCopyOf always
			// gets a list here. A side effect is that the source may gain empty lists it did not
			// have before.
			copy.ParametroLineaOperacionOFCollection = (TList<ParametroLineaOperacionOF>)LineaOperacionOFBase.MakeCopyOf(this.ParametroLineaOperacionOFCollection, existingCopies);
			copy.IncidenciaProduccionCollection = (TList<IncidenciaProduccion>)LineaOperacionOFBase.MakeCopyOf(this.IncidenciaProduccionCollection, existingCopies);
			copy.LineaOFCollection = (TList<LineaOF>)LineaOperacionOFBase.MakeCopyOf(this.LineaOFCollection, existingCopies);
			// The state is copied last, after every setter has run, so the copy ends with exactly
			// the source's state and not whatever the setters left behind.
			copy.EntityState = this.EntityState;
			// Events come back on only when the copy is complete; a copy returned early would stay
			// silent for good.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// The Copy method will return a new LineaOperacionOF Entity that is a copy of the current instance.
		/// Any Collections are also copied along with the main entity being copied.
		/// </summary>
		/// <returns>A <see cref="LineaOperacionOF"/> instance.</returns>
		public virtual LineaOperacionOF Copy()
		{    
			// Each call starts with a fresh dictionary, so one Copy call shares copies only within
			// its own object graph.
			return Copy(null);     
		}

		/// <summary>
		///		Returns a copy of the object.
		/// </summary>
		/// <returns>A <see cref="System.Object"/> instance.</returns>
		public object Clone()
		{ 
			return this.Copy(null); 
		}

		/// <summary>
		///		Returns a copy of the object.
		/// </summary>
		/// <returns>A <see cref="System.Object"/> instance.</returns>
		public object Clone(IDictionary existingCopies)
		{ 
			return this.Copy(existingCopies); 
		}

		///<summary>
		///  Returns a Copy of an object implementing System.ICloneable interface else reference to the same object.
		///</summary>
		///<param name="x">An object.</param>
		///<returns>The copied object, cast as base type <see cref="Object"/>.</returns>
		///<exception cref="NotSupportedException"> Thrown when the parameter object does not support the <see cref="ICloneable"/> interface.</exception>
		///<example>Example of making a copy of the current instance : <code>LineaOperacionOF copy = MakeCopyOf(original) as LineaOperacionOF;</code></example>
		///<seealso cref="ICloneable"/>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static object MakeCopyOf(object x)
		{
			// A null input gives null back. Any non-null object that does not implement ICloneable
			// makes this throw NotSupportedException and is never returned by reference.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
    
		///<summary>
		///  Returns a Copy of an object implementing System.ICloneable interface else reference to the same object.
		///</summary>
		///<param name="x">An object.</param>
		///<param name="existingCopies">An <see cref="IDictionary"/> of already copied entities.</param>
		///<returns>The copied object, cast as base type <see cref="Object"/>.</returns>
		///<exception cref="NotSupportedException">Thrown when the parameter object does not support the <see cref="ICloneableEx"/> or <see cref="ICloneable"/> interfaces.</exception>
		///<example>Example of making a copy of the current instance : <code>LineaOperacionOF copy = MakeCopyOf(original, existingCopies) as LineaOperacionOF;	</code></example>
		///<seealso cref="ICloneable"/>
		///<seealso cref="ICloneableEx"/>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		///		This method is an alias for Copy().
		///		Used by code to create an true copy of the entity that no longer has any internal references to its source.
		/// </summary>
		public virtual LineaOperacionOF DeepCopy()
		{    
			// This goes through EntityHelper.Clone and not through Copy, so how it copies depends
			// on that helper, not on the Copy logic in this class.
			return EntityHelper.Clone<LineaOperacionOF>(this as LineaOperacionOF);
		}
		#endregion

		#region Data Properties

		private LineaOperacionOFEntityData entityData;
		private LineaOperacionOFEntityData _originalData;
		private LineaOperacionOFEntityData backupData;	
	
		/// <summary>
		/// Cancels any pending data changes to this instance.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is cancelled first, so an edit in progress cannot write its
			// backup back over the restored data later.
			IEditableObject tran = (IEditableObject) this;
			tran.CancelEdit();
			
			// The data is cleared before being rebuilt, and one of the two branches below always
			// assigns it.
			entityData = null;
			
			if (_originalData != null)
			{
				// Restoring uses a clone, so further edits do not change the snapshot and
				// CancelChanges can be called again.
				entityData = _originalData.Clone() as LineaOperacionOFEntityData;
			}
			else
			{
				// With no snapshot taken yet, the entity falls back to default values, and its
				// state becomes Added because that is the data class default.
				entityData = new LineaOperacionOFEntityData();
			}
		}
	
		/// <summary>
		///		Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		///		After calling this method, properties Original_ duplicates the current one and EntityState is equal to EntityState.Unchanged.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base class runs first, and then the current data becomes the new original
			// snapshot. The snapshot is a clone, so later edits leave it alone.
			base.AcceptChanges();
			
			// Value Types
			_originalData = null;
			_originalData = entityData.Clone() as LineaOperacionOFEntityData;
		}
	
		/// <summary>
		///		Determines whether the specific <see cref="LineaOperacionOF"/> property has changed from its original value.
		/// </summary>
		/// <param name="column">The column enum whose value is to be tested.</param>
		/// <returns>A <c>bool</c> indicating whether the property value has changed from its original value.</returns>
		public bool IsPropertyChanged(LineaOperacionOFColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				
				case LineaOperacionOFColumn.IdLineaOperacionOF:
					return entityData.IdLineaOperacionOF != _originalData.IdLineaOperacionOF; 
				
				case LineaOperacionOFColumn.IdOF:
					return entityData.IdOF != _originalData.IdOF; 
				
				case LineaOperacionOFColumn.IdOperacion:
					return entityData.IdOperacion != _originalData.IdOperacion; 
				
				case LineaOperacionOFColumn.TiempoPreparacion:
					return entityData.TiempoPreparacion != _originalData.TiempoPreparacion; 
				
				case LineaOperacionOFColumn.TiempoOperacion:
					return entityData.TiempoOperacion != _originalData.TiempoOperacion; 
				
				case LineaOperacionOFColumn.IdCentroTrabajo: 
				{
					return entityData.IdCentroTrabajo != _originalData.IdCentroTrabajo;
				}
				
				case LineaOperacionOFColumn.ObservacionesOperacion:
					return entityData.ObservacionesOperacion != _originalData.ObservacionesOperacion; 
				
				case LineaOperacionOFColumn.EstadoOperacion:
					return entityData.EstadoOperacion != _originalData.EstadoOperacion; 
				
				case LineaOperacionOFColumn.FechaInicioOperacion: 
				{
					// Two null dates count as unchanged. Exactly one null counts as changed.
					// Otherwise the two dates are compared by value.
					if (entityData.FechaInicioOperacion == null && _originalData.FechaInicioOperacion == null)
						return false;
						
					return (entityData.FechaInicioOperacion == null ^ _originalData.FechaInicioOperacion == null) 
						? true
						: (entityData.FechaInicioOperacion.Value != _originalData.FechaInicioOperacion.Value ? true : false);
				}
				
				case LineaOperacionOFColumn.FechaFinOperacion: 
				{
					if (entityData.FechaFinOperacion == null && _originalData.FechaFinOperacion == null)
						return false;
						
					return (entityData.FechaFinOperacion == null ^ _originalData.FechaFinOperacion == null) 
						? true
						: (entityData.FechaFinOperacion.Value != _originalData.FechaFinOperacion.Value ? true : false);
				}
				
				case LineaOperacionOFColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades; 
				
				case LineaOperacionOFColumn.UnidadesPendientes:
					return entityData.UnidadesPendientes != _originalData.UnidadesPendientes; 
				
				case LineaOperacionOFColumn.UnidadesRealizadas:
					return entityData.UnidadesRealizadas != _originalData.UnidadesRealizadas; 
				
				case LineaOperacionOFColumn.IdUnidadTiempo:
					return entityData.IdUnidadTiempo != _originalData.IdUnidadTiempo; 
				
				case LineaOperacionOFColumn.IdNode: 
				{
					return entityData.IdNode != _originalData.IdNode;
				}
				
				case LineaOperacionOFColumn.Predecesoras:
					return entityData.Predecesoras != _originalData.Predecesoras; 
				
				case LineaOperacionOFColumn.GeneraProducto:
					return entityData.GeneraProducto != _originalData.GeneraProducto; 
				
				case LineaOperacionOFColumn.IdCliente:
					return entityData.IdCliente != _originalData.IdCliente; 
				
				default:
					return false;
			}
		} //IsPropertyChanged
	
		/// <summary>
		/// Determines whether this instance data is modified by comparing it to the original data properties.
		/// </summary>
		/// <returns>A <c>bool</c> indicating whether the data was modified.</returns>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			hasChanged = hasChanged || entityData.IdLineaOperacionOF != _originalData.IdLineaOperacionOF;
			hasChanged = hasChanged || entityData.IdOF != _originalData.IdOF;
			hasChanged = hasChanged || entityData.IdOperacion != _originalData.IdOperacion;
			hasChanged = hasChanged || entityData.TiempoPreparacion != _originalData.TiempoPreparacion;
			hasChanged = hasChanged || entityData.TiempoOperacion != _originalData.TiempoOperacion;
			hasChanged = hasChanged || entityData.IdCentroTrabajo != _originalData.IdCentroTrabajo;
			hasChanged = hasChanged || entityData.ObservacionesOperacion != _originalData.ObservacionesOperacion;
			hasChanged = hasChanged || entityData.EstadoOperacion != _originalData.EstadoOperacion;
			// With both dates present their values are compared; otherwise the nullable comparison
			// is true only when exactly one side is null.
			hasChanged = hasChanged || 
				(entityData.FechaInicioOperacion != null && _originalData.FechaInicioOperacion != null 
					? entityData.FechaInicioOperacion.Value != _originalData.FechaInicioOperacion.Value
					: entityData.FechaInicioOperacion != _originalData.FechaInicioOperacion);
			hasChanged = hasChanged || 
				(entityData.FechaFinOperacion != null && _originalData.FechaFinOperacion != null 
					? entityData.FechaFinOperacion.Value != _originalData.FechaFinOperacion.Value
					: entityData.FechaFinOperacion != _originalData.FechaFinOperacion);
			hasChanged = hasChanged || entityData.Unidades != _originalData.Unidades;
			hasChanged = hasChanged || entityData.UnidadesPendientes != _originalData.UnidadesPendientes;
			hasChanged = hasChanged || entityData.UnidadesRealizadas != _originalData.UnidadesRealizadas;
			hasChanged = hasChanged || entityData.IdUnidadTiempo != _originalData.IdUnidadTiempo;
			hasChanged = hasChanged || entityData.IdNode != _originalData.IdNode;
			hasChanged = hasChanged || entityData.Predecesoras != _originalData.Predecesoras;
			hasChanged = hasChanged || entityData.GeneraProducto != _originalData.GeneraProducto;
			hasChanged = hasChanged || entityData.IdCliente != _originalData.IdCliente;
		
			return hasChanged;
		}
	
		/// <summary>
		/// Gets a cloned copy of the original data for return to ParentChanged event. Note that this 
		///	is expensive as the data is cloned out of a non-typed Dataset to a typed-Dataset.			
		///</summary>
		///<returns>A <see cref="LineaOperacionOF"/> instance.</returns>
		///<remarks>Not available to PXy architectures, since their data types do not have original data</remarks>
		public LineaOperacionOF GetOriginalEntity()
		{
			// The original entity is built through CreateLineaOperacionOF, so its state is the
			// default Added. Without a snapshot it falls back to a full copy of the current
			// entity.
			if(_originalData != null)
				return CreateLineaOperacionOF(_originalData.IdLineaOperacionOF, _originalData.IdOF, _originalData.IdOperacion, _originalData.TiempoPreparacion, _originalData.TiempoOperacion, _originalData.IdCentroTrabajo, _originalData.ObservacionesOperacion, _originalData.EstadoOperacion, _originalData.FechaInicioOperacion, _originalData.FechaFinOperacion, _originalData.Unidades, _originalData.UnidadesPendientes, _originalData.UnidadesRealizadas, _originalData.IdUnidadTiempo, _originalData.IdNode, _originalData.Predecesoras, _originalData.GeneraProducto, _originalData.IdCliente);
			else
				return (LineaOperacionOF)this.Clone();
		}
		#endregion Data Properties

		#region Misc Methods

		///<summary>
		/// Compares this instance to a typed <see cref="LineaOperacionOF"/> entity.
		///</summary>
		///<param name="Object1">The <see cref="LineaOperacionOF"/> value to compare against.</param>
		///<returns>A <c>bool</c> indicating whether the two instances are equal.  Equality is defined
		/// as being of the same type and all properties are equal.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of any other type compare as not equal instead of throwing.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is LineaOperacionOFBase) 
				return ValueEquals(this, (LineaOperacionOFBase)Object1); 
			else	
				return false ;
		} 
		

		/// <summary>
		/// Provides a hash code for this instance.  
		/// </summary>
		/// <remarks>The hash code is defined as the bitwise-XOR of the hash codes of the properties used for Equals().</remarks>
		/// <returns>A <c>System.Int32</c> hash value.</returns>
		public override int GetHashCode()
		{
			// The hash XORs the hash codes of the same columns that ValueEquals compares, so equal
			// entities hash the same. Null values hash as an empty string. Equal column hashes
			// cancel out, because any value XOR itself is 0. The dates hash through ToString,
			// which uses the current culture; this stays consistent within one process.
			return this.IdLineaOperacionOF.GetHashCode() ^ this.IdOF.GetHashCode() ^ this.IdOperacion.GetHashCode() ^ this.TiempoPreparacion.GetHashCode() ^ this.TiempoOperacion.GetHashCode() ^ (!this.IdCentroTrabajo.HasValue ? string.Empty : this.IdCentroTrabajo.ToString()).GetHashCode() ^ (this.ObservacionesOperacion == null ? string.Empty : this.ObservacionesOperacion.ToString()).GetHashCode() ^ this.EstadoOperacion.GetHashCode() ^ (!this.FechaInicioOperacion.HasValue ? string.Empty : this.FechaInicioOperacion.ToString()).GetHashCode() ^ (!this.FechaFinOperacion.HasValue ? string.Empty : this.FechaFinOperacion.ToString()).GetHashCode() ^ this.Unidades.GetHashCode() ^ this.UnidadesPendientes.GetHashCode() ^ this.UnidadesRealizadas.GetHashCode() ^ (this.IdUnidadTiempo == null ? string.Empty : this.IdUnidadTiempo.ToString()).GetHashCode() ^ (!this.IdNode.HasValue ? string.Empty : this.IdNode.ToString()).GetHashCode() ^ (this.Predecesoras == null ? string.Empty : this.Predecesoras.ToString()).GetHashCode() ^ this.GeneraProducto.GetHashCode() ^ (this.IdCliente == null ? string.Empty : this.IdCliente.ToString()).GetHashCode();
		}
		
		///<summary>
		/// Compares this instance to a typed <see cref="LineaOperacionOF"/> entity.
		///</summary>
		///<param name="toObject">The <see cref="LineaOperacionOF"/> to compare with.</param>
		///<returns>A <c>bool</c> indicating whether the two instances are equal.</returns>
		public virtual bool Equals(LineaOperacionOFBase toObject)
		{
			if(toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}


		/// <summary>
		/// Compares two <see cref="LineaOperacionOF"/> objects for deep equality.
		/// </summary>
		/// <param name="Object1">The Left Object to Compare</param>
		/// <param name="Object2">The Right Object to Compare</param>
		public static bool ValueEquals(LineaOperacionOFBase Object1, LineaOperacionOFBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
				
			// Exactly one null means not equal. The case where both are null has already returned
			// true.
			if (Object1 == null ^ Object2 == null)
				return false;
				
			// Every column is checked without stopping early, and the result is false if any
			// single column differs.
			bool Equal = true;

			if (!(Object1.IdLineaOperacionOF == Object2.IdLineaOperacionOF))
				Equal = false;

			if (!(Object1.IdOF == Object2.IdOF))
				Equal = false;

			if (!(Object1.IdOperacion == Object2.IdOperacion))
				Equal = false;

			if (Object1.TiempoPreparacion != Object2.TiempoPreparacion)
				Equal = false;

			if (Object1.TiempoOperacion != Object2.TiempoOperacion)
				Equal = false;

			// Two null values count as equal, one null against a value counts as different, and
			// otherwise the two values are compared.
			if (Object1.IdCentroTrabajo != null && Object2.IdCentroTrabajo != null)
			{
				if (!(Object1.IdCentroTrabajo == Object2.IdCentroTrabajo))
					Equal = false;
			}
			else if (Object1.IdCentroTrabajo == null ^ Object2.IdCentroTrabajo == null)
			{
				Equal = false;
			}

			if (Object1.ObservacionesOperacion != null && Object2.ObservacionesOperacion != null)
			{
				if (Object1.ObservacionesOperacion != Object2.ObservacionesOperacion)
					Equal = false;
			}
			else if (Object1.ObservacionesOperacion == null ^ Object2.ObservacionesOperacion == null)
			{
				Equal = false;
			}

			if (!(Object1.EstadoOperacion == Object2.EstadoOperacion))
				Equal = false;

			if (Object1.FechaInicioOperacion != null && Object2.FechaInicioOperacion != null)
			{
				if (Object1.FechaInicioOperacion.Value != Object2.FechaInicioOperacion.Value)
					Equal = false;
			}
			else if (Object1.FechaInicioOperacion == null ^ Object2.FechaInicioOperacion == null)
			{
				Equal = false;
			}

			if (Object1.FechaFinOperacion != null && Object2.FechaFinOperacion != null)
			{
				if (Object1.FechaFinOperacion.Value != Object2.FechaFinOperacion.Value)
					Equal = false;
			}
			else if (Object1.FechaFinOperacion == null ^ Object2.FechaFinOperacion == null)
			{
				Equal = false;
			}

			if (Object1.Unidades != Object2.Unidades)
				Equal = false;

			if (Object1.UnidadesPendientes != Object2.UnidadesPendientes)
				Equal = false;

			if (Object1.UnidadesRealizadas != Object2.UnidadesRealizadas)
				Equal = false;

			if (Object1.IdUnidadTiempo != null && Object2.IdUnidadTiempo != null)
			{
				if (Object1.IdUnidadTiempo != Object2.IdUnidadTiempo)
					Equal = false;
			}
			else if (Object1.IdUnidadTiempo == null ^ Object2.IdUnidadTiempo == null)
			{
				Equal = false;
			}

			if (Object1.IdNode != null && Object2.IdNode != null)
			{
				if (!(Object1.IdNode == Object2.IdNode))
					Equal = false;
			}
			else if (Object1.IdNode == null ^ Object2.IdNode == null)
			{
				Equal = false;
			}

			if (Object1.Predecesoras != null && Object2.Predecesoras != null)
			{
				if (Object1.Predecesoras != Object2.Predecesoras)
					Equal = false;
			}
			else if (Object1.Predecesoras == null ^ Object2.Predecesoras == null)
			{
				Equal = false;
			}

			if (!(Object1.GeneraProducto == Object2.GeneraProducto))
				Equal = false;

			if (Object1.IdCliente != null && Object2.IdCliente != null)
			{
				if (Object1.IdCliente != Object2.IdCliente)
					Equal = false;
			}
			else if (Object1.IdCliente == null ^ Object2.IdCliente == null)
			{
				Equal = false;
			}

		
			return Equal;
		} //ValueEquals
	
		#region IDisposable
		ISite _site = null;
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		[field:NonSerialized]
		public event EventHandler Disposed;
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers see an entity that is
			// already detached.
			parentCollection = null;
			
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the disposing path, that is, from Dispose() and never
			// from a finalizer.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) 
					handler(this, EventArgs.Empty);			
			}
		}
		#endregion IDisposable
		#endregion Misc Methods

		#region EntityId

		LineaOperacionOFKey _entityId;

		/// <summary>
		/// Used for object tracking - returns a LineaOperacionOFKey class that
		/// was constructed using unique instance information.
		/// </summary>
		/// <returns>A unique <see cref="string"/> that is the identity of this instance. It is 
		///		also the key used by an <see cref="EntityManager"/> to track an instance in memory.
		///</returns>
		/// <seealso cref="EntityManager"/>
		[XmlIgnore()]
		public virtual LineaOperacionOFKey EntityId
		{
			get 
			{
				// The key object is created lazily from this instance the first time it is read.
				if (_entityId == null)
				{
					_entityId = new LineaOperacionOFKey(this);
				}
				return _entityId;
			}
			set 
			{ 
				if (value != null)
				{
					// The assigned key is pointed back at this entity before it is stored, so the
					// key and the entity refer to each other.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		/// <summary>
		///	Returns the state of the entity in the parent collection (added, modfied, or deleted).
		/// </summary>
		[Browsable(false)] [XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		

		private string entityTrackingKey;
		
		///<summary>
		/// Used by change-tracking.
		/// Returns a value based on the Primary Key values of the instance.
		///</summary>
		/// <returns>A unique identified for the <see cref="LineaOperacionOF"/> instance.</returns>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached. For IdLineaOperacionOF 42 it is
				// "LineaOperacionOF|42".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaOperacionOF").Append("|").Append( IdLineaOperacionOF.ToString()).ToString();

				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key can be replaced but never cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		} //entityTrackingKey
		
		#endregion EntityId

		#region ToString Method

		/// <summary>
		/// Builds a string of the properties and their values.
		/// </summary>
		public override string ToString()
		{
			// {19} puts the runtime type name first, and {18} inserts a new line before each
			// column and after the last one. The invariant culture fixes the format of numbers,
			// but the dates are already turned into text with the current culture.
			return string.Format(CultureInfo.InvariantCulture, "{19}" +
				"{18}- IdLineaOperacionOF: {0}" +
				"{18}- IdOF: {1}" +
				"{18}- IdOperacion: {2}" +
				"{18}- TiempoPreparacion: {3}" +
				"{18}- TiempoOperacion: {4}" +
				"{18}- IdCentroTrabajo: {5}" +
				"{18}- ObservacionesOperacion: {6}" +
				"{18}- EstadoOperacion: {7}" +
				"{18}- FechaInicioOperacion: {8}" +
				"{18}- FechaFinOperacion: {9}" +
				"{18}- Unidades: {10}" +
				"{18}- UnidadesPendientes: {11}" +
				"{18}- UnidadesRealizadas: {12}" +
				"{18}- IdUnidadTiempo: {13}" +
				"{18}- IdNode: {14}" +
				"{18}- Predecesoras: {15}" +
				"{18}- GeneraProducto: {16}" +
				"{18}- IdCliente: {17}" +
				"{18}"
				, IdLineaOperacionOF
				, IdOF
				, IdOperacion
				, TiempoPreparacion
				, TiempoOperacion
				, !this.IdCentroTrabajo.HasValue ? string.Empty : this.IdCentroTrabajo.ToString()
				, this.ObservacionesOperacion == null ? string.Empty : this.ObservacionesOperacion.ToString()
				, EstadoOperacion
				, !this.FechaInicioOperacion.HasValue ? string.Empty : this.FechaInicioOperacion.ToString()
				, !this.FechaFinOperacion.HasValue ? string.Empty : this.FechaFinOperacion.ToString()
				, Unidades
				, UnidadesPendientes
				, UnidadesRealizadas
				, this.IdUnidadTiempo == null ? string.Empty : this.IdUnidadTiempo.ToString()
				, !this.IdNode.HasValue ? string.Empty : this.IdNode.ToString()
				, this.Predecesoras == null ? string.Empty : this.Predecesoras.ToString()
				, GeneraProducto
				, this.IdCliente == null ? string.Empty : this.IdCliente.ToString()
				, Environment.NewLine
				, GetType()
				);

		} //ToString

		#endregion

		#region Column Changing Events

		///<summary>
		/// Raises the <see cref="ColumnChanging(object,EntityColumnChangingEventArgs)"/> event.
		/// Allows subclasses to handle the event without attaching a delegate.
		/// This is the preferred technique for handling the event in a derived class.
		///</summary>
		///<param name="column">A <see cref="LineaOperacionOFColumn"/> instance.</param>
		public virtual void OnColumnChanging(LineaOperacionOFColumn column) {
			// These overloads send null as the value, so handlers cannot tell the value from these
			// calls.
			OnColumnChanging(column, null);
		}
		///<summary>
		/// Raises the <see cref="ColumnChanged(object,EntityColumnChangedEventArgs)"/> event.
		/// Allows subclasses to handle the event without attaching a delegate.
		/// This is the preferred technique for handling the event in a derived class.
		///</summary>
		///<param name="column">A <see cref="LineaOperacionOFColumn"/> instance.</param>
		public virtual void OnColumnChanged(LineaOperacionOFColumn column) {
			OnColumnChanged(column, null);
		}

		///<summary>
		/// Raises the <see cref="ColumnChanging(object,EntityColumnChangingEventArgs)"/> event.
		/// Allows subclasses to handle the event without attaching a delegate.
		/// This is the preferred technique for handling the event in a derived class.
		///</summary>
		///<param name="column">A <see cref="LineaOperacionOFColumn"/> instance.</param>
		///<param name="value">A new <see cref="System.Object"/> value.</param>
		public virtual void OnColumnChanging(LineaOperacionOFColumn column, object value) {
			if (!SuppressEntityEvents)
			{
				LineaOperacionOFEventHandler handler = ColumnChanging;
				if(handler != null) {
					handler(this, new LineaOperacionOFEventArgs(column, value));
				}
			}
		}

		///<summary>
		/// Raises the <see cref="ColumnChanged(object,EntityColumnChangedEventArgs)"/> event.
		/// Allows subclasses to handle the event without attaching a delegate.
		/// This is the preferred technique for handling the event in a derived class.
		///</summary>
		///<param name="column">A <see cref="LineaOperacionOFColumn"/> instance.</param>
		///<param name="value">A new <see cref="System.Object"/> value.</param>
		public virtual void OnColumnChanged(LineaOperacionOFColumn column, object value) {
			if (!SuppressEntityEvents)
			{
				LineaOperacionOFEventHandler handler = ColumnChanged;
				if(handler != null) {
					handler(this, new LineaOperacionOFEventArgs(column, value));
				}
				// The parent list is notified after the ColumnChanged handlers have run, and only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion Column Changing Events

		#region Data Property Classes

		///<summary>
		/// Gets and sets the data used by the TPT data provider for the derived type,
		/// as defined by the enterprise data tool.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaOperacionOFEntityData : ICloneable, ICloneableEx
		{
			public System.Int64 IdLineaOperacionOF;
			public System.Int64 OriginalIdLineaOperacionOF;

			/// <summary>
			/// These defaults are the values a new entity holds before anything is set. Numbers
			/// start at zero, GeneraProducto at false, and the nullable fields and strings at null.
			/// </summary>
			public System.Int64 IdOF = 0;
			public System.Int32 IdOperacion = 0;
			public System.Decimal TiempoPreparacion = 0.0m;
			public System.Decimal TiempoOperacion = 0.0m;
			public System.Nullable<System.Int32> IdCentroTrabajo = null;
			public System.String ObservacionesOperacion = null;
			public System.Int32 EstadoOperacion = 0;
			public System.Nullable<System.DateTime> FechaInicioOperacion = null;
			public System.Nullable<System.DateTime> FechaFinOperacion = null;
			public System.Decimal Unidades = 0.0m;
			public System.Decimal UnidadesPendientes = 0.0m;
			public System.Decimal UnidadesRealizadas = 0.0m;
			public System.String IdUnidadTiempo = null;
			public System.Nullable<System.Int32> IdNode = null;
			public System.String Predecesoras = null;
			public System.Boolean GeneraProducto = false;
			public System.String IdCliente = null;

			#region Source Variables
			
			private CentroTrabajo _idCentroTrabajoSource;		
			private Clientes _idClienteSource;		
			private OF _idOFSource;		
			private Operacion _idOperacionSource;		
			private OrganizacionActivo _idNodeSource;		
			private Unidades _idUnidadTiempoSource;		
			#endregion

			#region ChildEntity Variables
			
			private TList<ParametroLineaOperacionOF> _parametroLineaOperacionOFIdLineaOperacionOF;

			
			private TList<IncidenciaProduccion> _incidenciaProduccionIdLineaOperacionOF;

			
			private TList<LineaOF> _lineaOFIdLineaOperacionOF;

			#endregion ChildEntity Variables
			
			#region Source Properties
			
			/// <summary>
			///		IdCentroTrabajoSource's property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual CentroTrabajo IdCentroTrabajoSource
			{
				get { return _idCentroTrabajoSource; }
				set { _idCentroTrabajoSource = value; }
			}
			
			/// <summary>
			///		IdClienteSource's property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Clientes IdClienteSource
			{
				get { return _idClienteSource; }
				set { _idClienteSource = value; }
			}
			
			/// <summary>
			///		IdOFSource's property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual OF IdOFSource
			{
				get { return _idOFSource; }
				set { _idOFSource = value; }
			}
			
			/// <summary>
			///		IdOperacionSource's property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Operacion IdOperacionSource
			{
				get { return _idOperacionSource; }
				set { _idOperacionSource = value; }
			}
			
			/// <summary>
			///		IdNodeSource's property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			
			/// <summary>
			///		IdUnidadTiempoSource's property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadTiempoSource
			{
				get { return _idUnidadTiempoSource; }
				set { _idUnidadTiempoSource = value; }
			}
			#endregion
			
			#region ChildEntity Properties
			public TList<ParametroLineaOperacionOF> ParametroLineaOperacionOFCollection	
			{
				get
				{
					// The list is created on first read, so this getter never returns null.
					// Assigning null brings back a fresh empty list on the next read.
					if( _parametroLineaOperacionOFIdLineaOperacionOF == null )
					{
						_parametroLineaOperacionOFIdLineaOperacionOF = new TList<ParametroLineaOperacionOF>();
					}
					
					return _parametroLineaOperacionOFIdLineaOperacionOF;
				}
				
				set { _parametroLineaOperacionOFIdLineaOperacionOF = value; }
			}
			
			public TList<IncidenciaProduccion> IncidenciaProduccionCollection	
			{
				get
				{
					if( _incidenciaProduccionIdLineaOperacionOF == null )
					{
						_incidenciaProduccionIdLineaOperacionOF = new TList<IncidenciaProduccion>();
					}
					
					return _incidenciaProduccionIdLineaOperacionOF;
				}
				
				set { _incidenciaProduccionIdLineaOperacionOF = value; }
			}
			
			public TList<LineaOF> LineaOFCollection	
			{
				get
				{
					if( _lineaOFIdLineaOperacionOF == null )
					{
						_lineaOFIdLineaOperacionOF = new TList<LineaOF>();
					}
					
					return _lineaOFIdLineaOperacionOF;
				}
				
				set { _lineaOFIdLineaOperacionOF = value; }
			}
			#endregion

			#region ICloneable Members

			///<summary> Returns a Copy of this instance </summary>
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public object Clone()
			{
				LineaOperacionOFEntityData copy = new LineaOperacionOFEntityData();
				copy.IdLineaOperacionOF = this.IdLineaOperacionOF;
				copy.OriginalIdLineaOperacionOF = this.OriginalIdLineaOperacionOF;
				copy.IdOF = this.IdOF;
				copy.IdOperacion = this.IdOperacion;
				copy.TiempoPreparacion = this.TiempoPreparacion;
				copy.TiempoOperacion = this.TiempoOperacion;
				copy.IdCentroTrabajo = this.IdCentroTrabajo;
				copy.ObservacionesOperacion = this.ObservacionesOperacion;
				copy.EstadoOperacion = this.EstadoOperacion;
				copy.FechaInicioOperacion = this.FechaInicioOperacion;
				copy.FechaFinOperacion = this.FechaFinOperacion;
				copy.Unidades = this.Unidades;
				copy.UnidadesPendientes = this.UnidadesPendientes;
				copy.UnidadesRealizadas = this.UnidadesRealizadas;
				copy.IdUnidadTiempo = this.IdUnidadTiempo;
				copy.IdNode = this.IdNode;
				copy.Predecesoras = this.Predecesoras;
				copy.GeneraProducto = this.GeneraProducto;
				copy.IdCliente = this.IdCliente;
				// This overload has no dictionary of existing copies, so every source and
				// collection is copied on its own. A record shared by two relations turns into two
				// separate copies, and a cycle among related records is not detected here.
				if (this.IdCentroTrabajoSource != null)
					copy.IdCentroTrabajoSource = LineaOperacionOFBase.MakeCopyOf(this.IdCentroTrabajoSource) as CentroTrabajo;
				if (this.IdClienteSource != null)
					copy.IdClienteSource = LineaOperacionOFBase.MakeCopyOf(this.IdClienteSource) as Clientes;
				if (this.IdOFSource != null)
					copy.IdOFSource = LineaOperacionOFBase.MakeCopyOf(this.IdOFSource) as OF;
				if (this.IdOperacionSource != null)
					copy.IdOperacionSource = LineaOperacionOFBase.MakeCopyOf(this.IdOperacionSource) as Operacion;
				if (this.IdNodeSource != null)
					copy.IdNodeSource = LineaOperacionOFBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if (this.IdUnidadTiempoSource != null)
					copy.IdUnidadTiempoSource = LineaOperacionOFBase.MakeCopyOf(this.IdUnidadTiempoSource) as Unidades;
				// The backing field is tested rather than the getter, so a list that was never
				// loaded is not created just to be copied and stays null in the copy.
				if (this._parametroLineaOperacionOFIdLineaOperacionOF != null)
					copy.ParametroLineaOperacionOFCollection = (TList<ParametroLineaOperacionOF>)(LineaOperacionOFBase.MakeCopyOf(this.ParametroLineaOperacionOFCollection));		
				if (this._incidenciaProduccionIdLineaOperacionOF != null)
					copy.IncidenciaProduccionCollection = (TList<IncidenciaProduccion>)(LineaOperacionOFBase.MakeCopyOf(this.IncidenciaProduccionCollection));		
				if (this._lineaOFIdLineaOperacionOF != null)
					copy.LineaOFCollection = (TList<LineaOF>)(LineaOperacionOFBase.MakeCopyOf(this.LineaOFCollection));				
				copy.EntityState = this.EntityState;
				return copy;
			}

			///<summary> Returns a Copy of this instance </summary>
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();

				LineaOperacionOFEntityData copy = new LineaOperacionOFEntityData();
				copy.IdLineaOperacionOF = this.IdLineaOperacionOF;
				copy.OriginalIdLineaOperacionOF = this.OriginalIdLineaOperacionOF;
				copy.IdOF = this.IdOF;
				copy.IdOperacion = this.IdOperacion;
				copy.TiempoPreparacion = this.TiempoPreparacion;
				copy.TiempoOperacion = this.TiempoOperacion;
				copy.IdCentroTrabajo = this.IdCentroTrabajo;
				copy.ObservacionesOperacion = this.ObservacionesOperacion;
				copy.EstadoOperacion = this.EstadoOperacion;
				copy.FechaInicioOperacion = this.FechaInicioOperacion;
				copy.FechaFinOperacion = this.FechaFinOperacion;
				copy.Unidades = this.Unidades;
				copy.UnidadesPendientes = this.UnidadesPendientes;
				copy.UnidadesRealizadas = this.UnidadesRealizadas;
				copy.IdUnidadTiempo = this.IdUnidadTiempo;
				copy.IdNode = this.IdNode;
				copy.Predecesoras = this.Predecesoras;
				copy.GeneraProducto = this.GeneraProducto;
				copy.IdCliente = this.IdCliente;
				if (this.IdCentroTrabajoSource != null && existingCopies.Contains(this.IdCentroTrabajoSource))
					copy.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as CentroTrabajo;
				else
					copy.IdCentroTrabajoSource = LineaOperacionOFBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as CentroTrabajo;
				if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
					copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
				else
					copy.IdClienteSource = LineaOperacionOFBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
				if (this.IdOFSource != null && existingCopies.Contains(this.IdOFSource))
					copy.IdOFSource = existingCopies[this.IdOFSource] as OF;
				else
					copy.IdOFSource = LineaOperacionOFBase.MakeCopyOf(this.IdOFSource, existingCopies) as OF;
				if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
					copy.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
				else
					copy.IdOperacionSource = LineaOperacionOFBase.MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					copy.IdNodeSource = LineaOperacionOFBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				if (this.IdUnidadTiempoSource != null && existingCopies.Contains(this.IdUnidadTiempoSource))
					copy.IdUnidadTiempoSource = existingCopies[this.IdUnidadTiempoSource] as Unidades;
				else
					copy.IdUnidadTiempoSource = LineaOperacionOFBase.MakeCopyOf(this.IdUnidadTiempoSource, existingCopies) as Unidades;
				// Unlike the overload without a dictionary, this one goes through the getters, so
				// empty lists are created on the source and copied as well.
				copy.ParametroLineaOperacionOFCollection = (TList<ParametroLineaOperacionOF>)(LineaOperacionOFBase.MakeCopyOf(this.ParametroLineaOperacionOFCollection, existingCopies));
				copy.IncidenciaProduccionCollection = (TList<IncidenciaProduccion>)(LineaOperacionOFBase.MakeCopyOf(this.IncidenciaProduccionCollection, existingCopies));
				copy.LineaOFCollection = (TList<LineaOF>)(LineaOperacionOFBase.MakeCopyOf(this.LineaOFCollection, existingCopies));				
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion ICloneable Members

			#region ICloneable Properties
			/// <summary>
			/// Returns the EntityState of this instance (Added, Modified, Deleted).
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set
				{
					currentEntityState = value;
				}
			}
			
			/// <summary>
			/// New data starts as Added, so a newly built entity is saved as an insert until
			/// something changes its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		} //LineaOperacionOFEntityData
		#endregion
		
		#region OriginalData Property
		
		/// <summary>
		///		Original Property Source Container.
		/// </summary>
		[Browsable(false)]
		public LineaOperacionOFEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}
		
		#endregion OriginalData Property
		
#region IsInternal

/// <summary>
/// Get a value indicating whether this instance is internal.
/// </summary>
/// <value>A <see cref="System.Boolean"/> instance.</value>
[Browsable(false)]
public override bool IsInternal
{
	// This entity type always reports itself as not internal.
	get { return false; }
}
#endregion IsInternal
 } //LineaOperacionOFBase
} //end namespace
