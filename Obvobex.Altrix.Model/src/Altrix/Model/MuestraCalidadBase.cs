using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		This class represent the base class of the <see cref="MuestraCalidad"/> class.
	/// </summary> 
	/// <remarks>
	/// This is a base class for which the <see cref="MuestraCalidad"/> class extends. Developers must never 
	///	have to directly reference this class in their code.
	///	<para>Any functionality common to all entities are defined in this class. Most of the methods and
	///	properties in this class are Entity specific.</para> 
	///	<para>The key design philoshopy when defining methods for this class is to 
	///	declare virtual any method that must support the override/virtual/base 
	///	pattern.</para> 
	/// </remarks>
	[CLSCompliant(true)]
	[Serializable()]	
	public abstract class MuestraCalidadBase : EntityBase, IMuestraCalidad, IEntityId<MuestraCalidadKey>
	{
		#region Variable Declarations
		/// <summary>
		/// Hold the entity data.
		/// </summary>
		private MuestraCalidadEntityData entityData;
		/// <summary>
		/// Hold the original data for this entity.
		/// </summary>
		private MuestraCalidadEntityData _originalData;
		/// <summary>
		/// Hold the data backup.
		/// </summary>
		private MuestraCalidadEntityData backupData;
		/// <summary>
		/// Unique identifier used by the entity tracking service to uniquely track this entity.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// This is the parent collection this entity might be associated.
		/// </summary>
		[NonSerialized()]
		private TList<MuestraCalidad> parentCollection;
		/// <summary>
		/// Created on first read of EntityId and tied to this instance. The IdMuestraCC setter
		/// keeps it up to date.
		/// </summary>
		private MuestraCalidadKey _entityId;
		#endregion Variable Declarations
	
		#region Static Validation / AfterAddValidationRules method support
		/// <summary>
		/// Occurs after the validation rules have been added for this entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Static Validation / AfterAddValidationRules method support
			
		#region Lazy Loaded Related Sources
		#endregion Lazy Loaded Related Sources

		#region ColumnChanging event handler
		/// <summary>
		/// Occurs when a specific column value is about to change.
		/// </summary>
		[field:NonSerialized()]
		public event MuestraCalidadEventHandler ColumnChanging;
		#endregion

		#region ColumnChanged event handler
		/// <summary>
		/// Occurs after a specific column value has been changed.
		/// </summary>
		[field:NonSerialized()]
		public event MuestraCalidadEventHandler ColumnChanged;
		#endregion
		
		#region Transaction Variables
		/// <summary>
		/// Transaction indicator.
		/// </summary>
		private bool inTxn = false;
		#endregion
			
		#region Site Member Implementation
		/// <summary>
		/// Used to support server-side control containment
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the MuestraCalidadBase class.
		/// </summary>
		public MuestraCalidadBase()
		{
			// The data object starts in the Added state, so a new entity is treated as an insert
			// until AcceptChanges is called.
			this.entityData = new MuestraCalidadEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the MuestraCalidadBase class.
		/// </summary>
		public MuestraCalidadBase(System.Int64 _idMuestraCC, System.String _nombre, System.DateTime? _fechaHoraMuestreo, System.DateTime? _fechaMuestroteca, System.String _idTomadorMuestra, System.String _idUsuarioMuestroteca, System.Int32? _idNode, System.String _idArticulo, System.String _idLote, System.Int32? _idTipoMuestraCC, System.String _observacionesMuestra, System.Int64? _idSysEmpresa, System.Int32? _idTabla, System.String _idDocumento, System.String _tipoDocumento, System.String _resultadosMuestra, System.Int64? _idAlternativo, System.String _contraTipo, System.String _recibidaDe, System.String _idProyecto, System.String _idFabricante, System.Int32? _idMuestra)
		{
			this.entityData = new MuestraCalidadEntityData();
			backupData = null;

			// Values go through the setters, so the ColumnChanging and ColumnChanged events are
			// raised for every non-default argument, even during construction.
			this.IdMuestraCC = _idMuestraCC;
			this.Nombre = _nombre;
			this.FechaHoraMuestreo = _fechaHoraMuestreo;
			this.FechaMuestroteca = _fechaMuestroteca;
			this.IdTomadorMuestra = _idTomadorMuestra;
			this.IdUsuarioMuestroteca = _idUsuarioMuestroteca;
			this.IdNode = _idNode;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.IdTipoMuestraCC = _idTipoMuestraCC;
			this.ObservacionesMuestra = _observacionesMuestra;
			this.IdSysEmpresa = _idSysEmpresa;
			this.IdTabla = _idTabla;
			this.IdDocumento = _idDocumento;
			this.TipoDocumento = _tipoDocumento;
			this.ResultadosMuestra = _resultadosMuestra;
			this.IdAlternativo = _idAlternativo;
			this.ContraTipo = _contraTipo;
			this.RecibidaDe = _recibidaDe;
			this.IdProyecto = _idProyecto;
			this.IdFabricante = _idFabricante;
			this.IdMuestra = _idMuestra;
		}
		#endregion Constructors
		
		#region Factory Methods
		/// <summary>
		/// Factory method to create an instance of <see cref="MuestraCalidad"/>.
		/// </summary>
		/// <returns>A new instance of the <see cref="MuestraCalidad"/> class.</returns>
		public static MuestraCalidad CreateMuestraCalidad(System.Int64 _idMuestraCC, System.String _nombre, System.DateTime? _fechaHoraMuestreo, System.DateTime? _fechaMuestroteca, System.String _idTomadorMuestra, System.String _idUsuarioMuestroteca, System.Int32? _idNode, System.String _idArticulo, System.String _idLote, System.Int32? _idTipoMuestraCC, System.String _observacionesMuestra, System.Int64? _idSysEmpresa, System.Int32? _idTabla, System.String _idDocumento, System.String _tipoDocumento, System.String _resultadosMuestra, System.Int64? _idAlternativo, System.String _contraTipo, System.String _recibidaDe, System.String _idProyecto, System.String _idFabricante, System.Int32? _idMuestra)
		{
			// Built through the setters, so the new object is still in the Added state set by the
			// data object.
			MuestraCalidad newMuestraCalidad = new MuestraCalidad();
			newMuestraCalidad.IdMuestraCC = _idMuestraCC;
			newMuestraCalidad.Nombre = _nombre;
			newMuestraCalidad.FechaHoraMuestreo = _fechaHoraMuestreo;
			newMuestraCalidad.FechaMuestroteca = _fechaMuestroteca;
			newMuestraCalidad.IdTomadorMuestra = _idTomadorMuestra;
			newMuestraCalidad.IdUsuarioMuestroteca = _idUsuarioMuestroteca;
			newMuestraCalidad.IdNode = _idNode;
			newMuestraCalidad.IdArticulo = _idArticulo;
			newMuestraCalidad.IdLote = _idLote;
			newMuestraCalidad.IdTipoMuestraCC = _idTipoMuestraCC;
			newMuestraCalidad.ObservacionesMuestra = _observacionesMuestra;
			newMuestraCalidad.IdSysEmpresa = _idSysEmpresa;
			newMuestraCalidad.IdTabla = _idTabla;
			newMuestraCalidad.IdDocumento = _idDocumento;
			newMuestraCalidad.TipoDocumento = _tipoDocumento;
			newMuestraCalidad.ResultadosMuestra = _resultadosMuestra;
			newMuestraCalidad.IdAlternativo = _idAlternativo;
			newMuestraCalidad.ContraTipo = _contraTipo;
			newMuestraCalidad.RecibidaDe = _recibidaDe;
			newMuestraCalidad.IdProyecto = _idProyecto;
			newMuestraCalidad.IdFabricante = _idFabricante;
			newMuestraCalidad.IdMuestra = _idMuestra;
						
			return newMuestraCalidad;
		}
		#endregion Factory Methods

		#region Properties
		#region IdMuestraCC
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdMuestraCC&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		/// </remarks>	
		/// <value>This type is int8.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdMuestraCC
		{
			get { return entityData.IdMuestraCC; }
			set
			{
				// Setting the same value is a no-op: no events fire and EntityState stays as it
				// is. This keeps a round-trip assignment from marking the row dirty.
				if (entityData.IdMuestraCC == value)
					return;

				// The changing event gets the old value and the changed event gets the new one.
				// Both are raised around the store so handlers see the field before and after.
				OnColumnChanging(MuestraCalidadColumn.IdMuestraCC, entityData.IdMuestraCC);
				entityData.IdMuestraCC = value;
				// The key object mirrors the primary key. Reading EntityId here creates it lazily
				// if needed, so it is never out of step with IdMuestraCC after a set.
				this.EntityId.IdMuestraCC = value;
				// Only Unchanged moves to Changed. Added and Deleted rows keep their state, so a
				// new row is still inserted, not updated.
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdMuestraCC, entityData.IdMuestraCC);
				OnPropertyChanged("IdMuestraCC");
			}
		}

		/// <summary>
		/// This property is used when this entity is updateable 
		/// and the property 'IdMuestraCC' has been modified. Returns the original 'IdMuestraCC' value.
		/// </summary>
		/// <value>This type is int8.</value> 
		[Browsable(false)]
		public virtual System.Int64 OriginalIdMuestraCC
		{
			get { return entityData.OriginalIdMuestraCC; }
			set { entityData.OriginalIdMuestraCC = value; }
		}
		#endregion

		#region Nombre
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;Nombre&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;100&quot;.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Nombre
		{
			get { return entityData.Nombre; }
			set
			{
				if (entityData.Nombre == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		#endregion

		#region FechaHoraMuestreo
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;FechaHoraMuestreo&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		/// </remarks>	
		/// <value>This type is datetime.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaHoraMuestreo
		{
			get { return entityData.FechaHoraMuestreo; }
			set
			{
				if (entityData.FechaHoraMuestreo == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.FechaHoraMuestreo, entityData.FechaHoraMuestreo);
				entityData.FechaHoraMuestreo = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.FechaHoraMuestreo, entityData.FechaHoraMuestreo);
				OnPropertyChanged("FechaHoraMuestreo");
			}
		}
		#endregion

		#region FechaMuestroteca
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;FechaMuestroteca&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		/// </remarks>	
		/// <value>This type is datetime.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaMuestroteca
		{
			get { return entityData.FechaMuestroteca; }
			set
			{
				if (entityData.FechaMuestroteca == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.FechaMuestroteca, entityData.FechaMuestroteca);
				entityData.FechaMuestroteca = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.FechaMuestroteca, entityData.FechaMuestroteca);
				OnPropertyChanged("FechaMuestroteca");
			}
		}
		#endregion

		#region IdTomadorMuestra
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdTomadorMuestra&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;50&quot;.
		///		</para>
		///		<para>
		///		Foreign key.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdTomadorMuestra
		{
			get { return entityData.IdTomadorMuestra; }
			set
			{
				if (entityData.IdTomadorMuestra == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdTomadorMuestra, entityData.IdTomadorMuestra);
				entityData.IdTomadorMuestra = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdTomadorMuestra, entityData.IdTomadorMuestra);
				OnPropertyChanged("IdTomadorMuestra");
			}
		}
		#endregion

		#region IdUsuarioMuestroteca
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdUsuarioMuestroteca&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;50&quot;.
		///		</para>
		///		<para>
		///		Foreign key.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUsuarioMuestroteca
		{
			get { return entityData.IdUsuarioMuestroteca; }
			set
			{
				if (entityData.IdUsuarioMuestroteca == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdUsuarioMuestroteca, entityData.IdUsuarioMuestroteca);
				entityData.IdUsuarioMuestroteca = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdUsuarioMuestroteca, entityData.IdUsuarioMuestroteca);
				OnPropertyChanged("IdUsuarioMuestroteca");
			}
		}
		#endregion

		#region IdNode
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdNode&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Foreign key.
		///		</para>
		/// </remarks>	
		/// <value>This type is int4.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdNode
		{
			get { return entityData.IdNode; }
			set
			{
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		#endregion

		#region IdArticulo
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdArticulo&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;20&quot;.
		///		</para>
		///		<para>
		///		Foreign key, nullable.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				if (entityData.IdArticulo == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		#endregion

		#region IdLote
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdLote&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;30&quot;.
		///		</para>
		///		<para>
		///		Foreign key, nullable.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdLote
		{
			get { return entityData.IdLote; }
			set
			{
				if (entityData.IdLote == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		#endregion

		#region IdTipoMuestraCC
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdTipoMuestraCC&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Foreign key.
		///		</para>
		/// </remarks>	
		/// <value>This type is int4.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdTipoMuestraCC
		{
			get { return entityData.IdTipoMuestraCC; }
			set
			{
				if (entityData.IdTipoMuestraCC == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdTipoMuestraCC, entityData.IdTipoMuestraCC);
				entityData.IdTipoMuestraCC = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdTipoMuestraCC, entityData.IdTipoMuestraCC);
				OnPropertyChanged("IdTipoMuestraCC");
			}
		}
		#endregion

		#region ObservacionesMuestra
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;ObservacionesMuestra&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;1024&quot;.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesMuestra
		{
			get { return entityData.ObservacionesMuestra; }
			set
			{
				if (entityData.ObservacionesMuestra == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.ObservacionesMuestra, entityData.ObservacionesMuestra);
				entityData.ObservacionesMuestra = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.ObservacionesMuestra, entityData.ObservacionesMuestra);
				OnPropertyChanged("ObservacionesMuestra");
			}
		}
		#endregion

		#region IdSysEmpresa
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdSysEmpresa&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Foreign key.
		///		</para>
		/// </remarks>	
		/// <value>This type is int8.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdSysEmpresa
		{
			get { return entityData.IdSysEmpresa; }
			set
			{
				if (entityData.IdSysEmpresa == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		#endregion

		#region IdTabla
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdTabla&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Foreign key.
		///		</para>
		/// </remarks>	
		/// <value>This type is int4.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdTabla
		{
			get { return entityData.IdTabla; }
			set
			{
				if (entityData.IdTabla == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		#endregion

		#region IdDocumento
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdDocumento&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;30&quot;.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdDocumento
		{
			get { return entityData.IdDocumento; }
			set
			{
				if (entityData.IdDocumento == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		#endregion

		#region TipoDocumento
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;TipoDocumento&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;2&quot;.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TipoDocumento
		{
			get { return entityData.TipoDocumento; }
			set
			{
				if (entityData.TipoDocumento == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.TipoDocumento, entityData.TipoDocumento);
				entityData.TipoDocumento = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged("TipoDocumento");
			}
		}
		#endregion

		#region ResultadosMuestra
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;ResultadosMuestra&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;1024&quot;.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ResultadosMuestra
		{
			get { return entityData.ResultadosMuestra; }
			set
			{
				if (entityData.ResultadosMuestra == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.ResultadosMuestra, entityData.ResultadosMuestra);
				entityData.ResultadosMuestra = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.ResultadosMuestra, entityData.ResultadosMuestra);
				OnPropertyChanged("ResultadosMuestra");
			}
		}
		#endregion

		#region IdAlternativo
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdAlternativo&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		/// </remarks>	
		/// <value>This type is int8.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdAlternativo
		{
			get { return entityData.IdAlternativo; }
			set
			{
				if (entityData.IdAlternativo == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdAlternativo, entityData.IdAlternativo);
				entityData.IdAlternativo = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdAlternativo, entityData.IdAlternativo);
				OnPropertyChanged("IdAlternativo");
			}
		}
		#endregion

		#region ContraTipo
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;ContraTipo&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;20&quot;.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ContraTipo
		{
			get { return entityData.ContraTipo; }
			set
			{
				if (entityData.ContraTipo == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.ContraTipo, entityData.ContraTipo);
				entityData.ContraTipo = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.ContraTipo, entityData.ContraTipo);
				OnPropertyChanged("ContraTipo");
			}
		}
		#endregion

		#region RecibidaDe
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;RecibidaDe&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;50&quot;.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String RecibidaDe
		{
			get { return entityData.RecibidaDe; }
			set
			{
				if (entityData.RecibidaDe == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.RecibidaDe, entityData.RecibidaDe);
				entityData.RecibidaDe = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.RecibidaDe, entityData.RecibidaDe);
				OnPropertyChanged("RecibidaDe");
			}
		}
		#endregion

		#region IdProyecto
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdProyecto&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;15&quot;.
		///		</para>
		///		<para>
		///		Foreign key, nullable.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdProyecto
		{
			get { return entityData.IdProyecto; }
			set
			{
				if (entityData.IdProyecto == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}
		#endregion

		#region IdFabricante
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdFabricante&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		///		<para>
		///		Maximum length for this property is &quot;20&quot;.
		///		</para>
		///		<para>
		///		Foreign key, nullable.
		///		</para>
		/// </remarks>	
		/// <value>This type is nvarchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFabricante
		{
			get { return entityData.IdFabricante; }
			set
			{
				if (entityData.IdFabricante == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdFabricante, entityData.IdFabricante);
				entityData.IdFabricante = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdFabricante, entityData.IdFabricante);
				OnPropertyChanged("IdFabricante");
			}
		}
		#endregion

		#region IdMuestra
		/// <remarks> 
		///		<para>
		///		This property is mapped to the &quot;IdMuestra&quot; column in the &quot;[dbo].[MuestraCalidad]&quot; table.
		///		</para>
		/// </remarks>	
		/// <value>This type is int4.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdMuestra
		{
			get { return entityData.IdMuestra; }
			set
			{
				if (entityData.IdMuestra == value)
					return;

				OnColumnChanging(MuestraCalidadColumn.IdMuestra, entityData.IdMuestra);
				entityData.IdMuestra = value;
				if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
				OnColumnChanged(MuestraCalidadColumn.IdMuestra, entityData.IdMuestra);
				OnPropertyChanged("IdMuestra");
			}
		}
		#endregion

		#region Source Properties
		/// <value>This type is <see cref="Articulos"/>.</value> 
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get {return entityData.IdArticuloSource;}
			set {entityData.IdArticuloSource = value;}
		}

		/// <value>This type is <see cref="Empresas"/>.</value> 
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual Empresas IdSysEmpresaSource
		{
			get {return entityData.IdSysEmpresaSource;}
			set {entityData.IdSysEmpresaSource = value;}
		}

		/// <value>This type is <see cref="Muestra"/>.</value> 
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual Muestra IdMuestraSource
		{
			get {return entityData.IdMuestraSource;}
			set {entityData.IdMuestraSource = value;}
		}

		/// <value>This type is <see cref="OrganizacionActivo"/>.</value> 
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get {return entityData.IdNodeSource;}
			set {entityData.IdNodeSource = value;}
		}

		/// <value>This type is <see cref="Proveedor"/>.</value> 
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual Proveedor IdFabricanteSource
		{
			get {return entityData.IdFabricanteSource;}
			set {entityData.IdFabricanteSource = value;}
		}

		/// <value>This type is <see cref="Proyecto"/>.</value> 
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual Proyecto IdProyectoSource
		{
			get {return entityData.IdProyectoSource;}
			set {entityData.IdProyectoSource = value;}
		}

		/// <value>This type is <see cref="Tabla"/>.</value> 
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get {return entityData.IdTablaSource;}
			set {entityData.IdTablaSource = value;}
		}

		/// <value>This type is <see cref="TipoMuestraCC"/>.</value> 
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual TipoMuestraCC IdTipoMuestraCCSource
		{
			get {return entityData.IdTipoMuestraCCSource;}
			set {entityData.IdTipoMuestraCCSource = value;}
		}

		/// <value>This type is <see cref="Usuarios"/>.</value> 
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioMuestrotecaSource
		{
			get {return entityData.IdUsuarioMuestrotecaSource;}
			set {entityData.IdUsuarioMuestrotecaSource = value;}
		}

		/// <value>This type is <see cref="Usuarios"/>.</value> 
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdTomadorMuestraSource
		{
			get {return entityData.IdTomadorMuestraSource;}
			set {entityData.IdTomadorMuestraSource = value;}
		}
		#endregion Source Properties
		#region Children Collections
		/// <summary>
		/// Represents the collection of <see cref="Palet"/> objects for the one to many
		/// relationship FK_Palet_MuestraCalidad.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Palet> PaletCollection
		{
			get { return entityData.PaletCollection; }
			set { entityData.PaletCollection = value; }
		}

		/// <summary>
		/// Represents the collection of <see cref="Analitica"/> objects for the one to many
		/// relationship FK_Analitica_MuestraCC.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Analitica> AnaliticaCollection
		{
			get { return entityData.AnaliticaCollection; }
			set { entityData.AnaliticaCollection = value; }
		}
		#endregion Children Collections
		#endregion Properties

		#region Behavioral Method Overrides

		#region AddValidationRules
		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
            // The limits match the column sizes in the mappings above. A null string is passed to
            // the shared rule, whose handling of null is defined there.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTomadorMuestra", "Id Tomador Muestra", 50));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuarioMuestroteca", "Id Usuario Muestroteca", 50));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesMuestra", "Observaciones Muestra", 1024));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
            // TipoDocumento holds at most 2 characters, so "ABC" fails this rule.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ResultadosMuestra", "Resultados Muestra", 1024));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ContraTipo", "Contra Tipo", 20));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RecibidaDe", "Recibida De", 50));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFabricante", "Id Fabricante", 20));
			// Raised after the built-in rules so subscribers can add more rules for this entity
			// type. The event is static, so one subscription applies to every instance.
			if( AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion AddValidationRules

		#region TableName
		/// <summary>
		/// Gets the name of the corresponding data table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "MuestraCalidad"; }
		}
		#endregion

		#region TableColumns
		/// <summary>
		/// Gets the column names in the corresponding data table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// The order matches the constructor and factory parameters and the column
				// enumeration. Keep it in step when columns are added.
				return new String[]{
					"IdMuestraCC",
					"Nombre",
					"FechaHoraMuestreo",
					"FechaMuestroteca",
					"IdTomadorMuestra",
					"IdUsuarioMuestroteca",
					"IdNode",
					"IdArticulo",
					"IdLote",
					"IdTipoMuestraCC",
					"ObservacionesMuestra",
					"IdSysEmpresa",
					"IdTabla",
					"IdDocumento",
					"TipoDocumento",
					"ResultadosMuestra",
					"IdAlternativo",
					"ContraTipo",
					"RecibidaDe",
					"IdProyecto",
					"IdFabricante",
					"IdMuestra"
				};
			}
		}
		#endregion
	
		#region Delete Methods
		/// <summary>
		/// Occurs when adding this new object is canceled.
		/// </summary>
		[field:NonSerialized()]
		public event MuestraCalidadBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew ()
		{
			// Suppressed events also silence this notification.
			if( !SuppressEntityEvents )
			{
				MuestraCalidadBase.CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
	
		#endregion Behavioral Method Overrides
		
		#region Implement Interfaces
		#region Transaction Support

		/// <summary>
		/// Starts tracking changes in this object so those changes can later be accepted or rejected.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored while an edit is open, so the first snapshot is kept
			// until EndEdit or CancelEdit. Data-binding controls often call BeginEdit more than
			// once on the same row.
			if (!inTxn)
			{
				// The snapshot uses the shallow Clone of the data object: source entities and
				// child lists are cloned through ICloneable and not through the shared
				// existing-copies map.
				backupData = entityData.Clone() as MuestraCalidadEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Rejects changes made since the last call to BeginEdit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The whole data object is swapped back to the snapshot taken in BeginEdit, so
				// every field, source reference and EntityState returns together. Events are not
				// raised for the restored values, so bound listeners see no ColumnChanged for the
				// rollback.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through data binding that is cancelled before its first EndEdit is
				// taken out of its parent collection, so the grid does not keep an empty new row.
				if( bindingIsNew )
				{
					if(parentCollection != null) { parentCollection.Remove((MuestraCalidad)this); }
				}
			}
		}

		/// <summary>
		/// Accepts changes made since the last call to BeginEdit.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;

				// A row that was only entered and left without edits keeps its state. A dirty row
				// that is new to binding becomes Added, and any other dirty Unchanged row becomes
				// Changed.
				if(IsDirty)
				{
					if( bindingIsNew )
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
					if (EntityState == EntityState.Unchanged) { EntityState = EntityState.Changed; }
					}
				}

				// Reset in both branches so a clean new row is not treated as new to binding on
				// its next edit.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

        #region Parent Container Collection
        /// <summary>
        /// Handle to the containing collection
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override object ParentCollection
        {
            get { return parentCollection; }
            // A value that is not a list of this entity type is stored as null and does not throw.
            set { parentCollection = value as TList<MuestraCalidad>; }
        }
        #endregion

        #region OnEntityChanged
		private void OnEntityChanged() 
		{
			// Collection notifications are held back during a binding edit and when events are
			// suppressed, so the parent list sees at most one change per committed edit, not one
			// per keystroke.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
				parentCollection.EntityChanged(this as MuestraCalidad);
		}
		#endregion
		#endregion
	
		#region Object Members
				
			#region Copy Methods

		/// <summary>
		/// Creates a deep copy of the current entity object.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies, to avoid circular references.</param>
		/// <returns>A copy of the entity.</returns>
		protected virtual MuestraCalidad Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			// The new copy is stored before any related object is copied. A cycle back to this
			// entity then finds the copy in the map instead of recursing forever.
			MuestraCalidad copy = new MuestraCalidad();

			// A map shared with an outer copy may already hold this entity. The first mapping is
			// kept and this call still returns its own new copy.
			if( !existingCopies.Contains(this) )
				existingCopies.Add(this, copy);

			// Events are off while fields are set, so the copy raises no ColumnChanged and does
			// not notify a parent collection. The fields are set through the property setters, so
			// each one still moves EntityState. That is why the real state is copied last, just
			// before events are turned back on.
			copy.SuppressEntityEvents = true;
			// The IdMuestraCC setter also writes into EntityId, so the copy's key object follows
			// the copied value.
			copy.IdMuestraCC = this.IdMuestraCC;
			copy.OriginalIdMuestraCC = this.OriginalIdMuestraCC;
			copy.Nombre = this.Nombre;
			copy.FechaHoraMuestreo = this.FechaHoraMuestreo;
			copy.FechaMuestroteca = this.FechaMuestroteca;
			copy.IdTomadorMuestra = this.IdTomadorMuestra;
			copy.IdUsuarioMuestroteca = this.IdUsuarioMuestroteca;
			copy.IdNode = this.IdNode;
			copy.IdArticulo = this.IdArticulo;
			copy.IdLote = this.IdLote;
			copy.IdTipoMuestraCC = this.IdTipoMuestraCC;
			copy.ObservacionesMuestra = this.ObservacionesMuestra;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			copy.IdTabla = this.IdTabla;
			copy.IdDocumento = this.IdDocumento;
			copy.TipoDocumento = this.TipoDocumento;
			copy.ResultadosMuestra = this.ResultadosMuestra;
			copy.IdAlternativo = this.IdAlternativo;
			copy.ContraTipo = this.ContraTipo;
			copy.RecibidaDe = this.RecibidaDe;
			copy.IdProyecto = this.IdProyecto;
			copy.IdFabricante = this.IdFabricante;
			copy.IdMuestra = this.IdMuestra;
			// A related entity that was already copied in this graph is reused, so shared
			// references stay shared in the copy. MakeCopyOf throws NotSupportedException if a
			// related object supports neither cloning interface.
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
				copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
			else
				copy.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
			if (this.IdMuestraSource != null && existingCopies.Contains(this.IdMuestraSource))
				copy.IdMuestraSource = existingCopies[this.IdMuestraSource] as Muestra;
			else
				copy.IdMuestraSource = MakeCopyOf(this.IdMuestraSource, existingCopies) as Muestra;
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			if (this.IdFabricanteSource != null && existingCopies.Contains(this.IdFabricanteSource))
				copy.IdFabricanteSource = existingCopies[this.IdFabricanteSource] as Proveedor;
			else
				copy.IdFabricanteSource = MakeCopyOf(this.IdFabricanteSource, existingCopies) as Proveedor;
			if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			else
				copy.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				copy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
			else
				copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			if (this.IdTipoMuestraCCSource != null && existingCopies.Contains(this.IdTipoMuestraCCSource))
				copy.IdTipoMuestraCCSource = existingCopies[this.IdTipoMuestraCCSource] as TipoMuestraCC;
			else
				copy.IdTipoMuestraCCSource = MakeCopyOf(this.IdTipoMuestraCCSource, existingCopies) as TipoMuestraCC;
			if (this.IdUsuarioMuestrotecaSource != null && existingCopies.Contains(this.IdUsuarioMuestrotecaSource))
				copy.IdUsuarioMuestrotecaSource = existingCopies[this.IdUsuarioMuestrotecaSource] as Usuarios;
			else
				copy.IdUsuarioMuestrotecaSource = MakeCopyOf(this.IdUsuarioMuestrotecaSource, existingCopies) as Usuarios;
			if (this.IdTomadorMuestraSource != null && existingCopies.Contains(this.IdTomadorMuestraSource))
				copy.IdTomadorMuestraSource = existingCopies[this.IdTomadorMuestraSource] as Usuarios;
			else
				copy.IdTomadorMuestraSource = MakeCopyOf(this.IdTomadorMuestraSource, existingCopies) as Usuarios;

			// Custom fields are copied by reference through SetPropertyValue. Only the entity
			// itself is new; the values are not cloned.
			foreach ( DictionaryEntry entry in this.CustomFields )
			{
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
		
			// The child lists go through the same existing-copies map, so children pointing back
			// at this entity get the copy made above.
			copy.PaletCollection = (TList<Palet>)MakeCopyOf(this.PaletCollection, existingCopies);
			copy.AnaliticaCollection = (TList<Analitica>)MakeCopyOf(this.AnaliticaCollection, existingCopies);
			// Set after all setters and child copies so that the per-field setters do not leave
			// the copy marked Changed when the source was, for example, Unchanged or Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a deep copy of the current entity object.
		/// </summary>
		/// <returns>A copy of the entity.</returns>
		public virtual MuestraCalidad Copy()
		{
			return this.Copy((IDictionary)null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity object.
		/// </summary>
		/// <returns>A copy of the entity.</returns>
		public object Clone()
		{
			return this.Copy((IDictionary)null);	
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity object.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies, to avoid circular references.</param>
		/// <returns>A copy of the entity.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);	
		}
		#endregion

        #region static ValueCopy Methods
        
        /// <summary>
        /// Makes a copy of the specified object if it supports the ICloneable interface,
        /// otherwise throws a <see cref="NotSupportedException"/>.
        /// </summary>
        /// <param name="x">The object to copy</param>
        /// <returns>The copy, or null when the object is null.</returns>
        public static object MakeCopyOf(object x)
        {
            // Null passes through as null. Any non-cloneable object throws NotSupportedException
            // instead of being shared by reference.
            if (x == null) { return null; }
            if (x is ICloneable) { return ((ICloneable)x).Clone(); }
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// Makes a copy of the specified object if it supports the ICloneableEx or ICloneable interface,
        /// otherwise throws a <see cref="NotSupportedException"/>.
        /// </summary>
        /// <param name="x">The object to copy</param>
        /// <param name="existingCopies">a dictionary of existing copies.</param>
        /// <returns>The copy, or null when the object is null.</returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            // ICloneableEx is preferred so the existing-copies map travels down the graph. Objects
            // that only support ICloneable are copied without it, and cycles through them are not
            // detected.
            if (x == null) { return null; }
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        #endregion
		
		#region Deep Copy Method

		/// <summary>
		/// Creates a deep copy of the current entity object.
		/// </summary>
		/// <returns>Deep copy of the entity.</returns>
		public virtual MuestraCalidad DeepCopy()
		{
			return EntityHelper.Clone<MuestraCalidad>(this as MuestraCalidad);
		}
		#endregion
		 
		#region CancelChanges Method

		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit runs first to drop any open binding edit and its backup. After that the
			// data always comes from the last accepted snapshot, or from a fresh empty object if
			// AcceptChanges was never called, which also resets EntityState to Added.
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = (MuestraCalidadEntityData)_originalData.Clone();
			}
			else
			{
				entityData = new MuestraCalidadEntityData();
			}
		}
		#endregion
		
		#region AcceptChanges Method

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call so it holds the EntityState set there.
			// IsPropertyChanged and HasDataChanged compare against this snapshot.
			base.AcceptChanges();
			_originalData = null;
			// A clone, not the live object, so later edits to entityData do not change the
			// original values.
			_originalData = (MuestraCalidadEntityData)entityData.Clone();
		}
		#endregion
			
		#region Entity Triggers	
		#endregion
			
		#region IsPropertyChanged Methods
		/// <summary>
		/// Determines whether the specified column value has been changed.
		/// </summary>
		/// <param name="column">The <see cref="MuestraCalidadColumn"/> column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.</returns>
		public bool IsPropertyChanged (MuestraCalidadColumn column)
		{
			// _originalData is only set by AcceptChanges. Before the first call the entity counts
			// as changed.
			if (_originalData == null)
				return true;
			switch ( column )
			{
				case MuestraCalidadColumn.IdMuestraCC:
					return !(entityData.IdMuestraCC == _originalData.IdMuestraCC);
				case MuestraCalidadColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case MuestraCalidadColumn.FechaHoraMuestreo:
					return entityData.FechaHoraMuestreo != _originalData.FechaHoraMuestreo;
				case MuestraCalidadColumn.FechaMuestroteca:
					return entityData.FechaMuestroteca != _originalData.FechaMuestroteca;
				case MuestraCalidadColumn.IdTomadorMuestra:
					return entityData.IdTomadorMuestra != _originalData.IdTomadorMuestra;
				case MuestraCalidadColumn.IdUsuarioMuestroteca:
					return entityData.IdUsuarioMuestroteca != _originalData.IdUsuarioMuestroteca;
				case MuestraCalidadColumn.IdNode:
					return entityData.IdNode != _originalData.IdNode;
				case MuestraCalidadColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case MuestraCalidadColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case MuestraCalidadColumn.IdTipoMuestraCC:
					return entityData.IdTipoMuestraCC != _originalData.IdTipoMuestraCC;
				case MuestraCalidadColumn.ObservacionesMuestra:
					return entityData.ObservacionesMuestra != _originalData.ObservacionesMuestra;
				case MuestraCalidadColumn.IdSysEmpresa:
					return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				case MuestraCalidadColumn.IdTabla:
					return entityData.IdTabla != _originalData.IdTabla;
				case MuestraCalidadColumn.IdDocumento:
					return entityData.IdDocumento != _originalData.IdDocumento;
				case MuestraCalidadColumn.TipoDocumento:
					return entityData.TipoDocumento != _originalData.TipoDocumento;
				case MuestraCalidadColumn.ResultadosMuestra:
					return entityData.ResultadosMuestra != _originalData.ResultadosMuestra;
				case MuestraCalidadColumn.IdAlternativo:
					return entityData.IdAlternativo != _originalData.IdAlternativo;
				case MuestraCalidadColumn.ContraTipo:
					return entityData.ContraTipo != _originalData.ContraTipo;
				case MuestraCalidadColumn.RecibidaDe:
					return entityData.RecibidaDe != _originalData.RecibidaDe;
				case MuestraCalidadColumn.IdProyecto:
					return entityData.IdProyecto != _originalData.IdProyecto;
				case MuestraCalidadColumn.IdFabricante:
					return entityData.IdFabricante != _originalData.IdFabricante;
				case MuestraCalidadColumn.IdMuestra:
					return entityData.IdMuestra != _originalData.IdMuestra;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the <see cref="MuestraCalidad"/> object has been changed.
		/// </summary>
		/// <returns>
		/// <c>true</c> if this instance has changed; otherwise, <c>false</c>.</returns> 
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
			// changed. The chain stops at the first difference.
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || !(entityData.IdMuestraCC == _originalData.IdMuestraCC);
			result = result || entityData.Nombre != _originalData.Nombre;
			result = result || entityData.FechaHoraMuestreo != _originalData.FechaHoraMuestreo;
			result = result || entityData.FechaMuestroteca != _originalData.FechaMuestroteca;
			result = result || entityData.IdTomadorMuestra != _originalData.IdTomadorMuestra;
			result = result || entityData.IdUsuarioMuestroteca != _originalData.IdUsuarioMuestroteca;
			result = result || entityData.IdNode != _originalData.IdNode;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.IdLote != _originalData.IdLote;
			result = result || entityData.IdTipoMuestraCC != _originalData.IdTipoMuestraCC;
			result = result || entityData.ObservacionesMuestra != _originalData.ObservacionesMuestra;
			result = result || entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
			result = result || entityData.IdTabla != _originalData.IdTabla;
			result = result || entityData.IdDocumento != _originalData.IdDocumento;
			result = result || entityData.TipoDocumento != _originalData.TipoDocumento;
			result = result || entityData.ResultadosMuestra != _originalData.ResultadosMuestra;
			result = result || entityData.IdAlternativo != _originalData.IdAlternativo;
			result = result || entityData.ContraTipo != _originalData.ContraTipo;
			result = result || entityData.RecibidaDe != _originalData.RecibidaDe;
			result = result || entityData.IdProyecto != _originalData.IdProyecto;
			result = result || entityData.IdFabricante != _originalData.IdFabricante;
			result = result || entityData.IdMuestra != _originalData.IdMuestra;
			return result;
		}
		#endregion IsPropertyChanged Methods
		
		#region GetOriginalEntity Method

		/// <summary>
		/// Returns the original data for this entity.
		/// </summary>
		/// <returns>The <see cref="MuestraCalidad"/> object contains the original entity data.</returns> 
		public MuestraCalidad GetOriginalEntity()
		{
			// Without an accepted snapshot, a full copy of the current state is returned, and that
			// may already hold unsaved edits. With a snapshot only scalar columns are rebuilt;
			// sources and children are left empty, and the factory leaves the new object with the
			// default state Added.
			if ( _originalData != null )
				return CreateMuestraCalidad(_originalData.IdMuestraCC, _originalData.Nombre, _originalData.FechaHoraMuestreo, _originalData.FechaMuestroteca, _originalData.IdTomadorMuestra, _originalData.IdUsuarioMuestroteca, _originalData.IdNode, _originalData.IdArticulo, _originalData.IdLote, _originalData.IdTipoMuestraCC, _originalData.ObservacionesMuestra, _originalData.IdSysEmpresa, _originalData.IdTabla, _originalData.IdDocumento, _originalData.TipoDocumento, _originalData.ResultadosMuestra, _originalData.IdAlternativo, _originalData.ContraTipo, _originalData.RecibidaDe, _originalData.IdProyecto, _originalData.IdFabricante, _originalData.IdMuestra);
			else
				return (MuestraCalidad)this.Clone();
		}
		#endregion GetOriginalEntity Method

		#region Equals Method

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// <para>
		/// Other objects pulled from the data source that represent the same row should be equal.
		/// Also, the hashcode needs to be equal, since your object may appear in generic collections
		/// which require proper implementations of Equals() and GetHashCode().
		/// </para>
		/// </remarks>
		public override bool Equals(object Object1)
		{		
			// DBNull is excluded so that boxed database nulls never compare equal to an entity.
			// Equality covers every column, not just the key, so two rows with the same
			// IdMuestraCC but different values are not equal.
			if ( Object1 != null && Object1 != DBNull.Value && Object1 is MuestraCalidadBase ) {
				return ValueEquals(this, (MuestraCalidadBase)Object1); }
			else { return false; }
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
        public override int GetHashCode()
        {
			// The hash XORs all column values, so it changes whenever any column changes. An
			// entity used as a key in a hashtable or set must not be edited while it is stored
			// there. Null columns hash as the empty string, so null and "" give the same hash but
			// are still unequal in ValueEquals.
			return (this.IdMuestraCC.GetHashCode() ^ ((this.Nombre == null) ? string.Empty : this.Nombre.ToString()).GetHashCode() ^ ((!this.FechaHoraMuestreo.HasValue) ? string.Empty : this.FechaHoraMuestreo.ToString()).GetHashCode() ^ ((!this.FechaMuestroteca.HasValue) ? string.Empty : this.FechaMuestroteca.ToString()).GetHashCode() ^ ((this.IdTomadorMuestra == null) ? string.Empty : this.IdTomadorMuestra.ToString()).GetHashCode() ^ ((this.IdUsuarioMuestroteca == null) ? string.Empty : this.IdUsuarioMuestroteca.ToString()).GetHashCode() ^ ((!this.IdNode.HasValue) ? string.Empty : this.IdNode.ToString()).GetHashCode() ^ ((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ ((this.IdLote == null) ? string.Empty : this.IdLote.ToString()).GetHashCode() ^ ((!this.IdTipoMuestraCC.HasValue) ? string.Empty : this.IdTipoMuestraCC.ToString()).GetHashCode() ^ ((this.ObservacionesMuestra == null) ? string.Empty : this.ObservacionesMuestra.ToString()).GetHashCode() ^ ((!this.IdSysEmpresa.HasValue) ? string.Empty : this.IdSysEmpresa.ToString()).GetHashCode() ^ ((!this.IdTabla.HasValue) ? string.Empty : this.IdTabla.ToString()).GetHashCode() ^ ((this.IdDocumento == null) ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ ((this.TipoDocumento == null) ? string.Empty : this.TipoDocumento.ToString()).GetHashCode() ^ ((this.ResultadosMuestra == null) ? string.Empty : this.ResultadosMuestra.ToString()).GetHashCode() ^ ((!this.IdAlternativo.HasValue) ? string.Empty : this.IdAlternativo.ToString()).GetHashCode() ^ ((this.ContraTipo == null) ? string.Empty : this.ContraTipo.ToString()).GetHashCode() ^ ((this.RecibidaDe == null) ? string.Empty : this.RecibidaDe.ToString()).GetHashCode() ^ ((this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString()).GetHashCode() ^ ((this.IdFabricante == null) ? string.Empty : this.IdFabricante.ToString()).GetHashCode() ^ ((!this.IdMuestra.HasValue) ? string.Empty : this.IdMuestra.ToString()).GetHashCode());
        }
		
		/// <summary>
		/// Determines whether the specified <see cref="MuestraCalidadBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="MuestraCalidadBase"/> to compare with the current <see cref="MuestraCalidad"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="MuestraCalidad"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(MuestraCalidadBase toObject)
		{
			if ( toObject == null ) { return false; }
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the column values of two <see cref="MuestraCalidad"/> objects.
		/// </summary>
		/// <param name="Object1">The first MuestraCalidad object.</param>
		/// <param name="Object2">The second MuestraCalidad object.</param>
		/// <returns>true if the two MuestraCalidad objects are equal; otherwise false.</returns>
		public static bool ValueEquals(MuestraCalidadBase Object1, MuestraCalidadBase Object2)
		{
			// Two null references are equal and a single null is unequal. After that every column
			// is checked, with null matching only null.
			if ( Object1 == null && Object2 == null) { return true; }
			if ( Object1 == null ^ Object2 == null) { return false; }
			
			bool _equals = true;

			// The loop does not stop early; _equals is only ever cleared, so the result is the AND
			// of all column checks.
			if( !Object1.IdMuestraCC.Equals(Object2.IdMuestraCC) )
				_equals = false;

			if( Object1.Nombre != null && Object2.Nombre != null )
			{
				if ( !Object1.Nombre.Equals(Object2.Nombre) )
				{ _equals = false; }
			}
			else if( Object1.Nombre == null ^ Object2.Nombre == null )
			{
				_equals = false; 
			}

			if ( (Object1.FechaHoraMuestreo != null) && (Object2.FechaHoraMuestreo != null) )
			{
			if ( !Object1.FechaHoraMuestreo.Equals(Object2.FechaHoraMuestreo) )
			{ _equals = false; }
			}
			else if ( (Object1.FechaHoraMuestreo == null) ^ (Object2.FechaHoraMuestreo == null) )
			{
				_equals = false; 
			}

			if ( (Object1.FechaMuestroteca != null) && (Object2.FechaMuestroteca != null) )
			{
			if ( !Object1.FechaMuestroteca.Equals(Object2.FechaMuestroteca) )
			{ _equals = false; }
			}
			else if ( (Object1.FechaMuestroteca == null) ^ (Object2.FechaMuestroteca == null) )
			{
				_equals = false; 
			}

			if( Object1.IdTomadorMuestra != null && Object2.IdTomadorMuestra != null )
			{
				if ( !Object1.IdTomadorMuestra.Equals(Object2.IdTomadorMuestra) )
				{ _equals = false; }
			}
			else if( Object1.IdTomadorMuestra == null ^ Object2.IdTomadorMuestra == null )
			{
				_equals = false; 
			}

			if( Object1.IdUsuarioMuestroteca != null && Object2.IdUsuarioMuestroteca != null )
			{
				if ( !Object1.IdUsuarioMuestroteca.Equals(Object2.IdUsuarioMuestroteca) )
				{ _equals = false; }
			}
			else if( Object1.IdUsuarioMuestroteca == null ^ Object2.IdUsuarioMuestroteca == null )
			{
				_equals = false; 
			}

			if ( (Object1.IdNode != null) && (Object2.IdNode != null) )
			{
			if ( !Object1.IdNode.Equals(Object2.IdNode) )
			{ _equals = false; }
			}
			else if ( (Object1.IdNode == null) ^ (Object2.IdNode == null) )
			{
				_equals = false; 
			}

			if( Object1.IdArticulo != null && Object2.IdArticulo != null )
			{
				if ( !Object1.IdArticulo.Equals(Object2.IdArticulo) )
				{ _equals = false; }
			}
			else if( Object1.IdArticulo == null ^ Object2.IdArticulo == null )
			{
				_equals = false; 
			}

			if( Object1.IdLote != null && Object2.IdLote != null )
			{
				if ( !Object1.IdLote.Equals(Object2.IdLote) )
				{ _equals = false; }
			}
			else if( Object1.IdLote == null ^ Object2.IdLote == null )
			{
				_equals = false; 
			}

			if ( (Object1.IdTipoMuestraCC != null) && (Object2.IdTipoMuestraCC != null) )
			{
			if ( !Object1.IdTipoMuestraCC.Equals(Object2.IdTipoMuestraCC) )
			{ _equals = false; }
			}
			else if ( (Object1.IdTipoMuestraCC == null) ^ (Object2.IdTipoMuestraCC == null) )
			{
				_equals = false; 
			}

			if( Object1.ObservacionesMuestra != null && Object2.ObservacionesMuestra != null )
			{
				if ( !Object1.ObservacionesMuestra.Equals(Object2.ObservacionesMuestra) )
				{ _equals = false; }
			}
			else if( Object1.ObservacionesMuestra == null ^ Object2.ObservacionesMuestra == null )
			{
				_equals = false; 
			}

			if ( (Object1.IdSysEmpresa != null) && (Object2.IdSysEmpresa != null) )
			{
			if ( !Object1.IdSysEmpresa.Equals(Object2.IdSysEmpresa) )
			{ _equals = false; }
			}
			else if ( (Object1.IdSysEmpresa == null) ^ (Object2.IdSysEmpresa == null) )
			{
				_equals = false; 
			}

			if ( (Object1.IdTabla != null) && (Object2.IdTabla != null) )
			{
			if ( !Object1.IdTabla.Equals(Object2.IdTabla) )
			{ _equals = false; }
			}
			else if ( (Object1.IdTabla == null) ^ (Object2.IdTabla == null) )
			{
				_equals = false; 
			}

			if( Object1.IdDocumento != null && Object2.IdDocumento != null )
			{
				if ( !Object1.IdDocumento.Equals(Object2.IdDocumento) )
				{ _equals = false; }
			}
			else if( Object1.IdDocumento == null ^ Object2.IdDocumento == null )
			{
				_equals = false; 
			}

			if( Object1.TipoDocumento != null && Object2.TipoDocumento != null )
			{
				if ( !Object1.TipoDocumento.Equals(Object2.TipoDocumento) )
				{ _equals = false; }
			}
			else if( Object1.TipoDocumento == null ^ Object2.TipoDocumento == null )
			{
				_equals = false; 
			}

			if( Object1.ResultadosMuestra != null && Object2.ResultadosMuestra != null )
			{
				if ( !Object1.ResultadosMuestra.Equals(Object2.ResultadosMuestra) )
				{ _equals = false; }
			}
			else if( Object1.ResultadosMuestra == null ^ Object2.ResultadosMuestra == null )
			{
				_equals = false; 
			}

			if ( (Object1.IdAlternativo != null) && (Object2.IdAlternativo != null) )
			{
			if ( !Object1.IdAlternativo.Equals(Object2.IdAlternativo) )
			{ _equals = false; }
			}
			else if ( (Object1.IdAlternativo == null) ^ (Object2.IdAlternativo == null) )
			{
				_equals = false; 
			}

			if( Object1.ContraTipo != null && Object2.ContraTipo != null )
			{
				if ( !Object1.ContraTipo.Equals(Object2.ContraTipo) )
				{ _equals = false; }
			}
			else if( Object1.ContraTipo == null ^ Object2.ContraTipo == null )
			{
				_equals = false; 
			}

			if( Object1.RecibidaDe != null && Object2.RecibidaDe != null )
			{
				if ( !Object1.RecibidaDe.Equals(Object2.RecibidaDe) )
				{ _equals = false; }
			}
			else if( Object1.RecibidaDe == null ^ Object2.RecibidaDe == null )
			{
				_equals = false; 
			}

			if( Object1.IdProyecto != null && Object2.IdProyecto != null )
			{
				if ( !Object1.IdProyecto.Equals(Object2.IdProyecto) )
				{ _equals = false; }
			}
			else if( Object1.IdProyecto == null ^ Object2.IdProyecto == null )
			{
				_equals = false; 
			}

			if( Object1.IdFabricante != null && Object2.IdFabricante != null )
			{
				if ( !Object1.IdFabricante.Equals(Object2.IdFabricante) )
				{ _equals = false; }
			}
			else if( Object1.IdFabricante == null ^ Object2.IdFabricante == null )
			{
				_equals = false; 
			}

			if ( (Object1.IdMuestra != null) && (Object2.IdMuestra != null) )
			{
			if ( !Object1.IdMuestra.Equals(Object2.IdMuestra) )
			{ _equals = false; }
			}
			else if ( (Object1.IdMuestra == null) ^ (Object2.IdMuestra == null) )
			{
				_equals = false; 
			}
			return _equals;
		}
		#endregion Equals Method
				
		#endregion

		#region IDispose Members
		/// <summary>
		/// Used to support server-side control containment
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[SoapIgnore()]
		public ISite Site
		{
			get { return _site; }
			set { _site= value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:Dispose" />
		/// </summary>
		[field:NonSerialized()]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this <see cref="MuestraCalidad"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before the Disposed event is raised, so handlers already see
			// the entity detached.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityKey and EntityId Properties
		/// <summary>
		/// Gets or sets the key of this entity.
		/// </summary>
		[XmlIgnore()]
		public virtual MuestraCalidadKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this entity, so it reads live
				// values rather than a snapshot.
				if(_entityId == null)
				{
					_entityId = new MuestraCalidadKey(this);
 				}
				return _entityId; 
			}
			
			// A key that is assigned is rebound to this entity before it is stored. A null key is
			// accepted and makes the next read create a fresh one.
			set { if(value!= null) {value.Entity = this;} _entityId = value; }
		}
		#endregion EntityKey and EntityId Properties
		
		#region Entity Properties

		/// <summary>
		/// Gets or sets the Entity State.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Specifies the tracking identifier of this instance.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once from IdMuestraCC and then cached. A later change to
				// IdMuestraCC does not update it. For IdMuestraCC 42 the key is
				// "MuestraCalidad|42".
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("MuestraCalidad")
				
						.Append("|").Append( this.IdMuestraCC.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so once the key is set it can be replaced but never
				// cleared.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion Entity Properties
			
		#region Public Override Methods
		
		/// <summary>
		/// Returns the current MuestraCalidad instance in human-readable form.
		/// </summary>
		/// <returns>A String representation of the current <see cref="MuestraCalidad"/>.</returns>
		public override string ToString()
		{
			// Index 22 is the line break and 23 is the runtime type name, which heads the text.
			// Null columns print as empty. InvariantCulture fixes the format string, but the dates
			// use their own ToString, which follows the current culture.
			return string.Format(CultureInfo.InvariantCulture, @"{23}{22}- IdMuestraCC: {0}{22}- Nombre: {1}{22}- FechaHoraMuestreo: {2}{22}- FechaMuestroteca: {3}{22}- IdTomadorMuestra: {4}{22}- IdUsuarioMuestroteca: {5}{22}- IdNode: {6}{22}- IdArticulo: {7}{22}- IdLote: {8}{22}- IdTipoMuestraCC: {9}{22}- ObservacionesMuestra: {10}{22}- IdSysEmpresa: {11}{22}- IdTabla: {12}{22}- IdDocumento: {13}{22}- TipoDocumento: {14}{22}- ResultadosMuestra: {15}{22}- IdAlternativo: {16}{22}- ContraTipo: {17}{22}- RecibidaDe: {18}{22}- IdProyecto: {19}{22}- IdFabricante: {20}{22}- IdMuestra: {21}{22}", this.IdMuestraCC, (this.Nombre == null) ? string.Empty : this.Nombre.ToString(), (!this.FechaHoraMuestreo.HasValue) ? string.Empty : this.FechaHoraMuestreo.ToString(), (!this.FechaMuestroteca.HasValue) ? string.Empty : this.FechaMuestroteca.ToString(), (this.IdTomadorMuestra == null) ? string.Empty : this.IdTomadorMuestra.ToString(), (this.IdUsuarioMuestroteca == null) ? string.Empty : this.IdUsuarioMuestroteca.ToString(), (!this.IdNode.HasValue) ? string.Empty : this.IdNode.ToString(), (this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString(), (this.IdLote == null) ? string.Empty : this.IdLote.ToString(), (!this.IdTipoMuestraCC.HasValue) ? string.Empty : this.IdTipoMuestraCC.ToString(), (this.ObservacionesMuestra == null) ? string.Empty : this.ObservacionesMuestra.ToString(), (!this.IdSysEmpresa.HasValue) ? string.Empty : this.IdSysEmpresa.ToString(), (!this.IdTabla.HasValue) ? string.Empty : this.IdTabla.ToString(), (this.IdDocumento == null) ? string.Empty : this.IdDocumento.ToString(), (this.TipoDocumento == null) ? string.Empty : this.TipoDocumento.ToString(), (this.ResultadosMuestra == null) ? string.Empty : this.ResultadosMuestra.ToString(), (!this.IdAlternativo.HasValue) ? string.Empty : this.IdAlternativo.ToString(), (this.ContraTipo == null) ? string.Empty : this.ContraTipo.ToString(), (this.RecibidaDe == null) ? string.Empty : this.RecibidaDe.ToString(), (this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString(), (this.IdFabricante == null) ? string.Empty : this.IdFabricante.ToString(), (!this.IdMuestra.HasValue) ? string.Empty : this.IdMuestra.ToString(), Environment.NewLine, this.GetType());
		}

		#endregion Public Override Methods

		#region Column Property Changed Methods
		/// <summary>
		/// Occurs when the column value is changing.
		/// </summary>
		/// <param name="column">The <see cref="MuestraCalidadColumn"/> that changed.</param>
		public virtual void OnColumnChanging(MuestraCalidadColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs when the column value has changed.
		/// </summary>
		/// <param name="column">The <see cref="MuestraCalidadColumn"/> that changed.</param>
		public virtual void OnColumnChanged(MuestraCalidadColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs when the column value is changing.
		/// </summary>
		/// <param name="column">The <see cref="MuestraCalidadColumn"/> that changed.</param>
		/// <param name="value">The column value.</param>
		public virtual void OnColumnChanging(MuestraCalidadColumn column, object value)
		{
			// A local copy of the handler is taken so that an unsubscribe between the null check
			// and the call cannot cause a null invocation.
			if ( !SuppressEntityEvents )
			{
				MuestraCalidadEventHandler handler = ColumnChanging;
				if ( handler != null )
				{
					handler(this, new MuestraCalidadEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Occurs when the column value has changed.
		/// </summary>
		/// <param name="column">The <see cref="MuestraCalidadColumn"/> that changed.</param>
		/// <param name="value">The column value.</param>
		public virtual void OnColumnChanged(MuestraCalidadColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				MuestraCalidadEventHandler handler = ColumnChanged;
				if ( handler != null )
				{
					handler(this, new MuestraCalidadEventArgs(column, value));

				}
				// The parent collection is told after the event handlers run, and only when events
				// are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region OriginalData property
		/// <summary>
		/// Gets the original entity data.
		/// </summary>
		[Browsable(false)]
		public MuestraCalidadEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion

		#region IsInternal
		/// <summary>
		/// Returns false.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region MuestraCalidadEntityData class
		/// <summary>
		/// This class holds all the underlying data values and the contained object state.
		/// </summary>
		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		public class MuestraCalidadEntityData : ICloneable, ICloneableEx
		{
			#region Data Properties
			/// <remarks>
			/// Primary Key.
			/// </remarks>
			public System.Int64 IdMuestraCC;
			/// <summary>
			/// The original value of the IdMuestraCC property. 
			/// </summary>
			public System.Int64 OriginalIdMuestraCC;
			/// <summary>
			/// Field defaults are null so that a blank entity compares as all nulls, not as empty
			/// strings.
			/// </summary>
			public System.String Nombre = null;
			public System.DateTime? FechaHoraMuestreo = null;
			public System.DateTime? FechaMuestroteca = null;
			public System.String IdTomadorMuestra = null;
			public System.String IdUsuarioMuestroteca = null;
			public System.Int32? IdNode = null;
			public System.String IdArticulo = null;
			public System.String IdLote = null;
			public System.Int32? IdTipoMuestraCC = null;
			public System.String ObservacionesMuestra = null;
			public System.Int64? IdSysEmpresa = null;
			public System.Int32? IdTabla = null;
			public System.String IdDocumento = null;
			public System.String TipoDocumento = null;
			public System.String ResultadosMuestra = null;
			public System.Int64? IdAlternativo = null;
			public System.String ContraTipo = null;
			public System.String RecibidaDe = null;
			public System.String IdProyecto = null;
			public System.String IdFabricante = null;
			public System.Int32? IdMuestra = null;
			#endregion
			
			#region Source Variables
			private Articulos _idArticuloSource = null;
			private Empresas _idSysEmpresaSource = null;
			private Muestra _idMuestraSource = null;
			private OrganizacionActivo _idNodeSource = null;
			private Proveedor _idFabricanteSource = null;
			private Proyecto _idProyectoSource = null;
			private Tabla _idTablaSource = null;
			private TipoMuestraCC _idTipoMuestraCCSource = null;
			private Usuarios _idUsuarioMuestrotecaSource = null;
			private Usuarios _idTomadorMuestraSource = null;
			#endregion
			#region Source Properties
			[Browsable(false)]
			[XmlIgnore()]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore()]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return _idSysEmpresaSource; }
				set { _idSysEmpresaSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore()]
			public virtual Muestra IdMuestraSource
			{
				get { return _idMuestraSource; }
				set { _idMuestraSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore()]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore()]
			public virtual Proveedor IdFabricanteSource
			{
				get { return _idFabricanteSource; }
				set { _idFabricanteSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore()]
			public virtual Proyecto IdProyectoSource
			{
				get { return _idProyectoSource; }
				set { _idProyectoSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore()]
			public virtual Tabla IdTablaSource
			{
				get { return _idTablaSource; }
				set { _idTablaSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore()]
			public virtual TipoMuestraCC IdTipoMuestraCCSource
			{
				get { return _idTipoMuestraCCSource; }
				set { _idTipoMuestraCCSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore()]
			public virtual Usuarios IdUsuarioMuestrotecaSource
			{
				get { return _idUsuarioMuestrotecaSource; }
				set { _idUsuarioMuestrotecaSource = value; }
			}

			[Browsable(false)]
			[XmlIgnore()]
			public virtual Usuarios IdTomadorMuestraSource
			{
				get { return _idTomadorMuestraSource; }
				set { _idTomadorMuestraSource = value; }
			}
			#endregion

			#region Children Collections
			private TList<Palet> _paletIdMuestraCC;
			private TList<Analitica> _analiticaIdMuestraCC;
			/// <summary>
			/// Represents the collection of Palet objects for the one to many
			/// relationship FK_Palet_MuestraCalidad.
			/// </summary>
			public TList<Palet> PaletCollection
			{
				get
				{
					// The child lists are created on first read, so the getter never returns null,
					// even for an entity with no children.
					if(_paletIdMuestraCC == null)
					{
						_paletIdMuestraCC = new TList<Palet>();
					}
					return _paletIdMuestraCC;
				}
				set	{ _paletIdMuestraCC = value; }
			}

			/// <summary>
			/// Represents the collection of Analitica objects for the one to many
			/// relationship FK_Analitica_MuestraCC.
			/// </summary>
			public TList<Analitica> AnaliticaCollection
			{
				get
				{
					if(_analiticaIdMuestraCC == null)
					{
						_analiticaIdMuestraCC = new TList<Analitica>();
					}
					return _analiticaIdMuestraCC;
				}
				set	{ _analiticaIdMuestraCC = value; }
			}
			#endregion

			#region ICloneable Members
		
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				MuestraCalidadEntityData newData = new MuestraCalidadEntityData();
				newData.IdMuestraCC = this.IdMuestraCC;
				newData.OriginalIdMuestraCC = this.OriginalIdMuestraCC;
				newData.Nombre = this.Nombre;
				newData.FechaHoraMuestreo = this.FechaHoraMuestreo;
				newData.FechaMuestroteca = this.FechaMuestroteca;
				newData.IdTomadorMuestra = this.IdTomadorMuestra;
				newData.IdUsuarioMuestroteca = this.IdUsuarioMuestroteca;
				newData.IdNode = this.IdNode;
				newData.IdArticulo = this.IdArticulo;
				newData.IdLote = this.IdLote;
				newData.IdTipoMuestraCC = this.IdTipoMuestraCC;
				newData.ObservacionesMuestra = this.ObservacionesMuestra;
				newData.IdSysEmpresa = this.IdSysEmpresa;
				newData.IdTabla = this.IdTabla;
				newData.IdDocumento = this.IdDocumento;
				newData.TipoDocumento = this.TipoDocumento;
				newData.ResultadosMuestra = this.ResultadosMuestra;
				newData.IdAlternativo = this.IdAlternativo;
				newData.ContraTipo = this.ContraTipo;
				newData.RecibidaDe = this.RecibidaDe;
				newData.IdProyecto = this.IdProyecto;
				newData.IdFabricante = this.IdFabricante;
				newData.IdMuestra = this.IdMuestra;
				// The shallow clone copies related entities through plain ICloneable without the
				// shared map. Two data objects cloned this way do not share their related copies.
				if(this.IdArticuloSource != null)
					newData.IdArticuloSource = MuestraCalidadBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if(this.IdSysEmpresaSource != null)
					newData.IdSysEmpresaSource = MuestraCalidadBase.MakeCopyOf(this.IdSysEmpresaSource) as Empresas;
				if(this.IdMuestraSource != null)
					newData.IdMuestraSource = MuestraCalidadBase.MakeCopyOf(this.IdMuestraSource) as Muestra;
				if(this.IdNodeSource != null)
					newData.IdNodeSource = MuestraCalidadBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if(this.IdFabricanteSource != null)
					newData.IdFabricanteSource = MuestraCalidadBase.MakeCopyOf(this.IdFabricanteSource) as Proveedor;
				if(this.IdProyectoSource != null)
					newData.IdProyectoSource = MuestraCalidadBase.MakeCopyOf(this.IdProyectoSource) as Proyecto;
				if(this.IdTablaSource != null)
					newData.IdTablaSource = MuestraCalidadBase.MakeCopyOf(this.IdTablaSource) as Tabla;
				if(this.IdTipoMuestraCCSource != null)
					newData.IdTipoMuestraCCSource = MuestraCalidadBase.MakeCopyOf(this.IdTipoMuestraCCSource) as TipoMuestraCC;
				if(this.IdUsuarioMuestrotecaSource != null)
					newData.IdUsuarioMuestrotecaSource = MuestraCalidadBase.MakeCopyOf(this.IdUsuarioMuestrotecaSource) as Usuarios;
				if(this.IdTomadorMuestraSource != null)
					newData.IdTomadorMuestraSource = MuestraCalidadBase.MakeCopyOf(this.IdTomadorMuestraSource) as Usuarios;
				// The backing field is checked so that cloning does not create empty lists that
				// were never read. The list getter would otherwise create them as a side effect.
				if(this._paletIdMuestraCC != null)
					newData.PaletCollection = (TList<Palet>)MuestraCalidadBase.MakeCopyOf(this.PaletCollection);
				if(this._analiticaIdMuestraCC != null)
					newData.AnaliticaCollection = (TList<Analitica>)MuestraCalidadBase.MakeCopyOf(this.AnaliticaCollection);
				// Cloning keeps the state, so a restored backup or snapshot brings back the state
				// along with the values.
				newData.EntityState = this.EntityState;
				return newData;
			}
		
			/// <summary>
			/// Creates a deep copy of the current data object.
			/// </summary> 
			/// <param name="existingCopies">A dictionary of existing copies, to avoid circular references.</param>
			/// <returns>A copy of the data.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null ) existingCopies = new Hashtable();

				MuestraCalidadEntityData newData = new MuestraCalidadEntityData();
				newData.IdMuestraCC = this.IdMuestraCC;
				newData.OriginalIdMuestraCC = this.OriginalIdMuestraCC;
				newData.Nombre = this.Nombre;
				newData.FechaHoraMuestreo = this.FechaHoraMuestreo;
				newData.FechaMuestroteca = this.FechaMuestroteca;
				newData.IdTomadorMuestra = this.IdTomadorMuestra;
				newData.IdUsuarioMuestroteca = this.IdUsuarioMuestroteca;
				newData.IdNode = this.IdNode;
				newData.IdArticulo = this.IdArticulo;
				newData.IdLote = this.IdLote;
				newData.IdTipoMuestraCC = this.IdTipoMuestraCC;
				newData.ObservacionesMuestra = this.ObservacionesMuestra;
				newData.IdSysEmpresa = this.IdSysEmpresa;
				newData.IdTabla = this.IdTabla;
				newData.IdDocumento = this.IdDocumento;
				newData.TipoDocumento = this.TipoDocumento;
				newData.ResultadosMuestra = this.ResultadosMuestra;
				newData.IdAlternativo = this.IdAlternativo;
				newData.ContraTipo = this.ContraTipo;
				newData.RecibidaDe = this.RecibidaDe;
				newData.IdProyecto = this.IdProyecto;
				newData.IdFabricante = this.IdFabricante;
				newData.IdMuestra = this.IdMuestra;
				if(this.IdArticuloSource != null)
					if(existingCopies.Contains(this.IdArticuloSource))
						newData.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
					else
						newData.IdArticuloSource = MuestraCalidadBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if(this.IdSysEmpresaSource != null)
					if(existingCopies.Contains(this.IdSysEmpresaSource))
						newData.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
					else
						newData.IdSysEmpresaSource = MuestraCalidadBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
				if(this.IdMuestraSource != null)
					if(existingCopies.Contains(this.IdMuestraSource))
						newData.IdMuestraSource = existingCopies[this.IdMuestraSource] as Muestra;
					else
						newData.IdMuestraSource = MuestraCalidadBase.MakeCopyOf(this.IdMuestraSource, existingCopies) as Muestra;
				if(this.IdNodeSource != null)
					if(existingCopies.Contains(this.IdNodeSource))
						newData.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
					else
						newData.IdNodeSource = MuestraCalidadBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				if(this.IdFabricanteSource != null)
					if(existingCopies.Contains(this.IdFabricanteSource))
						newData.IdFabricanteSource = existingCopies[this.IdFabricanteSource] as Proveedor;
					else
						newData.IdFabricanteSource = MuestraCalidadBase.MakeCopyOf(this.IdFabricanteSource, existingCopies) as Proveedor;
				if(this.IdProyectoSource != null)
					if(existingCopies.Contains(this.IdProyectoSource))
						newData.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
					else
						newData.IdProyectoSource = MuestraCalidadBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
				if(this.IdTablaSource != null)
					if(existingCopies.Contains(this.IdTablaSource))
						newData.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
					else
						newData.IdTablaSource = MuestraCalidadBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				if(this.IdTipoMuestraCCSource != null)
					if(existingCopies.Contains(this.IdTipoMuestraCCSource))
						newData.IdTipoMuestraCCSource = existingCopies[this.IdTipoMuestraCCSource] as TipoMuestraCC;
					else
						newData.IdTipoMuestraCCSource = MuestraCalidadBase.MakeCopyOf(this.IdTipoMuestraCCSource, existingCopies) as TipoMuestraCC;
				if(this.IdUsuarioMuestrotecaSource != null)
					if(existingCopies.Contains(this.IdUsuarioMuestrotecaSource))
						newData.IdUsuarioMuestrotecaSource = existingCopies[this.IdUsuarioMuestrotecaSource] as Usuarios;
					else
						newData.IdUsuarioMuestrotecaSource = MuestraCalidadBase.MakeCopyOf(this.IdUsuarioMuestrotecaSource, existingCopies) as Usuarios;
				if(this.IdTomadorMuestraSource != null)
					if(existingCopies.Contains(this.IdTomadorMuestraSource))
						newData.IdTomadorMuestraSource = existingCopies[this.IdTomadorMuestraSource] as Usuarios;
					else
						newData.IdTomadorMuestraSource = MuestraCalidadBase.MakeCopyOf(this.IdTomadorMuestraSource, existingCopies) as Usuarios;
				// Unlike Clone(), this always reads the getters, so the clone always has non-null
				// child lists. It also creates empty lists on the source if they did not yet
				// exist.
				newData.PaletCollection = (TList<Palet>)MuestraCalidadBase.MakeCopyOf(this.PaletCollection, existingCopies);
				newData.AnaliticaCollection = (TList<Analitica>)MuestraCalidadBase.MakeCopyOf(this.AnaliticaCollection, existingCopies);
				newData.EntityState = this.EntityState;
				return newData;
			}
			#endregion

			#region IObjectState Member
			/// <summary>
			/// Every new data object starts as Added. CancelChanges without a prior AcceptChanges
			/// therefore makes the entity look new again.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Returns an enum stating whether the object state is Added, Changed, Deleted or Unchanged.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get	{ return currentEntityState; }
				set	{ currentEntityState = value; }
			}
			#endregion
		}
		#endregion

		#region Delegates
		/// <summary>
		/// Represents the methods that handle the <see cref="MuestraCalidadBase.CancelAddNew"/> event that occurs when adding a new object is canceled.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
	}
}
