#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Model.Validation;

using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
#endregion 

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The base class which currently represents the PropuestaMejora table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PropuestaMejoraBase 
		: EntityBase, Obvobex.Altrix.Model.IPropuestaMejora
		, System.ICloneable, ICloneableEx, IEditableObject
		, IEntityId<PropuestaMejoraKey>
	{	
		#region Variable Declarations
		/// <summary>
		/// Current data held by this instance.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PropuestaMejoraEntityData : ICloneable, ICloneableEx
		{		
			#region Variable Declarations
			public long IdPropuestaMejora = (long)0;

			///<summary>
			/// Original value on the database
			///</summary>
			public long OriginalIdPropuestaMejora = (long)0;

			public DateTime FechaAlta = DateTime.MinValue;
			public string IdUsuario = string.Empty;
			public string DescripcionPropuestaMejora = string.Empty;
			public long? IdIncidencia  = null;
			public int EstadoPropuestaMejora = (int)0;
			public string MotivoEstado = string.Empty;
			public int TipoPropuestaMejora = (int)0;
			public string ResumenPropuestaMejora = string.Empty;
			public string IdResponsableSeguimiento  = null;
			public int? IdSysCentroProductivo  = null;
			
			private CentrosProductivos _idSysCentroProductivoSource = null;
			
			private Empleados _idResponsableSeguimientoSource = null;
			
			private Incidencia _idIncidenciaSource = null;
			
			private Usuarios _idUsuarioSource = null;
			
			private TList<OTM> _oTMIdPropuestaMejora;
			
			/// <summary>
			/// A new data object starts as Added, so a newly built entity counts as a new row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
			#region EntityState
			/// <summary>
			/// Gets or sets a value indicating whether this object is dirty or new.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get
				{
						return this.currentEntityState;
				}
				set
				{
					this.currentEntityState = value;
				}
			}

			#endregion EntityState

			
			#region ParentDataSource Properties			
			
			/// <summary>
			/// Gets or sets the CentrosProductivos ParentDataSource
			///	<para>
			/// The parent SysCentroProductivo in the table PropuestaMejora for entity CentrosProductivos.
			///	</para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual CentrosProductivos IdSysCentroProductivoSource
			{
				get{ return this._idSysCentroProductivoSource; }
				set{ this._idSysCentroProductivoSource = value; }
			}
			
			/// <summary>
			/// Gets or sets the Empleados ParentDataSource
			///	<para>
			/// The parent IdResponsableSeguimiento in the table PropuestaMejora for entity Empleados.
			///	</para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empleados IdResponsableSeguimientoSource
			{
				get{ return this._idResponsableSeguimientoSource; }
				set{ this._idResponsableSeguimientoSource = value; }
			}
			
			/// <summary>
			/// Gets or sets the Incidencia ParentDataSource
			///	<para>
			/// The parent IdIncidencia in the table PropuestaMejora for entity Incidencia.
			///	</para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Incidencia IdIncidenciaSource
			{
				get{ return this._idIncidenciaSource; }
				set{ this._idIncidenciaSource = value; }
			}
			
			/// <summary>
			/// Gets or sets the Usuarios ParentDataSource
			///	<para>
			/// The parent IdUsuario in the table PropuestaMejora for entity Usuarios.
			///	</para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get{ return this._idUsuarioSource; }
				set{ this._idUsuarioSource = value; }
			}
			#endregion ParentDataSource Properties

			#region ChildDataSource Properties
			///<summary>
			/// Gets or sets the TList<OTM> DataSource
			///	<para>
			/// This Property represets the corresponding data for this entity.			/// </para>
			///</summary>			
			public TList<OTM> OTMCollection
			{
				get
				{
					// The list is created on first read, so callers never get null; assigning null
					// lets the next read create an empty list again.
					if (_oTMIdPropuestaMejora == null)
					{
						_oTMIdPropuestaMejora = new TList<OTM>();
					}
					return this._oTMIdPropuestaMejora;
				}
				set{ this._oTMIdPropuestaMejora = value; }
			}
			#endregion
	
			#region ICloneable Members
			/// <summary>
			/// Creates a new <see cref="PropuestaMejoraEntityData"/> instance that is a copy of the current instance.
			/// </summary>
			/// <returns>A new PropuestaMejoraEntityData instance that is a copy of this instance.</returns>
			public object Clone()
			{
				PropuestaMejoraEntityData _data = new PropuestaMejoraEntityData();
				_data.EntityState = this.EntityState;
				_data.IdPropuestaMejora = this.IdPropuestaMejora;
				_data.OriginalIdPropuestaMejora = this.OriginalIdPropuestaMejora;
				_data.FechaAlta = this.FechaAlta;
				_data.IdUsuario = this.IdUsuario;
				_data.DescripcionPropuestaMejora = this.DescripcionPropuestaMejora;
				_data.IdIncidencia = this.IdIncidencia;
				_data.EstadoPropuestaMejora = this.EstadoPropuestaMejora;
				_data.MotivoEstado = this.MotivoEstado;
				_data.TipoPropuestaMejora = this.TipoPropuestaMejora;
				_data.ResumenPropuestaMejora = this.ResumenPropuestaMejora;
				_data.IdResponsableSeguimiento = this.IdResponsableSeguimiento;
				_data.IdSysCentroProductivo = this.IdSysCentroProductivo;
				if (this.IdSysCentroProductivoSource != null)
					_data.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource) as CentrosProductivos;
				if (this.IdResponsableSeguimientoSource != null)
					_data.IdResponsableSeguimientoSource = MakeCopyOf(this.IdResponsableSeguimientoSource) as Empleados;
				if (this.IdIncidenciaSource != null)
					_data.IdIncidenciaSource = MakeCopyOf(this.IdIncidenciaSource) as Incidencia;
				if (this.IdUsuarioSource != null)
					_data.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				// The field is tested rather than the property, because the property getter would
				// create an empty list and the copy would gain one the source never had.
				if (this._oTMIdPropuestaMejora != null)
					_data.OTMCollection = (TList<OTM>)MakeCopyOf(this.OTMCollection);
				return _data;
			}
			
			/// <summary>
			/// Returns a copy of the entity employing the ICloneableEx participation.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a new copy operation; a passed map lets copies be shared
				// across the objects being copied.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				PropuestaMejoraEntityData _data = new PropuestaMejoraEntityData();
				_data.EntityState = this.EntityState;
				_data.IdPropuestaMejora = this.IdPropuestaMejora;
				_data.OriginalIdPropuestaMejora = this.OriginalIdPropuestaMejora;
				_data.FechaAlta = this.FechaAlta;
				_data.IdUsuario = this.IdUsuario;
				_data.DescripcionPropuestaMejora = this.DescripcionPropuestaMejora;
				_data.IdIncidencia = this.IdIncidencia;
				_data.EstadoPropuestaMejora = this.EstadoPropuestaMejora;
				_data.MotivoEstado = this.MotivoEstado;
				_data.TipoPropuestaMejora = this.TipoPropuestaMejora;
				_data.ResumenPropuestaMejora = this.ResumenPropuestaMejora;
				_data.IdResponsableSeguimiento = this.IdResponsableSeguimiento;
				_data.IdSysCentroProductivo = this.IdSysCentroProductivo;
				if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
					_data.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
				else
					_data.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
				if (this.IdResponsableSeguimientoSource != null && existingCopies.Contains(this.IdResponsableSeguimientoSource))
					_data.IdResponsableSeguimientoSource = existingCopies[this.IdResponsableSeguimientoSource] as Empleados;
				else
					_data.IdResponsableSeguimientoSource = MakeCopyOf(this.IdResponsableSeguimientoSource, existingCopies) as Empleados;
				if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
					_data.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
				else
					_data.IdIncidenciaSource = MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Incidencia;
				if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
					_data.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
				else
					_data.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				// Unlike Clone(), this reads the property, so a copy always gets a list, even if
				// the source's was never created.
				_data.OTMCollection = (TList<OTM>)MakeCopyOf(this.OTMCollection, existingCopies);
				return _data;
			}
			#endregion ICloneable
		}
		#endregion
		
		#region Variable Declarations

		/// <summary>
		/// Current values; the setters write here and the comparison methods read from it.
		/// </summary>
		private PropuestaMejoraEntityData entityData;
		
		/// <summary>
		/// Snapshot from the last AcceptChanges; it stays null until then.
		/// </summary>
		private PropuestaMejoraEntityData _originalData;
		
		/// <summary>
		/// Data held only during a binding edit, set by BeginEdit and cleared by EndEdit or
		/// CancelEdit.
		/// </summary>
		private PropuestaMejoraEntityData backupData;
		
		/// <summary>
		/// Trackable key for this entity.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Entity that contains this entity.
		/// </summary>
		[NonSerialized]
		private TList<PropuestaMejora> parentCollection;
		
		private PropuestaMejoraKey _entityId;
		
		private bool inTxn = false;
		
		/// <summary>
		/// This event is fired after executing the EntityBase.AddValidationRules() method.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Variable Declarations

		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="PropuestaMejoraBase"/> class.
		///</summary>
		public PropuestaMejoraBase()
		{
			// The parameterless constructor gives default data with state Added and no original
			// snapshot.
			this.entityData = new PropuestaMejoraEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="PropuestaMejoraBase"/> class with key name fields.
		///</summary>		
		public PropuestaMejoraBase(long _idPropuestaMejora, DateTime _fechaAlta, string _idUsuario, string _descripcionPropuestaMejora, long? _idIncidencia, int _estadoPropuestaMejora, string _motivoEstado, int _tipoPropuestaMejora, string _resumenPropuestaMejora, string _idResponsableSeguimiento, int? _idSysCentroProductivo)
		{
			this.entityData = new PropuestaMejoraEntityData();
			backupData = null;
			
			// Each value goes through its setter, so events fire and the key follows the id; the
			// state stays Added, since only Unchanged is promoted.
			this.IdPropuestaMejora = _idPropuestaMejora;
			this.FechaAlta = _fechaAlta;
			this.IdUsuario = _idUsuario;
			this.DescripcionPropuestaMejora = _descripcionPropuestaMejora;
			this.IdIncidencia = _idIncidencia;
			this.EstadoPropuestaMejora = _estadoPropuestaMejora;
			this.MotivoEstado = _motivoEstado;
			this.TipoPropuestaMejora = _tipoPropuestaMejora;
			this.ResumenPropuestaMejora = _resumenPropuestaMejora;
			this.IdResponsableSeguimiento = _idResponsableSeguimiento;
			this.IdSysCentroProductivo = _idSysCentroProductivo;
		}
		
		
		
		///<summary>
		/// Creates a new <see cref="PropuestaMejora"/> instance.
		///</summary>
		public static PropuestaMejora CreatePropuestaMejora(long _idPropuestaMejora, DateTime _fechaAlta, string _idUsuario, string _descripcionPropuestaMejora, long? _idIncidencia, int _estadoPropuestaMejora, string _motivoEstado, int _tipoPropuestaMejora, string _resumenPropuestaMejora, string _idResponsableSeguimiento, int? _idSysCentroProductivo)
		{
			// Built with the parameterless constructor and filled through the setters, so the new
			// entity is in the Added state.
			PropuestaMejora newPropuestaMejora = new PropuestaMejora();
			
			newPropuestaMejora.IdPropuestaMejora = _idPropuestaMejora;
			newPropuestaMejora.FechaAlta = _fechaAlta;
			newPropuestaMejora.IdUsuario = _idUsuario;
			newPropuestaMejora.DescripcionPropuestaMejora = _descripcionPropuestaMejora;
			newPropuestaMejora.IdIncidencia = _idIncidencia;
			newPropuestaMejora.EstadoPropuestaMejora = _estadoPropuestaMejora;
			newPropuestaMejora.MotivoEstado = _motivoEstado;
			newPropuestaMejora.TipoPropuestaMejora = _tipoPropuestaMejora;
			newPropuestaMejora.ResumenPropuestaMejora = _resumenPropuestaMejora;
			newPropuestaMejora.IdResponsableSeguimiento = _idResponsableSeguimiento;
			newPropuestaMejora.IdSysCentroProductivo = _idSysCentroProductivo;
			return newPropuestaMejora;
		}

		#endregion Constructors

		#region Properties
		
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		
		
		public virtual long IdPropuestaMejora
		{
			get
			{
				return this.entityData.IdPropuestaMejora;
			}
			set
			{
				// An equal value returns early, so setting the same value raises no events and
				// leaves EntityState alone.
				if (this.entityData.IdPropuestaMejora == value)
					return;
				
				// The changing event gets the old value, and the changed event below gets the new
				// value.
				OnColumnChanging(PropuestaMejoraColumn.IdPropuestaMejora, this.entityData.IdPropuestaMejora);
				this.entityData.IdPropuestaMejora = value;
				// The key object follows the id so that it always matches the current primary key
				// value.
				this.EntityId.IdPropuestaMejora = value;
				// Only Unchanged becomes Changed; Added and Deleted are kept so a new or deleted
				// row stays what it was.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.IdPropuestaMejora, this.entityData.IdPropuestaMejora);
				OnPropertyChanged("IdPropuestaMejora");
			}
		}
		
		///<summary>
		/// Original value on the database.
		///</summary>
		[Browsable(false)]
		public virtual long OriginalIdPropuestaMejora
		{
			get
			{
				return entityData.OriginalIdPropuestaMejora;
			}
			set
			{
				entityData.OriginalIdPropuestaMejora = value;
			}
		}
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		
		
		public virtual DateTime FechaAlta
		{
			get
			{
				return this.entityData.FechaAlta;
			}
			set
			{
				if (this.entityData.FechaAlta == value)
					return;
				
				OnColumnChanging(PropuestaMejoraColumn.FechaAlta, this.entityData.FechaAlta);
				this.entityData.FechaAlta = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.FechaAlta, this.entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		

				
		public virtual string IdUsuario
		{
			get
			{
				return this.entityData.IdUsuario;
			}
			set
			{
				if (this.entityData.IdUsuario == value)
					return;
				
				OnColumnChanging(PropuestaMejoraColumn.IdUsuario, this.entityData.IdUsuario);
				this.entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.IdUsuario, this.entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		

				
		public virtual string DescripcionPropuestaMejora
		{
			get
			{
				return this.entityData.DescripcionPropuestaMejora;
			}
			set
			{
				if (this.entityData.DescripcionPropuestaMejora == value)
					return;
				
				OnColumnChanging(PropuestaMejoraColumn.DescripcionPropuestaMejora, this.entityData.DescripcionPropuestaMejora);
				this.entityData.DescripcionPropuestaMejora = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.DescripcionPropuestaMejora, this.entityData.DescripcionPropuestaMejora);
				OnPropertyChanged("DescripcionPropuestaMejora");
			}
		}
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		

				
		public virtual long? IdIncidencia
		{
			get
			{
				return this.entityData.IdIncidencia;
			}
			set
			{
				// object.Equals is used so null is compared without error: null and null are
				// equal, and null and 5 are not.
				if (object.Equals(this.entityData.IdIncidencia, value))
					return;
				
				OnColumnChanging(PropuestaMejoraColumn.IdIncidencia, this.entityData.IdIncidencia);
				this.entityData.IdIncidencia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.IdIncidencia, this.entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			}
		}
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		
		
		public virtual int EstadoPropuestaMejora
		{
			get
			{
				return this.entityData.EstadoPropuestaMejora;
			}
			set
			{
				if (this.entityData.EstadoPropuestaMejora == value)
					return;
				
				OnColumnChanging(PropuestaMejoraColumn.EstadoPropuestaMejora, this.entityData.EstadoPropuestaMejora);
				this.entityData.EstadoPropuestaMejora = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.EstadoPropuestaMejora, this.entityData.EstadoPropuestaMejora);
				OnPropertyChanged("EstadoPropuestaMejora");
			}
		}
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		

				
		public virtual string MotivoEstado
		{
			get
			{
				return this.entityData.MotivoEstado;
			}
			set
			{
				if (this.entityData.MotivoEstado == value)
					return;
				
				OnColumnChanging(PropuestaMejoraColumn.MotivoEstado, this.entityData.MotivoEstado);
				this.entityData.MotivoEstado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.MotivoEstado, this.entityData.MotivoEstado);
				OnPropertyChanged("MotivoEstado");
			}
		}
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		
		
		public virtual int TipoPropuestaMejora
		{
			get
			{
				return this.entityData.TipoPropuestaMejora;
			}
			set
			{
				if (this.entityData.TipoPropuestaMejora == value)
					return;
				
				OnColumnChanging(PropuestaMejoraColumn.TipoPropuestaMejora, this.entityData.TipoPropuestaMejora);
				this.entityData.TipoPropuestaMejora = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.TipoPropuestaMejora, this.entityData.TipoPropuestaMejora);
				OnPropertyChanged("TipoPropuestaMejora");
			}
		}
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		

				
		public virtual string ResumenPropuestaMejora
		{
			get
			{
				return this.entityData.ResumenPropuestaMejora;
			}
			set
			{
				if (this.entityData.ResumenPropuestaMejora == value)
					return;
				
				OnColumnChanging(PropuestaMejoraColumn.ResumenPropuestaMejora, this.entityData.ResumenPropuestaMejora);
				this.entityData.ResumenPropuestaMejora = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.ResumenPropuestaMejora, this.entityData.ResumenPropuestaMejora);
				OnPropertyChanged("ResumenPropuestaMejora");
			}
		}
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		

				
		public virtual string IdResponsableSeguimiento
		{
			get
			{
				return this.entityData.IdResponsableSeguimiento;
			}
			set
			{
				if (this.entityData.IdResponsableSeguimiento == value)
					return;
				
				OnColumnChanging(PropuestaMejoraColumn.IdResponsableSeguimiento, this.entityData.IdResponsableSeguimiento);
				this.entityData.IdResponsableSeguimiento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.IdResponsableSeguimiento, this.entityData.IdResponsableSeguimiento);
				OnPropertyChanged("IdResponsableSeguimiento");
			}
		}
			
		[Browsable(true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]		

				
		public virtual int? IdSysCentroProductivo
		{
			get
			{
				return this.entityData.IdSysCentroProductivo;
			}
			set
			{
				// Same null-aware comparison as IdIncidencia: null and null count as equal.
				if (object.Equals(this.entityData.IdSysCentroProductivo, value))
					return;
				
				OnColumnChanging(PropuestaMejoraColumn.IdSysCentroProductivo, this.entityData.IdSysCentroProductivo);
				this.entityData.IdSysCentroProductivo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropuestaMejoraColumn.IdSysCentroProductivo, this.entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}
			
		///<summary>
		/// This property represents the data for the instance of the parent object, in this case, entity CentrosProductivos.
		///	<para>
		/// The parent SysCentroProductivo in the table PropuestaMejora for entity CentrosProductivos.
		///	</para>
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get
			{
				return this.entityData.IdSysCentroProductivoSource;
			}
			set
			{
				this.entityData.IdSysCentroProductivoSource = value;
			}
		}
		///<summary>
		/// This property represents the data for the instance of the parent object, in this case, entity Empleados.
		///	<para>
		/// The parent IdResponsableSeguimiento in the table PropuestaMejora for entity Empleados.
		///	</para>
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empleados IdResponsableSeguimientoSource
		{
			get
			{
				return this.entityData.IdResponsableSeguimientoSource;
			}
			set
			{
				this.entityData.IdResponsableSeguimientoSource = value;
			}
		}
		///<summary>
		/// This property represents the data for the instance of the parent object, in this case, entity Incidencia.
		///	<para>
		/// The parent IdIncidencia in the table PropuestaMejora for entity Incidencia.
		///	</para>
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Incidencia IdIncidenciaSource
		{
			get
			{
				return this.entityData.IdIncidenciaSource;
			}
			set
			{
				this.entityData.IdIncidenciaSource = value;
			}
		}
		///<summary>
		/// This property represents the data for the instance of the parent object, in this case, entity Usuarios.
		///	<para>
		/// The parent IdUsuario in the table PropuestaMejora for entity Usuarios.
		///	</para>
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return this.entityData.IdUsuarioSource;
			}
			set
			{
				this.entityData.IdUsuarioSource = value;
			}
		}
					
		
		///<summary>
		/// This Property represets the corresponding data for this entity.		
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<OTM> OTMCollection
		{		
			get
			{		
				return this.entityData.OTMCollection;
			}
			set
			{
				this.entityData.OTMCollection = value;
			}
		}
		
		#endregion Properties

		#region Source Foreign Key Property
	
		#endregion
	
		#region Validation Rules
		/// <summary>
		/// Add validation rules for this entity eg. non null, max length
		/// </summary>
		protected override void AddValidationRules()
		{
			// Required: null fails, while an empty string passes this rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUsuario", "Id Usuario"));
			// Lengths are counted in characters, with a limit of 50 for the user id.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("DescripcionPropuestaMejora", "Descripcion Propuesta Mejora"));
			// The description may have at most 1500 characters; at 1501 the rule fails.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionPropuestaMejora", "Descripcion Propuesta Mejora", 1500));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("MotivoEstado", "Motivo Estado"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MotivoEstado", "Motivo Estado", 255));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("ResumenPropuestaMejora", "Resumen Propuesta Mejora"));
			// The summary shares the user id's limit of 50 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ResumenPropuestaMejora", "Resumen Propuesta Mejora", 50));
			// The responsible id may be null, so only its length of at most 20 characters is
			// checked.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableSeguimiento", "Id Responsable Seguimiento", 20));
			
			// Handlers attached to the static event run for every instance and can add more rules
			// after the built-in ones.
			if (AfterAddValidationRules != null) {
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}

		}
		#endregion Validation Rules

		#region Table Metadata

		///<summary>
		/// Returns the name of the database table that this class represents
		///</summary>
		[XmlIgnore] //don't serialize this property when generating XML
		[Browsable(false)]
		public override string TableName
		{
			get { return "PropuestaMejora"; }
		}

		///<summary>
		/// Returns a collection of strings representing the column names in the corresponding database table
		///</summary>
		[XmlIgnore] //don't serialize this property when generating XML
		[Browsable(false)]
		public override string[] TableColumns
		{
			// The names follow the order of the column arguments in CreatePropuestaMejora and the
			// constructor.
			get { return new String[]{"IdPropuestaMejora", "FechaAlta", "IdUsuario", "DescripcionPropuestaMejora", "IdIncidencia", "EstadoPropuestaMejora", "MotivoEstado", "TipoPropuestaMejora", "ResumenPropuestaMejora", "IdResponsableSeguimiento", "IdSysCentroProductivo"}; }
		}

		
		/// <summary>
		/// This event fires when adding a new entity is cancelled.
		/// </summary>
		[field: NonSerialized] public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion Table Metadata

		#region EditableObject Members

		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored; only the state at the first call is kept until
			// EndEdit or CancelEdit.
			if (!inTxn)
			{
				// The backup is a full clone, including copies of the parent sources and the OTM
				// list, so CancelEdit can swap it back in whole.
				this.backupData = this.entityData.Clone() as PropuestaMejoraEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last <see cref="PropuestaMejoraBase.BeginEdit"/> call.
		/// </summary>	
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The whole data object is replaced, so EntityState also goes back to its value at
				// BeginEdit.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
			
				// A row added through the binding list and cancelled is taken out of its
				// collection, so an abandoned new row does not stay behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((PropuestaMejora)this);
				}
			}
		}
	
		/// <summary>
		/// Pushes changes since the last <see cref="BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// The state is only promoted when something changed; an edit that changed nothing
				// leaves Unchanged as it was.
				if (this.IsDirty )
				{
					if (this.bindingIsNew)
					{
						// A row created by AddNew becomes Added once confirmed, even if an earlier
						// state said otherwise.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared on every EndEdit, so a later CancelEdit no longer removes a row that was
				// already confirmed.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		#region ICloneable Members
		/// <summary>
		/// Gets or sets the collection that contains this entity.
		/// </summary>
		[XmlIgnore] //don't serialize this property when generating XML
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection; }
			// A collection of any other type is stored as null, so this entity then sends no
			// change notices.
			set{ this.parentCollection = value as TList<PropuestaMejora>; }
		}

		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				//if not in txt or a new row, then does the notification
				if (!this.inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Obvobex.Altrix.Model.PropuestaMejora);
				}
			}
		}

		/// <summary>
		/// Returns a typed PropuestaMejora entity which is a deep copy of the current entity.
		/// </summary>
		protected virtual PropuestaMejora Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			
			// The copy is registered before any related entity is copied, so a cycle that leads
			// back to this entity reuses the copy instead of recursing without end.
			PropuestaMejora copy = new PropuestaMejora();
			
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while fields are filled, so copying raises no column events
			// and does not mark the copy as changed.
			copy.SuppressEntityEvents = true;
			copy.IdPropuestaMejora = this.IdPropuestaMejora;
			copy.OriginalIdPropuestaMejora = this.OriginalIdPropuestaMejora;
			copy.FechaAlta = this.FechaAlta;
			copy.IdUsuario = this.IdUsuario;
			copy.DescripcionPropuestaMejora = this.DescripcionPropuestaMejora;
			copy.IdIncidencia = this.IdIncidencia;
			copy.EstadoPropuestaMejora = this.EstadoPropuestaMejora;
			copy.MotivoEstado = this.MotivoEstado;
			copy.TipoPropuestaMejora = this.TipoPropuestaMejora;
			copy.ResumenPropuestaMejora = this.ResumenPropuestaMejora;
			copy.IdResponsableSeguimiento = this.IdResponsableSeguimiento;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			// A parent already copied in this operation is reused, so two entities that share a
			// parent still share one copy.
			if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
				copy.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
			if (this.IdResponsableSeguimientoSource != null && existingCopies.Contains(this.IdResponsableSeguimientoSource))
				copy.IdResponsableSeguimientoSource = existingCopies[this.IdResponsableSeguimientoSource] as Empleados;
			else
				copy.IdResponsableSeguimientoSource = MakeCopyOf(this.IdResponsableSeguimientoSource, existingCopies) as Empleados;
			if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
				copy.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
			else
				copy.IdIncidenciaSource = MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Incidencia;
			if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
				copy.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
			else
				copy.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
			// Custom fields are copied by value; their contents are not cloned.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The child list goes through MakeCopyOf with the same map, so children that point
			// back here get this copy.
			copy.OTMCollection = (TList<OTM>) MakeCopyOf(this.OTMCollection, existingCopies);
			// EntityState is set after all setters have run, so the copy ends with the source's
			// state, not the one the setters left.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		/// Returns a typed PropuestaMejora entity which is a deep copy of the current entity.
		///</summary>
		public virtual PropuestaMejora Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// ICloneable.Clone analog to Copy, needed for ICloneable interface
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the entity, reusing the copies already made.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Utility function to avoid unnecessary code
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			// This overload has no map of existing copies, so a graph that loops back on itself is
			// copied again at each step.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

        /// <summary>
        /// Utility function to avoid unnecessary code
        /// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// A null value gives null, so a missing parent or child list copies as null without
			// error.
			if (x == null) return null;
			// ICloneableEx is tried first so the shared map of copies follows through related
			// objects; plain ICloneable copies lose that sharing.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			// Values that support neither interface stop the copy with NotSupportedException
			// rather than being shared by reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// This Returns a fully typed .NET object which members can be assesed.
		/// </summary>
		/// <returns>Typed entity which is a deep copy of the current entity.</returns>
		public virtual PropuestaMejora DeepCopy()
		{
			return EntityHelper.Clone<PropuestaMejora>(this as PropuestaMejora);
		}
		#endregion ICloneable

		#region IEntity Members

		
		/// <summary>
		/// Discards the changes made to this object and restores its original values.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is closed first; otherwise a later CancelEdit would swap the
			// backup back in over the restored values.
			IEditableObject ieditable = (IEditableObject) this;
			ieditable.CancelEdit();

			// Cleared first so that, without an original snapshot, the entity falls back to fresh
			// default values rather than keeping the edited ones.
			this.entityData = null;
			
			// Without a prior AcceptChanges there is no snapshot, and the entity is reset to
			// defaults: zero ids, DateTime.MinValue and empty strings.
			if (this._originalData != null)
			{	
				// A clone is restored, not the snapshot itself, so editing after a cancel cannot
				// alter the saved original values.
				this.entityData = this._originalData.Clone() as PropuestaMejoraEntityData;
			}
			else
			{
				this.entityData = new PropuestaMejoraEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After this method is called, the IsChanged property will be false.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base call runs first so any state it resets is settled before the new original
			// snapshot is taken.
			base.AcceptChanges();
			
			this._originalData = null;
			
			// refresh the backup of original values
			this._originalData = this.entityData.Clone() as PropuestaMejoraEntityData;
		}
		
		/// <summary>
		/// Gets a value indicating whether the current value of the specified field is different from it's original value.
		/// </summary>
		/// <param name="column">Name of the field to check.</param>
		/// <returns>A bool value representing the different state of the specified field</returns>
		public bool IsPropertyChanged(PropuestaMejoraColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case PropuestaMejoraColumn.IdPropuestaMejora:
					// Every case reads _originalData, which is only set by AcceptChanges; before
					// the first AcceptChanges the entity counts as changed.
					return this.entityData.IdPropuestaMejora != this._originalData.IdPropuestaMejora;
				case PropuestaMejoraColumn.FechaAlta:
					return this.entityData.FechaAlta != this._originalData.FechaAlta;
				case PropuestaMejoraColumn.IdUsuario:
					return this.entityData.IdUsuario != this._originalData.IdUsuario;
				case PropuestaMejoraColumn.DescripcionPropuestaMejora:
					return this.entityData.DescripcionPropuestaMejora != this._originalData.DescripcionPropuestaMejora;
				case PropuestaMejoraColumn.IdIncidencia:
					return this.entityData.IdIncidencia != this._originalData.IdIncidencia;
				case PropuestaMejoraColumn.EstadoPropuestaMejora:
					return this.entityData.EstadoPropuestaMejora != this._originalData.EstadoPropuestaMejora;
				case PropuestaMejoraColumn.MotivoEstado:
					return this.entityData.MotivoEstado != this._originalData.MotivoEstado;
				case PropuestaMejoraColumn.TipoPropuestaMejora:
					return this.entityData.TipoPropuestaMejora != this._originalData.TipoPropuestaMejora;
				case PropuestaMejoraColumn.ResumenPropuestaMejora:
					return this.entityData.ResumenPropuestaMejora != this._originalData.ResumenPropuestaMejora;
				case PropuestaMejoraColumn.IdResponsableSeguimiento:
					return this.entityData.IdResponsableSeguimiento != this._originalData.IdResponsableSeguimiento;
				case PropuestaMejoraColumn.IdSysCentroProductivo:
					return this.entityData.IdSysCentroProductivo != this._originalData.IdSysCentroProductivo;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Gets value indicating whether any of the object's fields has been changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;
			
			// As in IsPropertyChanged, until AcceptChanges sets _originalData the entity counts
			// as changed.
			retVal = this.entityData.IdPropuestaMejora != this._originalData.IdPropuestaMejora;
			if( retVal ) return true;
			retVal = this.entityData.FechaAlta != this._originalData.FechaAlta;
			if( retVal ) return true;
			retVal = this.entityData.IdUsuario != this._originalData.IdUsuario;
			if( retVal ) return true;
			retVal = this.entityData.DescripcionPropuestaMejora != this._originalData.DescripcionPropuestaMejora;
			if( retVal ) return true;
			retVal = this.entityData.IdIncidencia != this._originalData.IdIncidencia;
			if( retVal ) return true;
			retVal = this.entityData.EstadoPropuestaMejora != this._originalData.EstadoPropuestaMejora;
			if( retVal ) return true;
			retVal = this.entityData.MotivoEstado != this._originalData.MotivoEstado;
			if( retVal ) return true;
			retVal = this.entityData.TipoPropuestaMejora != this._originalData.TipoPropuestaMejora;
			if( retVal ) return true;
			retVal = this.entityData.ResumenPropuestaMejora != this._originalData.ResumenPropuestaMejora;
			if( retVal ) return true;
			retVal = this.entityData.IdResponsableSeguimiento != this._originalData.IdResponsableSeguimiento;
			if( retVal ) return true;
			retVal = this.entityData.IdSysCentroProductivo != this._originalData.IdSysCentroProductivo;
			if( retVal ) return true;
			return retVal;
		}
		
		/// <summary>
		/// Gets the original values.
		/// </summary>
		/// <returns>A PropuestaMejora object with original values.</returns>
		public PropuestaMejora GetOriginalEntity()
		{
			// With a snapshot the result is rebuilt from stored column values only; parent
			// sources, the OTM collection and custom fields are not carried over.
			if (this._originalData != null)
				return CreatePropuestaMejora(this._originalData.IdPropuestaMejora, this._originalData.FechaAlta, this._originalData.IdUsuario, this._originalData.DescripcionPropuestaMejora, this._originalData.IdIncidencia, this._originalData.EstadoPropuestaMejora, this._originalData.MotivoEstado, this._originalData.TipoPropuestaMejora, this._originalData.ResumenPropuestaMejora, this._originalData.IdResponsableSeguimiento, this._originalData.IdSysCentroProductivo);
			
			// Without a snapshot the current values are the only ones known, so a full copy of the
			// current entity is returned.
			return (PropuestaMejora)this.Clone();
		}
		#endregion

		#region Object Overrides
		
		/// <summary>
		/// Indicates whether the current instance is equal to another object.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is PropuestaMejoraBase)
			{
				return ValueEquals(this, (PropuestaMejoraBase)Object1);
			}
			else
				return false;
		}
		
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash is built from the values that change when edited, so an entity kept in a
			// hashed set or used as a dictionary key is lost there after an edit.
			return IdPropuestaMejora.GetHashCode()^FechaAlta.GetHashCode()^((IdUsuario == null) ? String.Empty : IdUsuario.ToString()).GetHashCode()^((DescripcionPropuestaMejora == null) ? String.Empty : DescripcionPropuestaMejora.ToString()).GetHashCode()^((IdIncidencia == null) ? String.Empty : IdIncidencia.ToString()).GetHashCode()^EstadoPropuestaMejora.GetHashCode()^((MotivoEstado == null) ? String.Empty : MotivoEstado.ToString()).GetHashCode()^TipoPropuestaMejora.GetHashCode()^((ResumenPropuestaMejora == null) ? String.Empty : ResumenPropuestaMejora.ToString()).GetHashCode()^((IdResponsableSeguimiento == null) ? String.Empty : IdResponsableSeguimiento.ToString()).GetHashCode()^((IdSysCentroProductivo == null) ? String.Empty : IdSysCentroProductivo.ToString()).GetHashCode();
		}

		
		/// <summary>
		/// Indicates whether the current instance is equal to another object of the same type.
		/// </summary>
		/// <param name="toObject">A PropuestaMejora object to compare with this instance.</param>
		public virtual bool Equals(PropuestaMejoraBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			return PropuestaMejoraBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares to typed objects for equalness based on the value of their properties.
		/// </summary>
		/// <returns>True if the 2 objects are equal, otherwise false.</returns>
		public static bool ValueEquals(PropuestaMejoraBase Object1, PropuestaMejoraBase Object2)
		{
			// Two null references are equal, and exactly one null is not.
			if (Object1 == null && Object2 == null)
				return true;
			if ((Object1 == null) ^ (Object2 == null))
				return false;

			// Every field is compared, including the primary key; parent sources, the OTM list and
			// custom fields are left out.
			bool equal = true;
			if(Object1.IdPropuestaMejora != Object2.IdPropuestaMejora)
			{
				equal = false;
			}
			if(Object1.FechaAlta != Object2.FechaAlta)
			{
				equal = false;
			}
			if(Object1.IdUsuario != Object2.IdUsuario)
			{
				equal = false;
			}
			if(Object1.DescripcionPropuestaMejora != Object2.DescripcionPropuestaMejora)
			{
				equal = false;
			}
			// Two nulls count as equal, and a null against a value counts as different.
			if(Object1.IdIncidencia != null && Object2.IdIncidencia != null)
			{
				if(Object1.IdIncidencia != Object2.IdIncidencia)
				{
					equal = false;
				}
			}
			else if (Object1.IdIncidencia == null ^ Object2.IdIncidencia == null)
			{
				equal = false;
			}

			if(Object1.EstadoPropuestaMejora != Object2.EstadoPropuestaMejora)
			{
				equal = false;
			}
			if(Object1.MotivoEstado != Object2.MotivoEstado)
			{
				equal = false;
			}
			if(Object1.TipoPropuestaMejora != Object2.TipoPropuestaMejora)
			{
				equal = false;
			}
			if(Object1.ResumenPropuestaMejora != Object2.ResumenPropuestaMejora)
			{
				equal = false;
			}
			if(Object1.IdResponsableSeguimiento != null && Object2.IdResponsableSeguimiento != null)
			{
				if(Object1.IdResponsableSeguimiento != Object2.IdResponsableSeguimiento)
				{
					equal = false;
				}
			}
			else if (Object1.IdResponsableSeguimiento == null ^ Object2.IdResponsableSeguimiento == null)
			{
				equal = false;
			}

			if(Object1.IdSysCentroProductivo != null && Object2.IdSysCentroProductivo != null)
			{
				if(Object1.IdSysCentroProductivo != Object2.IdSysCentroProductivo)
				{
					equal = false;
				}
			}
			else if (Object1.IdSysCentroProductivo == null ^ Object2.IdSysCentroProductivo == null)
			{
				equal = false;
			}

			
			return equal;
		}

		#endregion Object Overrides
		
		#region IDisposable Members
		
		private ISite _site = null;
		
		/// <summary>
		/// The site where the entity exists, if any.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site 
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		
		[field: NonSerialized] public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection link is dropped first, so later changes to this entity no
			// longer reach that list.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The handler is copied to a local so a listener removed at the same moment cannot
				// cause a null call.
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion IDisposable Members

		#region IEntityId<PropuestaMejoraKey> Members
		///<summary>
		/// Gets an Id that can be used to identity this entity. If none of the keys
		///	are defined, the object identity is used instead.
		/// When the EntityId changes, the <see cref="ChangeIdentity" /> method is called.
		/// Used by TransactionManager to track entity during a transaction.
		///</summary>
		[XmlIgnore()]
		public virtual PropuestaMejoraKey EntityId
		{
			get
			{
				// The key is created on first use and tied to this entity; assigning null makes
				// the next read create a new one.
				if (_entityId == null)
				{
					_entityId = new PropuestaMejoraKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key that is set is tied back to this entity, so it does not keep pointing at
				// another one.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// The state lives in the data object, so swapping data in CancelEdit or
				// CancelChanges also swaps the state.
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// A Trackable Key to identify this entity during transaction
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and then cached; for id 7 it is "PropuestaMejora|7", and
				// changing the id afterwards does not change it.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("PropuestaMejora")
					.Append("|").Append( this.IdPropuestaMejora.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored and the cached key stays as it is.
				if (value != null)
				entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey
		
		#region ToString Method

		public override string ToString()
		{
			// Index 12 is the runtime type, shown first, and index 11 is the line break placed
			// before every field.
			return string.Format(CultureInfo.InvariantCulture, "{12}{11}- IdPropuestaMejora: {0}{11}- FechaAlta: {1}{11}- IdUsuario: {2}{11}- DescripcionPropuestaMejora: {3}{11}- IdIncidencia: {4}{11}- EstadoPropuestaMejora: {5}{11}- MotivoEstado: {6}{11}- TipoPropuestaMejora: {7}{11}- ResumenPropuestaMejora: {8}{11}- IdResponsableSeguimiento: {9}{11}- IdSysCentroProductivo: {10}{11}", IdPropuestaMejora, FechaAlta, IdUsuario, DescripcionPropuestaMejora, ((IdIncidencia == null) ? String.Empty : IdIncidencia.ToString()), EstadoPropuestaMejora, MotivoEstado, TipoPropuestaMejora, ResumenPropuestaMejora, ((IdResponsableSeguimiento == null) ? String.Empty : IdResponsableSeguimiento.ToString()), ((IdSysCentroProductivo == null) ? String.Empty : IdSysCentroProductivo.ToString()), Environment.NewLine, GetType());
		}
		#endregion
		
		#region EntityEvents
		/// <summary>
		///		Fires when a property value is changing.
		/// </summary>
		[field: NonSerialized] public event PropuestaMejoraEventHandler ColumnChanging;
		
		/// <summary>
		///		Fires when a property value has been changed.
		/// </summary>
		[field: NonSerialized] public event PropuestaMejoraEventHandler ColumnChanged;

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(PropuestaMejoraColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(PropuestaMejoraColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(PropuestaMejoraColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				PropuestaMejoraEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new PropuestaMejoraEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(PropuestaMejoraColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{			
				PropuestaMejoraEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new PropuestaMejoraEventArgs(column, value));
				}
				// Collection notice follows the column event and is skipped, as the event is,
				// while events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region OriginalData Property
		/// <summary>
		/// Gets the data from the database for created entity.
		/// </summary>
		[Browsable(false)]
		public PropuestaMejoraEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		/// <summary>
		/// Handles the cancellation of a pending new entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
}
