#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Xml.Schema;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the GPConfiguracion entity which 
	///	is mapped to the 'GPConfiguracion' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPConfiguracionBase : EntityBase, IGPConfiguracion, IEntityId<GPConfiguracionKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		/// <summary>
		/// Values of ExpedicionesStock: VarianteFormula keeps the lots of each formula apart (value picked; none known).
		/// </summary>
		public enum StockPorFormula
		{
			VarianteFormula = 1
		}

	#region Variable Declarations
		private GPConfiguracionEntityData entityData;
		private GPConfiguracionEntityData _originalData; // Used for the GetOriginalEntity method
		private GPConfiguracionEntityData backupData; // Used for cancelling an edit
		
		private string entityTrackingKey;
		
		/// <summary>
		/// Event raised after the validation rules of an instance have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Event that gets raised just before a column value is being changed.
		/// </summary>
		[field: NonSerialized]
		public event GPConfiguracionEventHandler ColumnChanging;

		/// <summary>
		/// Event that gets raised after a column value is changed.
		/// </summary>
		[field: NonSerialized]
		public event GPConfiguracionEventHandler ColumnChanged;
		
		// Keep a temporary reference to the parent collection this entity is in.
		[NonSerialized]
		private TList<GPConfiguracion> parentCollection;
		
		#endregion

		#region Private Fields
		bool inTxn = false;
		
		ISite _site = null;

		private GPConfiguracionKey _entityId;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor for GPConfiguracionBase.
		/// </summary>
		public GPConfiguracionBase()
		{
			entityData = new GPConfiguracionEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Set Initial State.
		/// </summary>
		public GPConfiguracionBase(int _idGPConfiguracion, bool _imprimeEtiquetaSaco, bool _imprimeEtiquetaRecepcion, bool _esSiloUnico, bool _integracionERP, string _versionERPJSON, string _tipoRepositorioERP, bool _usaMPV, bool _servirPedidoExpedido, bool? _muestraFabricacion, bool? _muestraExpedicion, bool? _muestraRecepcion, bool _integracionERPConsumos, int? _integracionERPProduccion, int? _expedicionesStock, string _loteGenerado, int _generado, bool? _usaHistoricoFormula)
		{
			entityData = new GPConfiguracionEntityData();
			backupData = null;

			this.IdGPConfiguracion = _idGPConfiguracion;
			this.ImprimeEtiquetaSaco = _imprimeEtiquetaSaco;
			this.ImprimeEtiquetaRecepcion = _imprimeEtiquetaRecepcion;
			this.EsSiloUnico = _esSiloUnico;
			this.IntegracionERP = _integracionERP;
			this.VersionERPJSON = _versionERPJSON;
			this.TipoRepositorioERP = _tipoRepositorioERP;
			this.UsaMPV = _usaMPV;
			this.ServirPedidoExpedido = _servirPedidoExpedido;
			this.MuestraFabricacion = _muestraFabricacion;
			this.MuestraExpedicion = _muestraExpedicion;
			this.MuestraRecepcion = _muestraRecepcion;
			this.IntegracionERPConsumos = _integracionERPConsumos;
			this.IntegracionERPProduccion = _integracionERPProduccion;
			this.ExpedicionesStock = _expedicionesStock;
			this.LoteGenerado = _loteGenerado;
			this.Generado = _generado;
			this.UsaHistoricoFormula = _usaHistoricoFormula;
		}

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="GPConfiguracion"/> instance and sets the given values.
		/// </summary>
		public static GPConfiguracion CreateGPConfiguracion (int _idGPConfiguracion, bool _imprimeEtiquetaSaco, bool _imprimeEtiquetaRecepcion, bool _esSiloUnico, bool _integracionERP, string _versionERPJSON, string _tipoRepositorioERP, bool _usaMPV, bool _servirPedidoExpedido, bool? _muestraFabricacion, bool? _muestraExpedicion, bool? _muestraRecepcion, bool _integracionERPConsumos, int? _integracionERPProduccion, int? _expedicionesStock, string _loteGenerado, int _generado, bool? _usaHistoricoFormula)
		{
			GPConfiguracion newGPConfiguracion = new GPConfiguracion();
			
			newGPConfiguracion.IdGPConfiguracion = _idGPConfiguracion;
			newGPConfiguracion.ImprimeEtiquetaSaco = _imprimeEtiquetaSaco;
			newGPConfiguracion.ImprimeEtiquetaRecepcion = _imprimeEtiquetaRecepcion;
			newGPConfiguracion.EsSiloUnico = _esSiloUnico;
			newGPConfiguracion.IntegracionERP = _integracionERP;
			newGPConfiguracion.VersionERPJSON = _versionERPJSON;
			newGPConfiguracion.TipoRepositorioERP = _tipoRepositorioERP;
			newGPConfiguracion.UsaMPV = _usaMPV;
			newGPConfiguracion.ServirPedidoExpedido = _servirPedidoExpedido;
			newGPConfiguracion.MuestraFabricacion = _muestraFabricacion;
			newGPConfiguracion.MuestraExpedicion = _muestraExpedicion;
			newGPConfiguracion.MuestraRecepcion = _muestraRecepcion;
			newGPConfiguracion.IntegracionERPConsumos = _integracionERPConsumos;
			newGPConfiguracion.IntegracionERPProduccion = _integracionERPProduccion;
			newGPConfiguracion.ExpedicionesStock = _expedicionesStock;
			newGPConfiguracion.LoteGenerado = _loteGenerado;
			newGPConfiguracion.Generado = _generado;
			newGPConfiguracion.UsaHistoricoFormula = _usaHistoricoFormula;

			return newGPConfiguracion;
		}
		#endregion	// Static Factory methods
		
		#endregion // Constructors
		
		#region Public Properties
	
		/// <summary>
		///		Column - IdGPConfiguracion.
		/// </summary>
		/// <remarks>
		///		This property is a PrimaryKey and Non-Nullable property.
		/// </remarks>
		/// <value>
		///		This property is mapped to the 'IdGPConfiguracion' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int IdGPConfiguracion
		{
			get { return entityData.IdGPConfiguracion; }
			set
			{
				if (entityData.IdGPConfiguracion == value)
					return;

					// The event carries the old value, read before the assignment below; moving
					// the assignment first would pass the new value instead.
					OnColumnChanging(GPConfiguracionColumn.IdGPConfiguracion, entityData.IdGPConfiguracion);
				entityData.IdGPConfiguracion = value;
				// Keeps the cached key object in step with the column; reading EntityId here
				// creates the key if it does not exist yet.
				this.EntityId.IdGPConfiguracion = value;
				// Only Unchanged moves to Changed; Added and Deleted rows keep their state so a
				// new row still gets inserted, not updated.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.IdGPConfiguracion, entityData.IdGPConfiguracion);
				OnPropertyChanged("IdGPConfiguracion");
			}
		}
	

		/// <summary>
		/// Original value for 'IdGPConfiguracion'. 
		/// </summary>
		[Browsable(false)]	
		public virtual int OriginalIdGPConfiguracion
		{
			get { return entityData.OriginalIdGPConfiguracion; }
			set { entityData.OriginalIdGPConfiguracion = value; }
		}
	
		/// <summary>
		///		Column - ImprimeEtiquetaSaco.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'ImprimeEtiquetaSaco' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool ImprimeEtiquetaSaco
		{
			get { return entityData.ImprimeEtiquetaSaco; }
			set
			{
				if (entityData.ImprimeEtiquetaSaco == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.ImprimeEtiquetaSaco, entityData.ImprimeEtiquetaSaco);
				entityData.ImprimeEtiquetaSaco = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.ImprimeEtiquetaSaco, entityData.ImprimeEtiquetaSaco);
				OnPropertyChanged("ImprimeEtiquetaSaco");
			}
		}
	
		/// <summary>
		///		Column - ImprimeEtiquetaRecepcion.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'ImprimeEtiquetaRecepcion' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool ImprimeEtiquetaRecepcion
		{
			get { return entityData.ImprimeEtiquetaRecepcion; }
			set
			{
				if (entityData.ImprimeEtiquetaRecepcion == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.ImprimeEtiquetaRecepcion, entityData.ImprimeEtiquetaRecepcion);
				entityData.ImprimeEtiquetaRecepcion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.ImprimeEtiquetaRecepcion, entityData.ImprimeEtiquetaRecepcion);
				OnPropertyChanged("ImprimeEtiquetaRecepcion");
			}
		}
	
		/// <summary>
		///		Column - EsSiloUnico.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'EsSiloUnico' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool EsSiloUnico
		{
			get { return entityData.EsSiloUnico; }
			set
			{
				if (entityData.EsSiloUnico == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.EsSiloUnico, entityData.EsSiloUnico);
				entityData.EsSiloUnico = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.EsSiloUnico, entityData.EsSiloUnico);
				OnPropertyChanged("EsSiloUnico");
			}
		}
	
		/// <summary>
		///		Column - IntegracionERP.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'IntegracionERP' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool IntegracionERP
		{
			get { return entityData.IntegracionERP; }
			set
			{
				if (entityData.IntegracionERP == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.IntegracionERP, entityData.IntegracionERP);
				entityData.IntegracionERP = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.IntegracionERP, entityData.IntegracionERP);
				OnPropertyChanged("IntegracionERP");
			}
		}
	
		/// <summary>
		///		Column - VersionERPJSON.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'VersionERPJSON' column on 
		///		the 'GPConfiguracion' table.
		///  The maximum length of this property is 15.
		/// </value>
		/// <remarks> 
		///  This property is not Nullable.
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string VersionERPJSON
		{
			get { return entityData.VersionERPJSON; }
			set
			{
				// String comparison is by value, so assigning an equal string raises no events and
				// leaves EntityState as it is.
				if (entityData.VersionERPJSON == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.VersionERPJSON, entityData.VersionERPJSON);
				entityData.VersionERPJSON = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.VersionERPJSON, entityData.VersionERPJSON);
				OnPropertyChanged("VersionERPJSON");
			}
		}
	
		/// <summary>
		///		Column - TipoRepositorioERP.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'TipoRepositorioERP' column on 
		///		the 'GPConfiguracion' table.
		///  The maximum length of this property is 20.
		/// </value>
		/// <remarks> 
		///  This property is not Nullable.
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string TipoRepositorioERP
		{
			get { return entityData.TipoRepositorioERP; }
			set
			{
				if (entityData.TipoRepositorioERP == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.TipoRepositorioERP, entityData.TipoRepositorioERP);
				entityData.TipoRepositorioERP = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.TipoRepositorioERP, entityData.TipoRepositorioERP);
				OnPropertyChanged("TipoRepositorioERP");
			}
		}
	
		/// <summary>
		///		Column - UsaMPV.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'UsaMPV' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool UsaMPV
		{
			get { return entityData.UsaMPV; }
			set
			{
				if (entityData.UsaMPV == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.UsaMPV, entityData.UsaMPV);
				entityData.UsaMPV = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.UsaMPV, entityData.UsaMPV);
				OnPropertyChanged("UsaMPV");
			}
		}
	
		/// <summary>
		///		Column - ServirPedidoExpedido.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'ServirPedidoExpedido' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool ServirPedidoExpedido
		{
			get { return entityData.ServirPedidoExpedido; }
			set
			{
				if (entityData.ServirPedidoExpedido == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.ServirPedidoExpedido, entityData.ServirPedidoExpedido);
				entityData.ServirPedidoExpedido = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.ServirPedidoExpedido, entityData.ServirPedidoExpedido);
				OnPropertyChanged("ServirPedidoExpedido");
			}
		}
	
		/// <summary>
		///		Column - MuestraFabricacion.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'MuestraFabricacion' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool? MuestraFabricacion
		{
			get { return entityData.MuestraFabricacion; }
			set
			{
				if (entityData.MuestraFabricacion == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.MuestraFabricacion, entityData.MuestraFabricacion);
				entityData.MuestraFabricacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.MuestraFabricacion, entityData.MuestraFabricacion);
				OnPropertyChanged("MuestraFabricacion");
			}
		}
	
		/// <summary>
		///		Column - MuestraExpedicion.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'MuestraExpedicion' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool? MuestraExpedicion
		{
			get { return entityData.MuestraExpedicion; }
			set
			{
				if (entityData.MuestraExpedicion == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.MuestraExpedicion, entityData.MuestraExpedicion);
				entityData.MuestraExpedicion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.MuestraExpedicion, entityData.MuestraExpedicion);
				OnPropertyChanged("MuestraExpedicion");
			}
		}
	
		/// <summary>
		///		Column - MuestraRecepcion.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'MuestraRecepcion' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool? MuestraRecepcion
		{
			get { return entityData.MuestraRecepcion; }
			set
			{
				if (entityData.MuestraRecepcion == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.MuestraRecepcion, entityData.MuestraRecepcion);
				entityData.MuestraRecepcion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.MuestraRecepcion, entityData.MuestraRecepcion);
				OnPropertyChanged("MuestraRecepcion");
			}
		}
	
		/// <summary>
		///		Column - IntegracionERPConsumos.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'IntegracionERPConsumos' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool IntegracionERPConsumos
		{
			get { return entityData.IntegracionERPConsumos; }
			set
			{
				if (entityData.IntegracionERPConsumos == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.IntegracionERPConsumos, entityData.IntegracionERPConsumos);
				entityData.IntegracionERPConsumos = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.IntegracionERPConsumos, entityData.IntegracionERPConsumos);
				OnPropertyChanged("IntegracionERPConsumos");
			}
		}
	
		/// <summary>
		///		Column - IntegracionERPProduccion.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'IntegracionERPProduccion' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int? IntegracionERPProduccion
		{
			get { return entityData.IntegracionERPProduccion; }
			set
			{
				if (entityData.IntegracionERPProduccion == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.IntegracionERPProduccion, entityData.IntegracionERPProduccion);
				entityData.IntegracionERPProduccion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.IntegracionERPProduccion, entityData.IntegracionERPProduccion);
				OnPropertyChanged("IntegracionERPProduccion");
			}
		}
	
		/// <summary>
		///		Column - ExpedicionesStock.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'ExpedicionesStock' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int? ExpedicionesStock
		{
			get { return entityData.ExpedicionesStock; }
			set
			{
				if (entityData.ExpedicionesStock == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.ExpedicionesStock, entityData.ExpedicionesStock);
				entityData.ExpedicionesStock = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.ExpedicionesStock, entityData.ExpedicionesStock);
				OnPropertyChanged("ExpedicionesStock");
			}
		}
	
		/// <summary>
		///		Column - LoteGenerado.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'LoteGenerado' column on 
		///		the 'GPConfiguracion' table.
		///  The maximum length of this property is 50.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string LoteGenerado
		{
			get { return entityData.LoteGenerado; }
			set
			{
				if (entityData.LoteGenerado == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.LoteGenerado, entityData.LoteGenerado);
				entityData.LoteGenerado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.LoteGenerado, entityData.LoteGenerado);
				OnPropertyChanged("LoteGenerado");
			}
		}
	
		/// <summary>
		///		Column - Generado.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'Generado' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int Generado
		{
			get { return entityData.Generado; }
			set
			{
				if (entityData.Generado == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.Generado, entityData.Generado);
				entityData.Generado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.Generado, entityData.Generado);
				OnPropertyChanged("Generado");
			}
		}
	
		/// <summary>
		///		Column - UsaHistoricoFormula.
		/// </summary>
		/// <value>
		///		This property is mapped to the 'UsaHistoricoFormula' column on 
		///		the 'GPConfiguracion' table.
		/// </value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual bool? UsaHistoricoFormula
		{
			get { return entityData.UsaHistoricoFormula; }
			set
			{
				if (entityData.UsaHistoricoFormula == value)
					return;

					OnColumnChanging(GPConfiguracionColumn.UsaHistoricoFormula, entityData.UsaHistoricoFormula);
				entityData.UsaHistoricoFormula = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPConfiguracionColumn.UsaHistoricoFormula, entityData.UsaHistoricoFormula);
				OnPropertyChanged("UsaHistoricoFormula");
			}
		}
	
		#endregion

		#region Validation	
		/// <summary>
		/// Derived classes must override to add validation rules and error messages to the inherited <see cref="ValidationRules"/> dictionary!
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("VersionERPJSON", "Version ERPJSON"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("VersionERPJSON", "Version ERPJSON", 15));
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("TipoRepositorioERP", "Tipo Repositorio ERP"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("TipoRepositorioERP", "Tipo Repositorio ERP", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("LoteGenerado", "Lote Generado", 50));
			
			// Runs after this class's own rules, so handlers can add more rules or inspect the
			// ones already there.
			if( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));

		}
		#endregion
		
		#region Misc
		/// <summary>
		/// Gets the name of the database table that this entity is mapped to.
		/// </summary>
		/// <value>This property returns 'GPConfiguracion'.</value>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "GPConfiguracion"; }
		}
		
		/// <summary>
		/// Gets the names of the columns of the mapped table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdGPConfiguracion", "ImprimeEtiquetaSaco", "ImprimeEtiquetaRecepcion", "EsSiloUnico", "IntegracionERP", "VersionERPJSON", "TipoRepositorioERP", "UsaMPV", "ServirPedidoExpedido", "MuestraFabricacion", "MuestraExpedicion", "MuestraRecepcion", "IntegracionERPConsumos", "IntegracionERPProduccion", "ExpedicionesStock", "LoteGenerado", "Generado", "UsaHistoricoFormula"};
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Occurs when adding a new instance is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( ! this.SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if ( handler != null )
				{
					handler( this, System.EventArgs.Empty );
				}
			}
		}
	
		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				// The backup is taken only on the first BeginEdit; nested calls while a
				// transaction is open keep the first snapshot, so CancelEdit returns to the state
				// before the outermost edit.
				this.backupData = this.entityData.Clone() as GPConfiguracionEntityData;
				inTxn = true;	
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Swapping the whole record also restores EntityState, because the state lives
				// inside entityData.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row added through binding and then cancelled is taken out of its parent
				// collection, so abandoned new rows do not stay in the list.
				if ( this.bindingIsNew ) 
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove( this as GPConfiguracion );
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if( inTxn )
			{
				this.backupData = null;
				// IsDirty is checked before bindingIsNew is cleared below, so a new row becomes
				// Added only if something was actually edited.
				if ( this.IsDirty ) 
				{
					if ( this.bindingIsNew )
					{
					    this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				} 

				// Cleared on every EndEdit, even when nothing changed, so a later CancelEdit will
				// no longer remove this row from the collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		/// <summary>
		/// Returns the parent collection object.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get{ return parentCollection; }
			// Values of any other type are stored as null, so the entity then belongs to no
			// collection.
			set{ parentCollection = value as TList<GPConfiguracion>; }
		}
		
		private void OnEntityChanged()
		{
			// Collection notifications are held back while an IEditableObject edit is open, so the
			// parent collection is only told about changes made outside such a transaction.
			if ( ! this.SuppressEntityEvents && ! inTxn && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged( this as GPConfiguracion );
			}
		}
		
		/// <summary>
		/// Returns a copy of this instance, registering it in the existing copies.
		/// </summary>
		protected virtual GPConfiguracion Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			GPConfiguracion newCopy = new GPConfiguracion();
			// Registering this instance before copying lets callers that share existingCopies map
			// an object already seen to its copy; a second registration is skipped because
			// Hashtable.Add throws on a duplicate key.
			if ( !existingCopies.Contains(this) ) 
				existingCopies.Add(this,newCopy);
			// Events are off while fields are copied, so the copy raises no ColumnChanging,
			// ColumnChanged or PropertyChanged handlers and does not notify any collection.
			newCopy.SuppressEntityEvents = true;
			
				// Setting IdGPConfiguracion through the property also updates the copy's EntityId
				// key.
				newCopy.IdGPConfiguracion = this.IdGPConfiguracion;
				newCopy.OriginalIdGPConfiguracion = this.OriginalIdGPConfiguracion; 
				newCopy.ImprimeEtiquetaSaco = this.ImprimeEtiquetaSaco;
				newCopy.ImprimeEtiquetaRecepcion = this.ImprimeEtiquetaRecepcion;
				newCopy.EsSiloUnico = this.EsSiloUnico;
				newCopy.IntegracionERP = this.IntegracionERP;
				newCopy.VersionERPJSON = this.VersionERPJSON;
				newCopy.TipoRepositorioERP = this.TipoRepositorioERP;
				newCopy.UsaMPV = this.UsaMPV;
				newCopy.ServirPedidoExpedido = this.ServirPedidoExpedido;
				newCopy.MuestraFabricacion = this.MuestraFabricacion;
				newCopy.MuestraExpedicion = this.MuestraExpedicion;
				newCopy.MuestraRecepcion = this.MuestraRecepcion;
				newCopy.IntegracionERPConsumos = this.IntegracionERPConsumos;
				newCopy.IntegracionERPProduccion = this.IntegracionERPProduccion;
				newCopy.ExpedicionesStock = this.ExpedicionesStock;
				newCopy.LoteGenerado = this.LoteGenerado;
				newCopy.Generado = this.Generado;
				newCopy.UsaHistoricoFormula = this.UsaHistoricoFormula;
			// Custom fields are copied by key name; the values themselves are not cloned here.
			foreach( DictionaryEntry item in this.CustomFields)
				newCopy.SetPropertyValue( item.Key.ToString(), item.Value);

			// State is copied last because each property setter above can move an Unchanged copy
			// to Changed; this line puts back the source's exact state.
			newCopy.EntityState = this.EntityState;	
			newCopy.SuppressEntityEvents = false;		
			return newCopy;
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		public virtual GPConfiguracion Copy()
		{
			return this.Copy(null);
		}
		
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of instance.
		/// </summary>
		/// <param name="existingCopies">Colections of existing copies</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		///<summary>
		/// Makes a copy of the Object.
		///</summary>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null back instead of throwing.
			if(x == null) return null;

			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		///<summary>
		/// Makes a copy of the Object.
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;

			// ICloneableEx is tried first so a shared copy map is passed on; plain ICloneable
			// objects are cloned without it.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy of the .
		///</summary>
		public virtual GPConfiguracion DeepCopy()
		{
			// Unlike Copy, this goes through EntityHelper.Clone.
			return EntityHelper.Clone<GPConfiguracion>(this as GPConfiguracion);
		}

		/// <summary>		
		/// Cancels any changes made to this instance.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();

			entityData = null;

			if ( _originalData != null )
			{
				// Restores a copy rather than the stored snapshot itself, so later edits cannot
				// alter _originalData and a second cancel still returns to the same values.
				entityData = _originalData.Clone() as GPConfiguracionEntityData;
			}
			else
			{
				// With no accepted snapshot, cancelling falls back to a fresh record with default
				// values and EntityState Added, not to the values at construction.
				entityData = new GPConfiguracionEntityData();
			}
		}
		
		/// <summary>		
		/// Accepts all changes and resets the original values.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// Snapshot taken after the base call, so the stored original carries whatever
			// EntityState the base call leaves.
			_originalData = entityData.Clone() as GPConfiguracionEntityData;
		}

		/// <summary>
		/// Returns true if the given column of this <see cref="GPConfiguracion"/> has changed
		/// since it was last persisted.
		/// </summary>
		/// <param name="column">The column for which to check whether it has changed.</param>
		public bool IsPropertyChanged(GPConfiguracionColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case GPConfiguracionColumn.IdGPConfiguracion:
					// _originalData is only set by AcceptChanges, so before the first
					// AcceptChanges the entity counts as changed.
					return entityData.IdGPConfiguracion != _originalData.IdGPConfiguracion;
				case GPConfiguracionColumn.ImprimeEtiquetaSaco:
					return entityData.ImprimeEtiquetaSaco != _originalData.ImprimeEtiquetaSaco;
				case GPConfiguracionColumn.ImprimeEtiquetaRecepcion:
					return entityData.ImprimeEtiquetaRecepcion != _originalData.ImprimeEtiquetaRecepcion;
				case GPConfiguracionColumn.EsSiloUnico:
					return entityData.EsSiloUnico != _originalData.EsSiloUnico;
				case GPConfiguracionColumn.IntegracionERP:
					return entityData.IntegracionERP != _originalData.IntegracionERP;
				case GPConfiguracionColumn.VersionERPJSON:
					return entityData.VersionERPJSON != _originalData.VersionERPJSON;
				case GPConfiguracionColumn.TipoRepositorioERP:
					return entityData.TipoRepositorioERP != _originalData.TipoRepositorioERP;
				case GPConfiguracionColumn.UsaMPV:
					return entityData.UsaMPV != _originalData.UsaMPV;
				case GPConfiguracionColumn.ServirPedidoExpedido:
					return entityData.ServirPedidoExpedido != _originalData.ServirPedidoExpedido;
				case GPConfiguracionColumn.MuestraFabricacion:
					return entityData.MuestraFabricacion != _originalData.MuestraFabricacion;
				case GPConfiguracionColumn.MuestraExpedicion:
					return entityData.MuestraExpedicion != _originalData.MuestraExpedicion;
				case GPConfiguracionColumn.MuestraRecepcion:
					return entityData.MuestraRecepcion != _originalData.MuestraRecepcion;
				case GPConfiguracionColumn.IntegracionERPConsumos:
					return entityData.IntegracionERPConsumos != _originalData.IntegracionERPConsumos;
				case GPConfiguracionColumn.IntegracionERPProduccion:
					return entityData.IntegracionERPProduccion != _originalData.IntegracionERPProduccion;
				case GPConfiguracionColumn.ExpedicionesStock:
					return entityData.ExpedicionesStock != _originalData.ExpedicionesStock;
				case GPConfiguracionColumn.LoteGenerado:
					return entityData.LoteGenerado != _originalData.LoteGenerado;
				case GPConfiguracionColumn.Generado:
					return entityData.Generado != _originalData.Generado;
				case GPConfiguracionColumn.UsaHistoricoFormula:
					return entityData.UsaHistoricoFormula != _originalData.UsaHistoricoFormula;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if this <see cref="GPConfiguracion"/> has changed.
		/// since it was last persisted.
		/// </summary>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, until AcceptChanges sets _originalData the entity counts
			// as changed.
			bool hasChanged = false;
			if (_originalData == null)
				return true;

			hasChanged = hasChanged || ( entityData.IdGPConfiguracion != _originalData.IdGPConfiguracion );
			hasChanged = hasChanged || ( entityData.ImprimeEtiquetaSaco != _originalData.ImprimeEtiquetaSaco );
			hasChanged = hasChanged || ( entityData.ImprimeEtiquetaRecepcion != _originalData.ImprimeEtiquetaRecepcion );
			hasChanged = hasChanged || ( entityData.EsSiloUnico != _originalData.EsSiloUnico );
			hasChanged = hasChanged || ( entityData.IntegracionERP != _originalData.IntegracionERP );
			hasChanged = hasChanged || ( entityData.VersionERPJSON != _originalData.VersionERPJSON );
			hasChanged = hasChanged || ( entityData.TipoRepositorioERP != _originalData.TipoRepositorioERP );
			hasChanged = hasChanged || ( entityData.UsaMPV != _originalData.UsaMPV );
			hasChanged = hasChanged || ( entityData.ServirPedidoExpedido != _originalData.ServirPedidoExpedido );
			hasChanged = hasChanged || ( entityData.MuestraFabricacion != _originalData.MuestraFabricacion );
			hasChanged = hasChanged || ( entityData.MuestraExpedicion != _originalData.MuestraExpedicion );
			hasChanged = hasChanged || ( entityData.MuestraRecepcion != _originalData.MuestraRecepcion );
			hasChanged = hasChanged || ( entityData.IntegracionERPConsumos != _originalData.IntegracionERPConsumos );
			hasChanged = hasChanged || ( entityData.IntegracionERPProduccion != _originalData.IntegracionERPProduccion );
			hasChanged = hasChanged || ( entityData.ExpedicionesStock != _originalData.ExpedicionesStock );
			hasChanged = hasChanged || ( entityData.LoteGenerado != _originalData.LoteGenerado );
			hasChanged = hasChanged || ( entityData.Generado != _originalData.Generado );
			hasChanged = hasChanged || ( entityData.UsaHistoricoFormula != _originalData.UsaHistoricoFormula );
			return hasChanged;
		}
		
		/// <summary>
		/// Gets the original entity with the original data.
		/// </summary>
		public GPConfiguracion GetOriginalEntity()
		{
			if( _originalData != null )
				return CreateGPConfiguracion(_originalData.IdGPConfiguracion, _originalData.ImprimeEtiquetaSaco, _originalData.ImprimeEtiquetaRecepcion, _originalData.EsSiloUnico, _originalData.IntegracionERP, _originalData.VersionERPJSON, _originalData.TipoRepositorioERP, _originalData.UsaMPV, _originalData.ServirPedidoExpedido, _originalData.MuestraFabricacion, _originalData.MuestraExpedicion, _originalData.MuestraRecepcion, _originalData.IntegracionERPConsumos, _originalData.IntegracionERPProduccion, _originalData.ExpedicionesStock, _originalData.LoteGenerado, _originalData.Generado, _originalData.UsaHistoricoFormula);
			
			// With no accepted snapshot, the current values are returned as a copy instead of the
			// original ones.
			return (GPConfiguracion)this.Clone();
		}

		/// <summary>Determines whether the specified <see cref="System.Object"/> is equal to this instance.</summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare unequal instead of throwing.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is GPConfiguracionBase)
				return ValueEquals(this, (GPConfiguracionBase)Object1);
			else
				return false;
		}
   
		/// <summary>Serves as a hash function for a particular type. <see cref="Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table, whereas <see cref="Equals"/> is used to determine equality of two objects.</summary>
		/// <returns>A hash code for the current <see cref="GPConfiguracionBase"/>.</returns>
		public override int GetHashCode()
		{
			// Nullable members hash their text form and null hashes as the empty string, so a null
			// value and an empty LoteGenerado give the same hash, as for VersionERPJSON and
			// TipoRepositorioERP.
			return	IdGPConfiguracion.GetHashCode() ^ ImprimeEtiquetaSaco.GetHashCode() ^ ImprimeEtiquetaRecepcion.GetHashCode() ^ EsSiloUnico.GetHashCode() ^ IntegracionERP.GetHashCode() ^ (VersionERPJSON == null? string.Empty.GetHashCode() : VersionERPJSON.ToString().GetHashCode()) ^ (TipoRepositorioERP == null? string.Empty.GetHashCode() : TipoRepositorioERP.ToString().GetHashCode()) ^ UsaMPV.GetHashCode() ^ ServirPedidoExpedido.GetHashCode() ^ (MuestraFabricacion == null? string.Empty.GetHashCode() : MuestraFabricacion.ToString().GetHashCode()) ^ (MuestraExpedicion == null? string.Empty.GetHashCode() : MuestraExpedicion.ToString().GetHashCode()) ^ (MuestraRecepcion == null? string.Empty.GetHashCode() : MuestraRecepcion.ToString().GetHashCode()) ^ IntegracionERPConsumos.GetHashCode() ^ (IntegracionERPProduccion == null? string.Empty.GetHashCode() : IntegracionERPProduccion.ToString().GetHashCode()) ^ (ExpedicionesStock == null? string.Empty.GetHashCode() : ExpedicionesStock.ToString().GetHashCode()) ^ (LoteGenerado == null? string.Empty.GetHashCode() : LoteGenerado.ToString().GetHashCode()) ^ Generado.GetHashCode() ^ (UsaHistoricoFormula == null? string.Empty.GetHashCode() : UsaHistoricoFormula.ToString().GetHashCode());
		}

		/// <summary>
		/// Determines whether the specified <see cref="GPConfiguracionBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="GPConfiguracionBase"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="GPConfiguracionBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(GPConfiguracionBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject );
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="GPConfiguracionBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="GPConfiguracionBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="GPConfiguracionBase"/> to compare. </param>
		/// <returns>
		/// 	<c>true</c> if Object1 is equal to Object2; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(GPConfiguracionBase Object1, GPConfiguracionBase Object2)
		{
			if (Object1 == null || Object2 == null)
			{ 
				// Casting to object avoids calling any overloaded equality operator; two nulls are
				// equal, one null is not.
				if ((object)Object1 == null && (object)Object2 == null)
					return true;
				else
					return false;
			}
			
			// Every field is compared and no check returns early, so the method always goes
			// through all columns.
			bool equal = true;
			
		if (Object1.IdGPConfiguracion != Object2.IdGPConfiguracion)
				equal = false;

		if (Object1.ImprimeEtiquetaSaco != Object2.ImprimeEtiquetaSaco)
				equal = false;

		if (Object1.ImprimeEtiquetaRecepcion != Object2.ImprimeEtiquetaRecepcion)
				equal = false;

		if (Object1.EsSiloUnico != Object2.EsSiloUnico)
				equal = false;

		if (Object1.IntegracionERP != Object2.IntegracionERP)
				equal = false;

		if (Object1.VersionERPJSON != Object2.VersionERPJSON)
				equal = false;

		if (Object1.TipoRepositorioERP != Object2.TipoRepositorioERP)
				equal = false;

		if (Object1.UsaMPV != Object2.UsaMPV)
				equal = false;

		if (Object1.ServirPedidoExpedido != Object2.ServirPedidoExpedido)
				equal = false;

		// Both values set: compared by value. Exactly one set: unequal. Both null: equal. The same
		// rule holds for each nullable column below.
		if (Object1.MuestraFabricacion != null && Object2.MuestraFabricacion != null)
		{ 
			if (Object1.MuestraFabricacion != Object2.MuestraFabricacion)
				equal = false;
		}
		else if((Object1.MuestraFabricacion != null && Object2.MuestraFabricacion == null)
			|| (Object1.MuestraFabricacion == null && Object2.MuestraFabricacion != null))
		{
			equal = false;
		}

		if (Object1.MuestraExpedicion != null && Object2.MuestraExpedicion != null)
		{ 
			if (Object1.MuestraExpedicion != Object2.MuestraExpedicion)
				equal = false;
		}
		else if((Object1.MuestraExpedicion != null && Object2.MuestraExpedicion == null)
			|| (Object1.MuestraExpedicion == null && Object2.MuestraExpedicion != null))
		{
			equal = false;
		}

		if (Object1.MuestraRecepcion != null && Object2.MuestraRecepcion != null)
		{ 
			if (Object1.MuestraRecepcion != Object2.MuestraRecepcion)
				equal = false;
		}
		else if((Object1.MuestraRecepcion != null && Object2.MuestraRecepcion == null)
			|| (Object1.MuestraRecepcion == null && Object2.MuestraRecepcion != null))
		{
			equal = false;
		}

		if (Object1.IntegracionERPConsumos != Object2.IntegracionERPConsumos)
				equal = false;

		if (Object1.IntegracionERPProduccion != null && Object2.IntegracionERPProduccion != null)
		{ 
			if (Object1.IntegracionERPProduccion != Object2.IntegracionERPProduccion)
				equal = false;
		}
		else if((Object1.IntegracionERPProduccion != null && Object2.IntegracionERPProduccion == null)
			|| (Object1.IntegracionERPProduccion == null && Object2.IntegracionERPProduccion != null))
		{
			equal = false;
		}

		if (Object1.ExpedicionesStock != null && Object2.ExpedicionesStock != null)
		{ 
			if (Object1.ExpedicionesStock != Object2.ExpedicionesStock)
				equal = false;
		}
		else if((Object1.ExpedicionesStock != null && Object2.ExpedicionesStock == null)
			|| (Object1.ExpedicionesStock == null && Object2.ExpedicionesStock != null))
		{
			equal = false;
		}

			if (Object1.LoteGenerado != null && Object2.LoteGenerado != null)
		{ 
			if (Object1.LoteGenerado != Object2.LoteGenerado)
				equal = false;
		}
		else if((Object1.LoteGenerado != null && Object2.LoteGenerado == null)
			|| (Object1.LoteGenerado == null && Object2.LoteGenerado != null))
		{
			equal = false;
		}

		if (Object1.Generado != Object2.Generado)
				equal = false;

		if (Object1.UsaHistoricoFormula != null && Object2.UsaHistoricoFormula != null)
		{ 
			if (Object1.UsaHistoricoFormula != Object2.UsaHistoricoFormula)
				equal = false;
		}
		else if((Object1.UsaHistoricoFormula != null && Object2.UsaHistoricoFormula == null)
			|| (Object1.UsaHistoricoFormula == null && Object2.UsaHistoricoFormula != null))
		{
			equal = false;
		}

			return equal;
		}
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// The ISite associated with the Component.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get {  return _site; }
			set {  _site = value; }
		}
		#endregion
		
		#region IDisposable Members
		/// <summary>
		/// An event to let others know when this instance is being disposed of.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Call this method to release the resources used by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// remove this instance from the parent collection
			this.parentCollection = null;
			
			// parentCollection was cleared just before, so Disposed handlers run after this entity
			// has left its collection.
			Dispose(true);
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Releases unmanaged and optionally managed resources.
		/// </summary>
		/// <param name="disposing">
		/// When disposing is true, it disposes all managed resources as well as 
		/// unmanaged resources; When disposing is false, it disposes only 
		/// unmanaged resources. </param>
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// The delegate is read into a local first so a handler that unsubscribes while the
				// event is being raised cannot cause a null call.
				System.EventHandler handler = this.Disposed;
				if ( handler != null ) handler( this, System.EventArgs.Empty );
			}
		}
		#endregion
		
		#region Entity Implementation

		/// <summary>
		/// Gets or sets the primary key of the entity.
		/// </summary>
		[XmlIgnore]
		public virtual GPConfiguracionKey EntityId
		{
			get
			{
				// Created lazily with a reference back to this entity, so the key always belongs
				// to the instance that built it.
				if ( _entityId == null )
				{
				   _entityId = new GPConfiguracionKey(this);
				}
				return _entityId; 
			}
			set
			{
				// Any key assigned here is pointed at this entity, so it no longer refers to the
				// entity it came from.
				if ( value != null ) value.Entity = this;
				_entityId = value; 
			}
		}
		
		/// <summary>
		///  The Entity State for this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// State is stored in entityData, so swapping or cloning the record swaps the state
			// with it.
			get{ return entityData.EntityState; }

			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{ 
				if(this.entityTrackingKey==null)
					this.entityTrackingKey=new StringBuilder("GPConfiguracion").Append("|").Append( this.IdGPConfiguracion.ToString()).ToString();	
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key cannot be cleared back to lazy
				// rebuilding through this setter.
				if(value != null)
					this.entityTrackingKey=value;
			}
		}
				
		/// <summary>
		/// Returns a <see cref="String" /> that represents the current <see cref="Object" />.
		/// </summary>
		/// <returns>
		/// A <see cref="String" /> that represents the current <see cref="Object" />.
		/// </returns>
		public override string ToString()
		{
			// Placeholder 18 is the newline and 19 the runtime type; nullable values print as
			// empty text when null.
			return string.Format( CultureInfo.InvariantCulture,
	   	   @"{19}{18}- IdGPConfiguracion: {0}{18}- ImprimeEtiquetaSaco: {1}{18}- ImprimeEtiquetaRecepcion: {2}{18}- EsSiloUnico: {3}{18}- IntegracionERP: {4}{18}- VersionERPJSON: {5}{18}- TipoRepositorioERP: {6}{18}- UsaMPV: {7}{18}- ServirPedidoExpedido: {8}{18}- MuestraFabricacion: {9}{18}- MuestraExpedicion: {10}{18}- MuestraRecepcion: {11}{18}- IntegracionERPConsumos: {12}{18}- IntegracionERPProduccion: {13}{18}- ExpedicionesStock: {14}{18}- LoteGenerado: {15}{18}- Generado: {16}{18}- UsaHistoricoFormula: {17}{18}",
			IdGPConfiguracion, ImprimeEtiquetaSaco, ImprimeEtiquetaRecepcion, EsSiloUnico, IntegracionERP, VersionERPJSON, TipoRepositorioERP, UsaMPV, ServirPedidoExpedido, MuestraFabricacion == null? string.Empty: MuestraFabricacion.ToString(), MuestraExpedicion == null? string.Empty: MuestraExpedicion.ToString(), MuestraRecepcion == null? string.Empty: MuestraRecepcion.ToString(), IntegracionERPConsumos, IntegracionERPProduccion == null? string.Empty: IntegracionERPProduccion.ToString(), ExpedicionesStock == null? string.Empty: ExpedicionesStock.ToString(), LoteGenerado == null? string.Empty: LoteGenerado.ToString(), Generado, UsaHistoricoFormula == null? string.Empty: UsaHistoricoFormula.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion

		#region Events Trigger

		/// <summary>
		/// Raises the GPConfiguracionEvent.ColumnChanging event for the specified column.
		/// </summary>
		/// <param name="column">The column to raise the event for.</param>
		public virtual void OnColumnChanging(GPConfiguracionColumn column)
		{
			// Passes null as the value, so handlers receive no old value from this overload.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the GPConfiguracionEvent.ColumnChanged event for the specified column.
		/// </summary>
		/// <param name="column">The column to raise the event for.</param>
		public virtual void OnColumnChanged(GPConfiguracionColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the GPConfiguracionEvent.ColumnChanging event for the specified column.
		/// </summary>
		/// <param name="column">The column to raise the event for.</param>
		/// <param name="value">The column value to pass in the event arg.</param>
		public virtual void OnColumnChanging(GPConfiguracionColumn column, object value)
		{
			// Checked per call, so Copy can silence events by toggling SuppressEntityEvents.
			if ( ! this.SuppressEntityEvents )
			{
				GPConfiguracionEventHandler handler = this.ColumnChanging;
				
				if ( handler != null )
				{
					handler(this, new GPConfiguracionEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the GPConfiguracionEvent.ColumnChanged event for the specified column.
		/// </summary>
		/// <param name="column">The column to raise the event for.</param>
		/// <param name="value">The column value to pass in the event arg.</param>
		public virtual void OnColumnChanged(GPConfiguracionColumn column, object value)
		{
			if ( ! this.SuppressEntityEvents )
			{
				GPConfiguracionEventHandler handler = this.ColumnChanged;
				
				if ( handler != null ) 
				{
					handler( this, new GPConfiguracionEventArgs( column, value ) );
				}
				
				// The parent collection is only notified when events are not suppressed, and
				// OnEntityChanged then also skips it while an edit transaction is open.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#region Property Containers
		/// <summary>
		/// Gets the original data.
		/// </summary>
		[Browsable(false)]
		public GPConfiguracionEntityData OriginalData 
		{
			get { return _originalData; } 
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		/// This class is the data structure for the GPConfiguracion type.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPConfiguracionEntityData : System.ICloneable, ICloneableEx
		{
			///<summary>
			/// Current EntityState for this instance.
			///</summary>
			[XmlIgnore, Browsable(false)] 
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			
			/// <summary>
			/// A new record starts as Added, so a fresh entity is treated as an insert until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// IdGPConfiguracion : 
			/// </summary>
			public int IdGPConfiguracion = 0;
			/// <summary>
			/// Original IdGPConfiguracion : 
			/// </summary>
			public int OriginalIdGPConfiguracion = 0;
			/// <summary>
			/// ImprimeEtiquetaSaco : 
			/// </summary>
			public bool ImprimeEtiquetaSaco = false;
			/// <summary>
			/// ImprimeEtiquetaRecepcion : 
			/// </summary>
			public bool ImprimeEtiquetaRecepcion = false;
			/// <summary>
			/// EsSiloUnico : 
			/// </summary>
			public bool EsSiloUnico = false;
			/// <summary>
			/// IntegracionERP : 
			/// </summary>
			public bool IntegracionERP = false;
			/// <summary>
			/// VersionERPJSON : 
			/// </summary>
			public string VersionERPJSON = string.Empty;
			/// <summary>
			/// TipoRepositorioERP : 
			/// </summary>
			public string TipoRepositorioERP = string.Empty;
			/// <summary>
			/// UsaMPV : 
			/// </summary>
			public bool UsaMPV = false;
			/// <summary>
			/// ServirPedidoExpedido : 
			/// </summary>
			public bool ServirPedidoExpedido = false;
			/// <summary>
			/// MuestraFabricacion : 
			/// </summary>
			public bool? MuestraFabricacion = null;
			/// <summary>
			/// MuestraExpedicion : 
			/// </summary>
			public bool? MuestraExpedicion = null;
			/// <summary>
			/// MuestraRecepcion : 
			/// </summary>
			public bool? MuestraRecepcion = null;
			/// <summary>
			/// IntegracionERPConsumos : 
			/// </summary>
			public bool IntegracionERPConsumos = false;
			/// <summary>
			/// IntegracionERPProduccion : 
			/// </summary>
			public int? IntegracionERPProduccion = null;
			/// <summary>
			/// ExpedicionesStock : 
			/// </summary>
			public int? ExpedicionesStock = null;
			/// <summary>
			/// LoteGenerado : 
			/// </summary>
			public string LoteGenerado = null;
			/// <summary>
			/// Generado : 
			/// </summary>
			public int Generado = 0;
			/// <summary>
			/// UsaHistoricoFormula : 
			/// </summary>
			public bool? UsaHistoricoFormula = null;

			/// <summary>
			/// Initializes a new instance of the GPConfiguracionEntityData class.
			/// </summary>
			public GPConfiguracionEntityData()
			{
			}
			
			/// <summary>
			/// Makes a copy of this object.
			/// </summary>
			public object Clone()
			{
				// Member-wise copy; strings are immutable, so sharing them keeps the copies
				// independent.
				GPConfiguracionEntityData _tmp = new GPConfiguracionEntityData();
				 _tmp.IdGPConfiguracion = this.IdGPConfiguracion;
				 _tmp.OriginalIdGPConfiguracion = this.OriginalIdGPConfiguracion;
				 _tmp.ImprimeEtiquetaSaco = this.ImprimeEtiquetaSaco;
				 _tmp.ImprimeEtiquetaRecepcion = this.ImprimeEtiquetaRecepcion;
				 _tmp.EsSiloUnico = this.EsSiloUnico;
				 _tmp.IntegracionERP = this.IntegracionERP;
				 _tmp.VersionERPJSON = this.VersionERPJSON;
				 _tmp.TipoRepositorioERP = this.TipoRepositorioERP;
				 _tmp.UsaMPV = this.UsaMPV;
				 _tmp.ServirPedidoExpedido = this.ServirPedidoExpedido;
				 _tmp.MuestraFabricacion = this.MuestraFabricacion;
				 _tmp.MuestraExpedicion = this.MuestraExpedicion;
				 _tmp.MuestraRecepcion = this.MuestraRecepcion;
				 _tmp.IntegracionERPConsumos = this.IntegracionERPConsumos;
				 _tmp.IntegracionERPProduccion = this.IntegracionERPProduccion;
				 _tmp.ExpedicionesStock = this.ExpedicionesStock;
				 _tmp.LoteGenerado = this.LoteGenerado;
				 _tmp.Generado = this.Generado;
				 _tmp.UsaHistoricoFormula = this.UsaHistoricoFormula;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Makes a copy of this object.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// existingCopies is not used after this; the copy is the same as the one from
				// Clone().
				if ( existingCopies == null )
				{
					existingCopies = new Hashtable();
				}
				GPConfiguracionEntityData _tmp = new GPConfiguracionEntityData();
				 _tmp.IdGPConfiguracion = this.IdGPConfiguracion;
				 _tmp.OriginalIdGPConfiguracion = this.OriginalIdGPConfiguracion;
				 _tmp.ImprimeEtiquetaSaco = this.ImprimeEtiquetaSaco;
				 _tmp.ImprimeEtiquetaRecepcion = this.ImprimeEtiquetaRecepcion;
				 _tmp.EsSiloUnico = this.EsSiloUnico;
				 _tmp.IntegracionERP = this.IntegracionERP;
				 _tmp.VersionERPJSON = this.VersionERPJSON;
				 _tmp.TipoRepositorioERP = this.TipoRepositorioERP;
				 _tmp.UsaMPV = this.UsaMPV;
				 _tmp.ServirPedidoExpedido = this.ServirPedidoExpedido;
				 _tmp.MuestraFabricacion = this.MuestraFabricacion;
				 _tmp.MuestraExpedicion = this.MuestraExpedicion;
				 _tmp.MuestraRecepcion = this.MuestraRecepcion;
				 _tmp.IntegracionERPConsumos = this.IntegracionERPConsumos;
				 _tmp.IntegracionERPProduccion = this.IntegracionERPProduccion;
				 _tmp.ExpedicionesStock = this.ExpedicionesStock;
				 _tmp.LoteGenerado = this.LoteGenerado;
				 _tmp.Generado = this.Generado;
				 _tmp.UsaHistoricoFormula = this.UsaHistoricoFormula;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	}
}
