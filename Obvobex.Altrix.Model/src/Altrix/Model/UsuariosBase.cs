#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the Base class for <see cref="Usuarios"/>
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class UsuariosBase : EntityBase, Obvobex.Altrix.Model.IUsuarios, IEntityId<UsuariosKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
    

		#region Variable Declarations
		/// <summary>
		/// Hold the current data
		/// </summary>
		private UsuariosEntityData entityData;	

		/// <summary>
		/// Hold the original copies
		/// </summary>
		private UsuariosEntityData _originalData;
		
		/// <summary>
		/// Internal variable used to hold a backup copy 
		/// of the object's set of property values.
		/// </summary>
		private UsuariosEntityData backupData;

		/// <summary>
		/// Internal used to hold a backup copy 
		/// of the Key
		/// </summary>
		private string entityTrackingKey;

		
		/// <summary>
		/// Not serialized, so a deserialized entity has no owning list until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<Usuarios> parentCollection;

		/// <summary>
		/// Built lazily by EntityId and kept in step with IdUsuario by that setter.
		/// </summary>
		private UsuariosKey _entityId; 

		#endregion

		#region Events

		// Private events
		[NonSerialized]
		private UsuariosEventHandler onColumnChanging;
		[NonSerialized]
		private UsuariosEventHandler onColumnChanged;

		#endregion

		#region Event Properties

		/// <summary>
		/// Occurs when the value for a property of the current Usuarios is about to change.
		/// </summary>
		public event UsuariosEventHandler ColumnChanging
		{
			add { onColumnChanging += value; }
			remove { onColumnChanging -= value; }
		}
		
		/// <summary>
		/// Occurs after the value for a property of the current Usuarios has changed.
		/// </summary>
		public event UsuariosEventHandler ColumnChanged
		{
			add { onColumnChanged += value; }
			remove { onColumnChanged -= value; }
		}

		#endregion

		#region Temp fields

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, nested BeginEdit
		/// calls are no-ops and list notifications are held back.
		/// </summary>
		private bool inTxn = false;

		#endregion Temp fields

		#region Static Events

		/// <summary>
		/// This event is raised when a new instance of <see cref="Usuarios"/> is created.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion		
		

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="UsuariosBase"/> class.
		/// </summary>
		public UsuariosBase()
		{
			// New data starts empty in the Added state, with no backup, so no edit is open.
			entityData = new UsuariosEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UsuariosBase"/> class.
		/// </summary>
		public UsuariosBase(string _idUsuario, string _password, Nullable<DateTime> _ultimoLogin, Nullable<DateTime> _caducidadLogin, string _idCulture, int _idGUI, long _idSysObject, bool _bloqueado, string _eMail, bool _idSysInternal, Nullable<int> _pIN, string _nombre, byte[] _foto, string _idUsuarioAD, Nullable<long> _idSysEmpresa)
		{
			// Properties are set through their setters so that validation hooks and events see the
			// values. With no handlers attached yet, the state stays Added.
			this.entityData = new UsuariosEntityData();
			this.backupData = null;

			this.IdUsuario = _idUsuario;
			this.Password = _password;
			this.UltimoLogin = _ultimoLogin;
			this.CaducidadLogin = _caducidadLogin;
			this.IdCulture = _idCulture;
			this.IdGUI = _idGUI;
			this.IdSysObject = _idSysObject;
			this.Bloqueado = _bloqueado;
			this.EMail = _eMail;
			this.IdSysInternal = _idSysInternal;
			this.PIN = _pIN;
			this.Nombre = _nombre;
			this.Foto = _foto;
			this.IdUsuarioAD = _idUsuarioAD;
			this.IdSysEmpresa = _idSysEmpresa;
		}
				
		/// <summary>
		/// 	Factory method to create an instance of <see cref="Usuarios"/> class.
		/// </summary>
        /// <param name="_idUsuario"></param>
        /// <param name="_password"></param>
        /// <param name="_ultimoLogin"></param>
        /// <param name="_caducidadLogin"></param>
        /// <param name="_idCulture"></param>
        /// <param name="_idGUI"></param>
        /// <param name="_idSysObject"></param>
        /// <param name="_bloqueado"></param>
        /// <param name="_eMail"></param>
        /// <param name="_idSysInternal"></param>
        /// <param name="_pIN"></param>
        /// <param name="_nombre"></param>
        /// <param name="_foto"></param>
        /// <param name="_idUsuarioAD"></param>
        /// <param name="_idSysEmpresa"></param>
		/// <returns></returns>
		public static Usuarios CreateUsuarios(string _idUsuario, string _password, Nullable<DateTime> _ultimoLogin, Nullable<DateTime> _caducidadLogin, string _idCulture, int _idGUI, long _idSysObject, bool _bloqueado, string _eMail, bool _idSysInternal, Nullable<int> _pIN, string _nombre, byte[] _foto, string _idUsuarioAD, Nullable<long> _idSysEmpresa)
		{
			// The factory fills a new Usuarios through its setters. The result is in the Added
			// state and has no snapshot until AcceptChanges is called.
			Usuarios newUsuarios = new Usuarios();
			newUsuarios.IdUsuario = _idUsuario;
			newUsuarios.Password = _password;
			newUsuarios.UltimoLogin = _ultimoLogin;
			newUsuarios.CaducidadLogin = _caducidadLogin;
			newUsuarios.IdCulture = _idCulture;
			newUsuarios.IdGUI = _idGUI;
			newUsuarios.IdSysObject = _idSysObject;
			newUsuarios.Bloqueado = _bloqueado;
			newUsuarios.EMail = _eMail;
			newUsuarios.IdSysInternal = _idSysInternal;
			newUsuarios.PIN = _pIN;
			newUsuarios.Nombre = _nombre;
			newUsuarios.Foto = _foto;
			newUsuarios.IdUsuarioAD = _idUsuarioAD;
			newUsuarios.IdSysEmpresa = _idSysEmpresa;
			return newUsuarios;
		}

		#endregion Constructors

		#region Public Properties

			/// <summary>
			/// 	The <c>IdUsuario</c> property gets/sets the value of the <see cref="System.String"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region IdUsuario
			public virtual string IdUsuario
			{
				get
				{
					return entityData.IdUsuario;
				}
				
				
				set
				{
					// Setting a value equal to the current one returns here, before any event
					// fires or the state changes. A no-op assignment therefore never marks the
					// entity dirty.
					if (entityData.IdUsuario == value)
						return;

					// The ColumnChanging event receives the value from before the assignment.
					// ColumnChanged below receives the new value, so handlers can compare the two.
					OnColumnChanging(UsuariosColumn.IdUsuario, entityData.IdUsuario);
					entityData.IdUsuario = value;
					// Keeps the entity key in step with the primary-key field, so that lookups by
					// EntityId see the new login name as soon as it is set.
					EntityId.IdUsuario = value;					
					
					// Only Unchanged becomes Changed. An Added entity stays Added, so a record not
					// yet inserted is never treated as an update, and Deleted is left as it is.
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.IdUsuario, entityData.IdUsuario);
					OnPropertyChanged("IdUsuario");
				}
			}
			#endregion IdUsuario
			
			/// <summary>
			/// 	Gets the 'original' value of the <see cref="System.String"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[Browsable(false)]
			public virtual string OriginalIdUsuario
			{
				get
				{
					return entityData.OriginalIdUsuario;
				}

				set
				{
					entityData.OriginalIdUsuario = value;
				}
			}

			/// <summary>
			/// 	The <c>Password</c> property gets/sets the value of the <see cref="System.String"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region Password
			public virtual string Password
			{
				get
				{
					return entityData.Password;
				}
				
				
				set
				{
					if (entityData.Password == value)
						return;

					OnColumnChanging(UsuariosColumn.Password, entityData.Password);
					entityData.Password = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.Password, entityData.Password);
					OnPropertyChanged("Password");
				}
			}
			#endregion Password
			
			/// <summary>
			/// 	The <c>UltimoLogin</c> property gets/sets the value of the <see cref="System.DateTime"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region UltimoLogin
			public virtual Nullable<DateTime> UltimoLogin
			{
				get
				{
					return entityData.UltimoLogin;
				}
				
				
				set
				{
					if (entityData.UltimoLogin == value)
						return;

					OnColumnChanging(UsuariosColumn.UltimoLogin, entityData.UltimoLogin);
					entityData.UltimoLogin = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.UltimoLogin, entityData.UltimoLogin);
					OnPropertyChanged("UltimoLogin");
				}
			}
			#endregion UltimoLogin
			
			/// <summary>
			/// 	The <c>CaducidadLogin</c> property gets/sets the value of the <see cref="System.DateTime"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region CaducidadLogin
			public virtual Nullable<DateTime> CaducidadLogin
			{
				get
				{
					return entityData.CaducidadLogin;
				}
				
				
				set
				{
					if (entityData.CaducidadLogin == value)
						return;

					OnColumnChanging(UsuariosColumn.CaducidadLogin, entityData.CaducidadLogin);
					entityData.CaducidadLogin = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.CaducidadLogin, entityData.CaducidadLogin);
					OnPropertyChanged("CaducidadLogin");
				}
			}
			#endregion CaducidadLogin
			
			/// <summary>
			/// 	The <c>IdCulture</c> property gets/sets the value of the <see cref="System.String"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region IdCulture
			public virtual string IdCulture
			{
				get
				{
					return entityData.IdCulture;
				}
				
				
				set
				{
					if (entityData.IdCulture == value)
						return;

					OnColumnChanging(UsuariosColumn.IdCulture, entityData.IdCulture);
					entityData.IdCulture = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.IdCulture, entityData.IdCulture);
					OnPropertyChanged("IdCulture");
				}
			}
			#endregion IdCulture
			
			/// <summary>
			/// 	The <c>IdGUI</c> property gets/sets the value of the <see cref="System.Int32"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region IdGUI
			public virtual int IdGUI
			{
				get
				{
					return entityData.IdGUI;
				}
				
				
				set
				{
					if (entityData.IdGUI == value)
						return;

					OnColumnChanging(UsuariosColumn.IdGUI, entityData.IdGUI);
					entityData.IdGUI = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.IdGUI, entityData.IdGUI);
					OnPropertyChanged("IdGUI");
				}
			}
			#endregion IdGUI
			
			/// <summary>
			/// 	The <c>IdSysObject</c> property gets/sets the value of the <see cref="System.Int64"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region IdSysObject
			public virtual long IdSysObject
			{
				get
				{
					return entityData.IdSysObject;
				}
				
				
				set
				{
					if (entityData.IdSysObject == value)
						return;

					OnColumnChanging(UsuariosColumn.IdSysObject, entityData.IdSysObject);
					entityData.IdSysObject = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.IdSysObject, entityData.IdSysObject);
					OnPropertyChanged("IdSysObject");
				}
			}
			#endregion IdSysObject
			
			/// <summary>
			/// 	The <c>Bloqueado</c> property gets/sets the value of the <see cref="System.Boolean"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region Bloqueado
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

					OnColumnChanging(UsuariosColumn.Bloqueado, entityData.Bloqueado);
					entityData.Bloqueado = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.Bloqueado, entityData.Bloqueado);
					OnPropertyChanged("Bloqueado");
				}
			}
			#endregion Bloqueado
			
			/// <summary>
			/// 	The <c>EMail</c> property gets/sets the value of the <see cref="System.String"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region EMail
			public virtual string EMail
			{
				get
				{
					return entityData.EMail;
				}
				
				
				set
				{
					if (entityData.EMail == value)
						return;

					OnColumnChanging(UsuariosColumn.EMail, entityData.EMail);
					entityData.EMail = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.EMail, entityData.EMail);
					OnPropertyChanged("EMail");
				}
			}
			#endregion EMail
			
			/// <summary>
			/// 	The <c>IdSysInternal</c> property gets/sets the value of the <see cref="System.Boolean"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region IdSysInternal
			public virtual bool IdSysInternal
			{
				get
				{
					return entityData.IdSysInternal;
				}
				
				
				set
				{
					if (entityData.IdSysInternal == value)
						return;

					OnColumnChanging(UsuariosColumn.IdSysInternal, entityData.IdSysInternal);
					entityData.IdSysInternal = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.IdSysInternal, entityData.IdSysInternal);
					OnPropertyChanged("IdSysInternal");
				}
			}
			#endregion IdSysInternal
			
			/// <summary>
			/// 	The <c>PIN</c> property gets/sets the value of the <see cref="System.Int32"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region PIN
			public virtual Nullable<int> PIN
			{
				get
				{
					return entityData.PIN;
				}
				
				
				set
				{
					if (entityData.PIN == value)
						return;

					OnColumnChanging(UsuariosColumn.PIN, entityData.PIN);
					entityData.PIN = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.PIN, entityData.PIN);
					OnPropertyChanged("PIN");
				}
			}
			#endregion PIN
			
			/// <summary>
			/// 	The <c>Nombre</c> property gets/sets the value of the <see cref="System.String"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region Nombre
			public virtual string Nombre
			{
				get
				{
					return entityData.Nombre;
				}
				
				
				set
				{
					if (entityData.Nombre == value)
						return;

					OnColumnChanging(UsuariosColumn.Nombre, entityData.Nombre);
					entityData.Nombre = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.Nombre, entityData.Nombre);
					OnPropertyChanged("Nombre");
				}
			}
			#endregion Nombre
			
			/// <summary>
			/// 	The <c>Foto</c> property gets/sets the value of the <see cref="System.Byte[]"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region Foto
			public virtual byte[] Foto
			{
				get
				{
					return entityData.Foto;
				}
				
				
				set
				{
					if (entityData.Foto == value)
						return;

					OnColumnChanging(UsuariosColumn.Foto, entityData.Foto);
					entityData.Foto = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.Foto, entityData.Foto);
					OnPropertyChanged("Foto");
				}
			}
			#endregion Foto
			
			/// <summary>
			/// 	The <c>IdUsuarioAD</c> property gets/sets the value of the <see cref="System.String"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region IdUsuarioAD
			public virtual string IdUsuarioAD
			{
				get
				{
					return entityData.IdUsuarioAD;
				}
				
				
				set
				{
					if (entityData.IdUsuarioAD == value)
						return;

					OnColumnChanging(UsuariosColumn.IdUsuarioAD, entityData.IdUsuarioAD);
					entityData.IdUsuarioAD = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.IdUsuarioAD, entityData.IdUsuarioAD);
					OnPropertyChanged("IdUsuarioAD");
				}
			}
			#endregion IdUsuarioAD
			
			/// <summary>
			/// 	The <c>IdSysEmpresa</c> property gets/sets the value of the <see cref="System.Int64"/> field in the <c>Usuarios</c> table.
			/// </summary>
			[DescriptionAttribute("")]
			[Bindable(true)]
			#region IdSysEmpresa
			public virtual Nullable<long> IdSysEmpresa
			{
				get
				{
					return entityData.IdSysEmpresa;
				}
				
				
				set
				{
					if (entityData.IdSysEmpresa == value)
						return;

					OnColumnChanging(UsuariosColumn.IdSysEmpresa, entityData.IdSysEmpresa);
					entityData.IdSysEmpresa = value;
					
					
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(UsuariosColumn.IdSysEmpresa, entityData.IdSysEmpresa);
					OnPropertyChanged("IdSysEmpresa");
				}
			}
			#endregion IdSysEmpresa
			
			/// <summary>
			/// Gets or sets the source (parent) <see cref="Empresas"/> object.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			[Bindable(BindableSupport.No)]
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
			
			/// <summary>
			/// Gets or sets the source (parent) <see cref="GUI"/> object.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			[Bindable(BindableSupport.No)]
			public virtual GUI IdGUISource
			{
				
				get
				{
					return entityData.IdGUISource;
				}
				
				
				set 
				{
					entityData.IdGUISource = value; 
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="LineaAnalitica"/> objects for the 
			/// 	<see cref="LineaAnalitica.IdUsuarioIdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<LineaAnalitica> LineaAnaliticaCollection
			{
				
				get
				{
					return entityData.LineaAnaliticaCollection;
				}
				
				
				set
				{
					entityData.LineaAnaliticaCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="Transporte"/> objects for the 
			/// 	<see cref="Transporte.IdUsuarioSolicita"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<Transporte> TransporteCollection
			{
				
				get
				{
					return entityData.TransporteCollection;
				}
				
				
				set
				{
					entityData.TransporteCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="SAT"/> objects for the 
			/// 	<see cref="SAT.RecibidaPor"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<SAT> SATCollection
			{
				
				get
				{
					return entityData.SATCollection;
				}
				
				
				set
				{
					entityData.SATCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="Discusion"/> objects for the 
			/// 	<see cref="Discusion.IdUsuarioCreador"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<Discusion> DiscusionCollection
			{
				
				get
				{
					return entityData.DiscusionCollection;
				}
				
				
				set
				{
					entityData.DiscusionCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="AccionesSAT"/> objects for the 
			/// 	<see cref="AccionesSAT.AtendidoPor"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<AccionesSAT> AccionesSATCollection
			{
				
				get
				{
					return entityData.AccionesSATCollection;
				}
				
				
				set
				{
					entityData.AccionesSATCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="NotificacionIncidencia"/> objects for the 
			/// 	<see cref="NotificacionIncidencia.NotificadoPor"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<NotificacionIncidencia> NotificacionIncidenciaCollection
			{
				
				get
				{
					return entityData.NotificacionIncidenciaCollection;
				}
				
				
				set
				{
					entityData.NotificacionIncidenciaCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="TagEntidad"/> objects for the 
			/// 	<see cref="TagEntidad.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<TagEntidad> TagEntidadCollection
			{
				
				get
				{
					return entityData.TagEntidadCollection;
				}
				
				
				set
				{
					entityData.TagEntidadCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="PropuestaMejora"/> objects for the 
			/// 	<see cref="PropuestaMejora.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<PropuestaMejora> PropuestaMejoraCollection
			{
				
				get
				{
					return entityData.PropuestaMejoraCollection;
				}
				
				
				set
				{
					entityData.PropuestaMejoraCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the entity with a one to one relationship to <see cref="Preferencias"/> objects.
			/// </summary>
			/// <value>A <see cref="Preferencias"/> object.</value>
			[Bindable(BindableSupport.No)]
			public virtual Preferencias Preferencias
			{
				get { return entityData.Preferencias; }
				set { entityData.Preferencias = value; }
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="AlbaranCompra"/> objects for the 
			/// 	<see cref="AlbaranCompra.IdUsuarioSolicita"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<AlbaranCompra> AlbaranCompraCollection
			{
				
				get
				{
					return entityData.AlbaranCompraCollection;
				}
				
				
				set
				{
					entityData.AlbaranCompraCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="HistoricoParametro"/> objects for the 
			/// 	<see cref="HistoricoParametro.IdUsuarioLectura"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<HistoricoParametro> HistoricoParametroCollection
			{
				
				get
				{
					return entityData.HistoricoParametroCollection;
				}
				
				
				set
				{
					entityData.HistoricoParametroCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="SGAExpedicionPedido"/> objects for the 
			/// 	<see cref="SGAExpedicionPedido.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
			{
				
				get
				{
					return entityData.SGAExpedicionPedidoCollection;
				}
				
				
				set
				{
					entityData.SGAExpedicionPedidoCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="Setting"/> objects for the 
			/// 	<see cref="Setting.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<Setting> SettingCollection
			{
				
				get
				{
					return entityData.SettingCollection;
				}
				
				
				set
				{
					entityData.SettingCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="AuditTable"/> objects for the 
			/// 	<see cref="AuditTable.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<AuditTable> AuditTableCollection
			{
				
				get
				{
					return entityData.AuditTableCollection;
				}
				
				
				set
				{
					entityData.AuditTableCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="Representantes"/> objects for the 
			/// 	<see cref="Representantes.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<Representantes> RepresentantesCollection
			{
				
				get
				{
					return entityData.RepresentantesCollection;
				}
				
				
				set
				{
					entityData.RepresentantesCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="AuditSchema"/> objects for the 
			/// 	<see cref="AuditSchema.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<AuditSchema> AuditSchemaCollection
			{
				
				get
				{
					return entityData.AuditSchemaCollection;
				}
				
				
				set
				{
					entityData.AuditSchemaCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="OF"/> objects for the 
			/// 	<see cref="OF.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<OF> OFCollection
			{
				
				get
				{
					return entityData.OFCollection;
				}
				
				
				set
				{
					entityData.OFCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="SeguimientoTarea"/> objects for the 
			/// 	<see cref="SeguimientoTarea.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<SeguimientoTarea> SeguimientoTareaCollection
			{
				
				get
				{
					return entityData.SeguimientoTareaCollection;
				}
				
				
				set
				{
					entityData.SeguimientoTareaCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="Documento"/> objects for the 
			/// 	<see cref="Documento.IdUsuarioAutor"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<Documento> DocumentoCollection
			{
				
				get
				{
					return entityData.DocumentoCollection;
				}
				
				
				set
				{
					entityData.DocumentoCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="MuestraCalidad"/> objects for the 
			/// 	<see cref="MuestraCalidad.IdTomadorMuestra"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<MuestraCalidad> MuestraCalidadCollectionGetByIdUsuarioMuestroteca
			{
				
				get
				{
					return entityData.MuestraCalidadCollectionGetByIdUsuarioMuestroteca;
				}
				
				
				set
				{
					entityData.MuestraCalidadCollectionGetByIdUsuarioMuestroteca = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="SGARecepcionPedido"/> objects for the 
			/// 	<see cref="SGARecepcionPedido.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<SGARecepcionPedido> SGARecepcionPedidoCollection
			{
				
				get
				{
					return entityData.SGARecepcionPedidoCollection;
				}
				
				
				set
				{
					entityData.SGARecepcionPedidoCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="LineaOTM"/> objects for the 
			/// 	<see cref="LineaOTM.IdUsuarioCreador"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<LineaOTM> LineaOTMCollection
			{
				
				get
				{
					return entityData.LineaOTMCollection;
				}
				
				
				set
				{
					entityData.LineaOTMCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="Empleados"/> objects for the 
			/// 	<see cref="Empleados.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<Empleados> EmpleadosCollection
			{
				
				get
				{
					return entityData.EmpleadosCollection;
				}
				
				
				set
				{
					entityData.EmpleadosCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="OTM"/> objects for the 
			/// 	<see cref="OTM.IdUsuarioCreador"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<OTM> OTMCollection
			{
				
				get
				{
					return entityData.OTMCollection;
				}
				
				
				set
				{
					entityData.OTMCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="SGAOrdenReetiquetado"/> objects for the 
			/// 	<see cref="SGAOrdenReetiquetado.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<SGAOrdenReetiquetado> SGAOrdenReetiquetadoCollection
			{
				
				get
				{
					return entityData.SGAOrdenReetiquetadoCollection;
				}
				
				
				set
				{
					entityData.SGAOrdenReetiquetadoCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="ParteOF"/> objects for the 
			/// 	<see cref="ParteOF.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<ParteOF> ParteOFCollection
			{
				
				get
				{
					return entityData.ParteOFCollection;
				}
				
				
				set
				{
					entityData.ParteOFCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="AuditCommand"/> objects for the 
			/// 	<see cref="AuditCommand.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<AuditCommand> AuditCommandCollection
			{
				
				get
				{
					return entityData.AuditCommandCollection;
				}
				
				
				set
				{
					entityData.AuditCommandCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="SeguimientoComercial"/> objects for the 
			/// 	<see cref="SeguimientoComercial.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<SeguimientoComercial> SeguimientoComercialCollection
			{
				
				get
				{
					return entityData.SeguimientoComercialCollection;
				}
				
				
				set
				{
					entityData.SeguimientoComercialCollection = value;
				}
			}
			
			/// <summary>
			/// 	Gets and sets the <see cref="RolCollection"/> 
			/// 	as a one to Many associated with <see cref="RolUsuario"/>
			///	using the junction table <c>RolUsuario</c>.
			/// </summary>
			/// <remarks>	
			/// 	One to Many <see cref="RolUsuario"/> and <see cref="Rol"/> using the
			/// 	<c>RolUsuario</c> table.
			/// </remarks>
			[Bindable(BindableSupport.No)]
			public virtual TList<Rol> IdRolRolCollection_From_RolUsuario
			{
				
				get
				{
					return entityData.IdRolRolCollection_From_RolUsuario;
				}
				
				
				set
				{
					entityData.IdRolRolCollection_From_RolUsuario = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="SGAOrdenMovimiento"/> objects for the 
			/// 	<see cref="SGAOrdenMovimiento.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
			{
				
				get
				{
					return entityData.SGAOrdenMovimientoCollection;
				}
				
				
				set
				{
					entityData.SGAOrdenMovimientoCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="MuestraCalidad"/> objects for the 
			/// 	<see cref="MuestraCalidad.IdTomadorMuestraMuestrista"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<MuestraCalidad> MuestraCalidadCollectionGetByIdTomadorMuestra
			{
				
				get
				{
					return entityData.MuestraCalidadCollectionGetByIdTomadorMuestra;
				}
				
				
				set
				{
					entityData.MuestraCalidadCollectionGetByIdTomadorMuestra = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="Archivo"/> objects for the 
			/// 	<see cref="Archivo.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<Archivo> ArchivoCollection
			{
				
				get
				{
					return entityData.ArchivoCollection;
				}
				
				
				set
				{
					entityData.ArchivoCollection = value;
				}
			}
			
			/// <summary>
			/// 	Gets and sets the <see cref="NotificacionCollection"/> 
			/// 	as a one to Many associated with <see cref="EstadoNotificacion"/>
			///	using the junction table <c>EstadoNotificacion</c>.
			/// </summary>
			/// <remarks>	
			/// 	One to Many <see cref="EstadoNotificacion"/> and <see cref="Notificacion"/> using the
			/// 	<c>EstadoNotificacion</c> table.
			/// </remarks>
			[Bindable(BindableSupport.No)]
			public virtual TList<Notificacion> IdNotificacionNotificacionCollection_From_EstadoNotificacion
			{
				
				get
				{
					return entityData.IdNotificacionNotificacionCollection_From_EstadoNotificacion;
				}
				
				
				set
				{
					entityData.IdNotificacionNotificacionCollection_From_EstadoNotificacion = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="ComentarioDiscusion"/> objects for the 
			/// 	<see cref="ComentarioDiscusion.IdUsuarioCreador"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<ComentarioDiscusion> ComentarioDiscusionCollection
			{
				
				get
				{
					return entityData.ComentarioDiscusionCollection;
				}
				
				
				set
				{
					entityData.ComentarioDiscusionCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="ContratosCompra"/> objects for the 
			/// 	<see cref="ContratosCompra.IdUsuarioSolicita"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<ContratosCompra> ContratosCompraCollection
			{
				
				get
				{
					return entityData.ContratosCompraCollection;
				}
				
				
				set
				{
					entityData.ContratosCompraCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="DocumentoOffice"/> objects for the 
			/// 	<see cref="DocumentoOffice.IdRevisor"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<DocumentoOffice> DocumentoOfficeCollectionGetByIdRevisor
			{
				
				get
				{
					return entityData.DocumentoOfficeCollectionGetByIdRevisor;
				}
				
				
				set
				{
					entityData.DocumentoOfficeCollectionGetByIdRevisor = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="RolUsuario"/> objects for the 
			/// 	<see cref="RolUsuario.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<RolUsuario> RolUsuarioCollection
			{
				
				get
				{
					return entityData.RolUsuarioCollection;
				}
				
				
				set
				{
					entityData.RolUsuarioCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="EstadoNotificacion"/> objects for the 
			/// 	<see cref="EstadoNotificacion.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<EstadoNotificacion> EstadoNotificacionCollection
			{
				
				get
				{
					return entityData.EstadoNotificacionCollection;
				}
				
				
				set
				{
					entityData.EstadoNotificacionCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="Comentarios"/> objects for the 
			/// 	<see cref="Comentarios.IdUsuario"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<Comentarios> ComentariosCollection
			{
				
				get
				{
					return entityData.ComentariosCollection;
				}
				
				
				set
				{
					entityData.ComentariosCollection = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="DocumentoOffice"/> objects for the 
			/// 	<see cref="DocumentoOffice.IdAutor"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<DocumentoOffice> DocumentoOfficeCollectionGetByIdAutor
			{
				
				get
				{
					return entityData.DocumentoOfficeCollectionGetByIdAutor;
				}
				
				
				set
				{
					entityData.DocumentoOfficeCollectionGetByIdAutor = value;
				}
			}
			
			/// <summary>
			/// 	Represents the collection of <see cref="PedidosCompra"/> objects for the 
			/// 	<see cref="PedidosCompra.IdUsuarioSolicita"/> one to many relationship.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<PedidosCompra> PedidosCompraCollection
			{
				
				get
				{
					return entityData.PedidosCompraCollection;
				}
				
				
				set
				{
					entityData.PedidosCompraCollection = value;
				}
			}
			
		#endregion

		#region Validation

		/// <summary>
		/// Called when when the object is being created during 
		/// a call to one of the Add, Find or GetById static methods.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdUsuario must be set and at most 50 characters, in line with the column sizes.
			base.ValidationRules.AddRule(
	    				CommonRules.NotNull, 
						new ValidationRuleArgs("IdUsuario", "Id Usuario"));
			base.ValidationRules.AddRule(
	    				CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			base.ValidationRules.AddRule(
	    				CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("Password", "Password", 50));
			base.ValidationRules.AddRule(
	    				CommonRules.NotNull, 
						new ValidationRuleArgs("IdCulture", "Id Culture"));
			// The culture code allows at most 5 characters.
			base.ValidationRules.AddRule(
	    				CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("IdCulture", "Id Culture", 5));
			base.ValidationRules.AddRule(
	    				CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100));
			base.ValidationRules.AddRule(
	    				CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			base.ValidationRules.AddRule(
	    				CommonRules.StringMaxLength, 
						new CommonRules.MaxLengthRuleArgs("IdUsuarioAD", "Id Usuario AD", 50));			
		
			// Runs after the built-in rules so that outside code can add rules to every new user.
			// Subscribers are static, so they apply to all instances.
			if(AfterAddValidationRules!=null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region TableMetadata

		/// <summary>
		/// Gets the Schema table name.
		/// </summary>
		/// <value>Returns <c>"Usuarios"</c></value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed table name used in the tracking key and by the base class.
			get	{ return "Usuarios"; }
		}
		
		/// <summary>
		/// Gets the table columns.
		/// </summary>
		/// <value>Returns <c>String[]</c> of columns.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// The order matches the constructor and factory parameters. A new array is returned on
			// each read, so callers may change it freely.
			get	{ return new string[]{"IdUsuario","Password","UltimoLogin","CaducidadLogin","IdCulture","IdGUI","IdSysObject","Bloqueado","EMail","IdSysInternal","PIN","Nombre","Foto","IdUsuarioAD","IdSysEmpresa"}; }
		}

		#endregion
		[field: NonSerialized]
		/// <summary>
		/// Occurs when adding this new entity is cancelled.
		/// </summary>
		/// <remarks>
		/// By design, the default CancelAddNew behavior of any EntityBase instance is to remove itself from its associated
		/// TList. This is so that, when combined with the databinding support features offered by the code gen framework,
		/// we can support the default behavior offered by <see cref="System.BindingSource"/> objects. When programmatically
		/// using an object method, if this behavior is not desired, call <see cref="SuppressEntityEvents"/> to block
		/// all cascading events. 
		/// </remarks>
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// This method allows for the transmittal of a CancelEvent
		/// when the user wants to CancelAddNew. This operation is usually
		/// performed when the an implementor is using this entity within
		/// a UI binding as this method is invoked via the IBindingList.CancelNew
		/// method. Overriding this method adds the ability to implement business
		/// logic that removes the entity from its associated TList.
		/// </summary>
		/// <remarks>
		/// By design, the default CancelAddNew behavior of any EntityBase instance is to remove itself from its associated
		/// TList. This is so that, when combined with the databinding support features offered by the code gen framework,
		/// we can support the default behavior offered by <see cref="System.BindingSource"/> objects. When programmatically
		/// using an object method, if this behavior is not desired, call <see cref="SuppressEntityEvents"/> to block
		/// all cascading events. 
		/// </remarks>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
                // The handler is read into a local first so that a subscriber removed on another
                // thread between the test and the call cannot leave a null delegate to be invoked.
                CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				} // if
			} // if
		} // method		
		
			
		#region IEditableObject
		
		/// <summary>
		/// A second BeginEdit while an edit is open does nothing.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			
			if (!inTxn) 
			{
				// Only the first BeginEdit takes a backup. Nested calls, as binding controls often
				// make, are ignored, so CancelEdit goes back to the state before the outermost
				// edit.
				this.backupData = entityData.Clone() as UsuariosEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if( inTxn ) 
			{
				// The backup replaces the current data wholesale, including the EntityState held
				// inside it. Any change made during the edit is lost at once.
				entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row that was added through binding and then cancelled is removed from its
				// list, so an abandoned new row does not stay in the grid.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove(this as Usuarios);
					}
				}				
			}
		}

		/// <summary>
		/// EndEdit outside an open edit does nothing.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if( inTxn ) 
			{
				this.backupData = null;
				
				// State changes only if something was edited. A new row from binding becomes Added
				// on its first committed edit, and an existing one goes from Unchanged to Changed.
				if (this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
						{
							this.EntityState = EntityState.Changed;
						}
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit on this row no longer
				// removes it from its list.
				this.bindingIsNew = false;
				
				inTxn = false;
			}
		}
		#endregion IEditableObject
		
		#region Parent Property
		
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any other kind of list, or a list of another entity type, is stored as null, and
				// no cascade notification then happens.
				this.parentCollection = value as TList<Usuarios>;
			}
		}
		#endregion Parent Property
		
		#region Cascade Events

		private void OnEntityChanged()
		{
			// Notifications to the owning list are held back while an IEditableObject edit is open
			// or events are suppressed. Within an edit, the list sees no change until the edit
			// ends.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Usuarios);
				}
			}
		}
		#endregion Cascade Events
		#region Copy Methods
		
		/// <summary>
		/// Copies values from this object into a new <see cref="Usuarios"/> object.
		/// </summary>
		/// <returns>A clone of the current object.</returns>
		protected virtual Usuarios Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy graph. A supplied dictionary lets a copy that
			// started elsewhere reuse objects it has already copied.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Usuarios copy = new Usuarios();
			// The copy is registered before any link is copied. When a related entity points back
			// to this user, the copy operation then resolves that reference to this same copy
			// instead of recursing without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while fields are filled, so the copy's setters neither raise
			// column events nor notify a parent list.
			copy.SuppressEntityEvents = true;		
			copy.IdUsuario = this.IdUsuario;
			// Set after IdUsuario so the copy keeps the source's original key and does not take
			// the key it just received.
			copy.OriginalIdUsuario = this.OriginalIdUsuario;
			copy.Password = this.Password;
			copy.UltimoLogin = this.UltimoLogin;
			copy.CaducidadLogin = this.CaducidadLogin;
			copy.IdCulture = this.IdCulture;
			copy.IdGUI = this.IdGUI;
			copy.IdSysObject = this.IdSysObject;
			copy.Bloqueado = this.Bloqueado;
			copy.EMail = this.EMail;
			copy.IdSysInternal = this.IdSysInternal;
			copy.PIN = this.PIN;
			copy.Nombre = this.Nombre;
			copy.Foto = this.Foto;
			copy.IdUsuarioAD = this.IdUsuarioAD;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			// A company already copied in this graph is shared, so two users of the same company
			// still point to one company object after the copy.
			if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
				copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
			else
				copy.IdSysEmpresaSource = (this.IdSysEmpresaSource == null) ? null : MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
			// Same sharing rule for the screen layout link.
			if (this.IdGUISource != null && existingCopies.Contains(this.IdGUISource))
				copy.IdGUISource = existingCopies[this.IdGUISource] as GUI;
			else
				copy.IdGUISource = (this.IdGUISource == null) ? null : MakeCopyOf(this.IdGUISource, existingCopies) as GUI;

			// Other internal properties
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
			// Child lists go through the shared dictionary too. A child that refers back to this
			// user, or appears in two lists, is copied once.
			copy.LineaAnaliticaCollection = (TList<LineaAnalitica>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.LineaAnaliticaCollection, existingCopies);
			copy.TransporteCollection = (TList<Transporte>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.TransporteCollection, existingCopies);
			copy.SATCollection = (TList<SAT>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.SATCollection, existingCopies);
			copy.DiscusionCollection = (TList<Discusion>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.DiscusionCollection, existingCopies);
			copy.AccionesSATCollection = (TList<AccionesSAT>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.AccionesSATCollection, existingCopies);
			copy.NotificacionIncidenciaCollection = (TList<NotificacionIncidencia>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.NotificacionIncidenciaCollection, existingCopies);
			copy.TagEntidadCollection = (TList<TagEntidad>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.TagEntidadCollection, existingCopies);
			copy.PropuestaMejoraCollection = (TList<PropuestaMejora>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.PropuestaMejoraCollection, existingCopies);
			copy.Preferencias = (Preferencias)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.Preferencias, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.HistoricoParametroCollection = (TList<HistoricoParametro>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.HistoricoParametroCollection, existingCopies);
			copy.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
			copy.SettingCollection = (TList<Setting>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.SettingCollection, existingCopies);
			copy.AuditTableCollection = (TList<AuditTable>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.AuditTableCollection, existingCopies);
			copy.RepresentantesCollection = (TList<Representantes>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.RepresentantesCollection, existingCopies);
			copy.AuditSchemaCollection = (TList<AuditSchema>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.AuditSchemaCollection, existingCopies);
			copy.OFCollection = (TList<OF>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.OFCollection, existingCopies);
			copy.SeguimientoTareaCollection = (TList<SeguimientoTarea>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.SeguimientoTareaCollection, existingCopies);
			copy.DocumentoCollection = (TList<Documento>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.DocumentoCollection, existingCopies);
			copy.MuestraCalidadCollectionGetByIdUsuarioMuestroteca = (TList<MuestraCalidad>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.MuestraCalidadCollectionGetByIdUsuarioMuestroteca, existingCopies);
			copy.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.LineaOTMCollection, existingCopies);
			copy.EmpleadosCollection = (TList<Empleados>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.EmpleadosCollection, existingCopies);
			copy.OTMCollection = (TList<OTM>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.OTMCollection, existingCopies);
			copy.SGAOrdenReetiquetadoCollection = (TList<SGAOrdenReetiquetado>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.SGAOrdenReetiquetadoCollection, existingCopies);
			copy.ParteOFCollection = (TList<ParteOF>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.ParteOFCollection, existingCopies);
			copy.AuditCommandCollection = (TList<AuditCommand>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.AuditCommandCollection, existingCopies);
			copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.SeguimientoComercialCollection, existingCopies);
			copy.IdRolRolCollection_From_RolUsuario = (TList<Rol>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.IdRolRolCollection_From_RolUsuario, existingCopies);
			copy.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);
			copy.MuestraCalidadCollectionGetByIdTomadorMuestra = (TList<MuestraCalidad>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.MuestraCalidadCollectionGetByIdTomadorMuestra, existingCopies);
			copy.ArchivoCollection = (TList<Archivo>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.ArchivoCollection, existingCopies);
			copy.IdNotificacionNotificacionCollection_From_EstadoNotificacion = (TList<Notificacion>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.IdNotificacionNotificacionCollection_From_EstadoNotificacion, existingCopies);
			copy.ComentarioDiscusionCollection = (TList<ComentarioDiscusion>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.ComentarioDiscusionCollection, existingCopies);
			copy.ContratosCompraCollection = (TList<ContratosCompra>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.ContratosCompraCollection, existingCopies);
			copy.DocumentoOfficeCollectionGetByIdRevisor = (TList<DocumentoOffice>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.DocumentoOfficeCollectionGetByIdRevisor, existingCopies);
			copy.RolUsuarioCollection = (TList<RolUsuario>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.RolUsuarioCollection, existingCopies);
			copy.EstadoNotificacionCollection = (TList<EstadoNotificacion>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.EstadoNotificacionCollection, existingCopies);
			copy.ComentariosCollection = (TList<Comentarios>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.ComentariosCollection, existingCopies);
			copy.DocumentoOfficeCollectionGetByIdAutor = (TList<DocumentoOffice>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.DocumentoOfficeCollectionGetByIdAutor, existingCopies);
			copy.PedidosCompraCollection = (TList<PedidosCompra>)Obvobex.Altrix.Model.Usuarios.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			// The setters above have left the copy in the Added state. Here it takes the source's
			// state, so a copy of an Unchanged entity is Unchanged as well.
			copy.EntityState = this.EntityState;
			// Events are turned back on only at the end. Code that subscribes to the copy sees no
			// events from the copy process itself.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Copies this <see cref="Usuarios"/> instance.		
		/// </summary>
		/// <returns>A cloned copy of this instance.</returns>
		public virtual Usuarios Copy()
		{
			// A null dictionary makes Copy build a new one, so each call starts an independent
			// graph.
			IDictionary existingCopies = null; 
			return this.Copy(existingCopies);
		}
				
		/// <summary>
		/// Creates a new object that is a copy of the current object.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			// Same as Copy() but typed as object, to satisfy ICloneable.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current object,
		/// using the supplied dictionary of already copied objects.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		#endregion Copy Methods
		
		#region ICloneable Members
		
		/// <summary>
		/// Creates a new entity that is a copy of the current instance.
		/// </summary>
		/// <returns>A new instance that is a copy of this entity.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null, so optional links copy as null. An object without
			// ICloneable throws instead of being shared between source and copy.
			if (x == null) return null;
            if (x is ICloneable)
			{
                return ((ICloneable)x).Clone();
			}			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a copy of <paramref name="x">this object</paramref>
		/// using the supplied <paramref name="existingCopies"/> dictionary.
		/// </summary>
		/// <param name="x">The <see cref="ICloneable"/> object to be copied.</param>
		/// <param name="existingCopies">The <see cref="IDictionary"/> to be aggregated.</param>
		/// <returns>A new copy of this object.</returns>
		/// <remarks><p><paramref name="existingCopies"/> contains the references of all
		/// nodes copied so far, keyed on original object. A dictionary 
		/// of local references keyed on <i>original</i> object.</p>
		/// <p>Before making a copy of any node, we check to see if we have already
		/// copied that node in this expression tree copy operation (we store all copied
		/// nodes in a dictionary of local references and check each node against this dictionary).
		/// <i>Note that this is required in order to preserve expression tree integrity
		/// and structure.</i></p></remarks> 
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
            // ICloneableEx is tried first so that the dictionary of copies is passed along. Plain
            // ICloneable objects are cloned on their own and do not take part in sharing within
            // the graph.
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
		#endregion ICloneable Members
		#region DeepCopy
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="Usuarios"/> object.
		/// </summary>
		/// <returns>A cloned <see cref="Usuarios"/> object.</returns>
		public virtual Usuarios DeepCopy()
		{
			return EntityHelper.Clone<Usuarios>(this as Usuarios);
		}
	
		#endregion DeepCopy

		#region Public Methods
		
		/// <summary>
		/// Immediately discards the current property value changes back
		/// to their original values, preventing any changes from being persisted.
		/// </summary>
		public override void CancelChanges()
		{    
			((IEditableObject)this).CancelEdit();
			// CancelChanges first ends any open binding edit. The current data is then replaced by
			// a fresh copy of the last accepted snapshot.
			entityData = null;
			
			if (_originalData != null)
			{
				// A copy is taken so that later edits never change the stored snapshot itself.
				entityData = _originalData.Clone() as UsuariosEntityData;
			}
			else
			{
				// With no accepted snapshot, the entity goes back to empty defaults. These include
				// the Added state set in UsuariosEntityData.
				entityData = new UsuariosEntityData();
			}
		}
		
		/// <summary>
		/// Resets the current status of the <see cref="Usuarios"/> object to a unchanged, or unmodified
		/// state and stores the current property values as the original values.
		/// </summary>
		public override void AcceptChanges()
		{
			//do the inherited AcceptChanges
			base.AcceptChanges();
			
			//put the current data in the original
			_originalData = null;
			// The snapshot is a separate clone. Later setter calls change only entityData, and the
			// original values stay available for comparison and for CancelChanges.
			_originalData = entityData.Clone() as UsuariosEntityData;
		}

		/// <summary>
		/// Check to see if a specific property value has changed since the original values were stored.
		/// </summary>
		/// <returns>True if the property has changed; false if not.</returns>
		public bool IsPropertyChanged(UsuariosColumn column)
		{
			if (_originalData == null)
				return true;
	  		switch (column)
			{
				// Each case compares the current value with the value from the last AcceptChanges.
				// With no snapshot the entity counts as changed.
				case UsuariosColumn.IdUsuario:
					return entityData.IdUsuario != _originalData.IdUsuario;
				case UsuariosColumn.Password:
					return entityData.Password != _originalData.Password;
				case UsuariosColumn.UltimoLogin:
					return entityData.UltimoLogin != _originalData.UltimoLogin;
				case UsuariosColumn.CaducidadLogin:
					return entityData.CaducidadLogin != _originalData.CaducidadLogin;
				case UsuariosColumn.IdCulture:
					return entityData.IdCulture != _originalData.IdCulture;
				case UsuariosColumn.IdGUI:
					return entityData.IdGUI != _originalData.IdGUI;
				case UsuariosColumn.IdSysObject:
					return entityData.IdSysObject != _originalData.IdSysObject;
				case UsuariosColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				case UsuariosColumn.EMail:
					return entityData.EMail != _originalData.EMail;
				case UsuariosColumn.IdSysInternal:
					return entityData.IdSysInternal != _originalData.IdSysInternal;
				case UsuariosColumn.PIN:
					return entityData.PIN != _originalData.PIN;
				case UsuariosColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case UsuariosColumn.Foto:
					return entityData.Foto != _originalData.Foto;
				case UsuariosColumn.IdUsuarioAD:
					return entityData.IdUsuarioAD != _originalData.IdUsuarioAD;
				case UsuariosColumn.IdSysEmpresa:
					return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
							
				// A column not listed here is reported as unchanged.
				default:
					return false;
			}
		}

    /// <summary>
    /// This method checks to see if the data is Dirty
    /// </summary>
    /// <returns>returns a <c>bool</c></returns>		
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			// Once one field differs, the rest of the comparisons are skipped because of the
			// short-circuit OR.
			result = result || entityData.IdUsuario != _originalData.IdUsuario;
			result = result || entityData.Password != _originalData.Password;
			result = result || entityData.UltimoLogin != _originalData.UltimoLogin;
			result = result || entityData.CaducidadLogin != _originalData.CaducidadLogin;
			result = result || entityData.IdCulture != _originalData.IdCulture;
			result = result || entityData.IdGUI != _originalData.IdGUI;
			result = result || entityData.IdSysObject != _originalData.IdSysObject;
			result = result || entityData.Bloqueado != _originalData.Bloqueado;
			result = result || entityData.EMail != _originalData.EMail;
			result = result || entityData.IdSysInternal != _originalData.IdSysInternal;
			result = result || entityData.PIN != _originalData.PIN;
			result = result || entityData.Nombre != _originalData.Nombre;
			result = result || entityData.Foto != _originalData.Foto;
			result = result || entityData.IdUsuarioAD != _originalData.IdUsuarioAD;
			result = result || entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
			return result;

		}		

		/// <summary>
		/// Returns a <see cref="Usuarios"/> object whose property values reflect the original values.
		/// </summary>
		/// <returns>An instance of the <see cref="Usuarios"/> class.</returns>
		public Usuarios GetOriginalEntity()
		{
			// The original entity is built through the factory, so it is a new object in the
			// new-entity state and carries none of the related lists.
			if (_originalData != null)
				return Obvobex.Altrix.Model.Usuarios.CreateUsuarios(_originalData.IdUsuario, _originalData.Password, _originalData.UltimoLogin, _originalData.CaducidadLogin, _originalData.IdCulture, _originalData.IdGUI, _originalData.IdSysObject, _originalData.Bloqueado, _originalData.EMail, _originalData.IdSysInternal, _originalData.PIN, _originalData.Nombre, _originalData.Foto, _originalData.IdUsuarioAD, _originalData.IdSysEmpresa);			
			else
				return (Usuarios) this.Clone();
		}
		
		#endregion Public Methods

	#region IEquatable Members
	
		/// <summary>
		/// Determines whether the specified object instances are considered equal. 
		/// The same as calling the <see cref="UsuariosBase.ValueEquals"/> method.
		/// </summary>
        /// <param name="Object1">The first object to compare.</param>
        /// <param name="Object2">The second object to compare.</param>
        /// <returns>true if the objects are considered equivalent, otherwise false.</returns>
		public static bool ValueEquals(UsuariosBase Object1, UsuariosBase Object2)
		{
			// Two nulls are equal. Exactly one null is unequal, so the property reads below never
			// run on a null.
			if ((Object1 is null) && (Object2 is null)) return true; else if ((Object1 is null) ^ (Object2 is null)) return false;
			bool lc_Equals = true;
			// Every field is checked even after a mismatch is found. The result is the same, only
			// the work differs.
			if (Object1.IdUsuario != Object2.IdUsuario) lc_Equals = false;
			// Two null passwords count as equal. One null and one set value count as different.
			if (Object1.Password != null && Object2.Password != null)
			{
				if (Object1.Password != Object2.Password) lc_Equals = false;
			}
			else if ((Object1.Password == null) ^ (Object2.Password == null))
			{
			    lc_Equals = false;
			}		
			if (Object1.UltimoLogin != null && Object2.UltimoLogin != null)
			{
				if (Object1.UltimoLogin != Object2.UltimoLogin) lc_Equals = false;
			}
			else if ((Object1.UltimoLogin == null) ^ (Object2.UltimoLogin == null))
			{
			    lc_Equals = false;
			}		
			if (Object1.CaducidadLogin != null && Object2.CaducidadLogin != null)
			{
				if (Object1.CaducidadLogin != Object2.CaducidadLogin) lc_Equals = false;
			}
			else if ((Object1.CaducidadLogin == null) ^ (Object2.CaducidadLogin == null))
			{
			    lc_Equals = false;
			}		
			if (Object1.IdCulture != Object2.IdCulture) lc_Equals = false;
			if (Object1.IdGUI != Object2.IdGUI) lc_Equals = false;
			if (Object1.IdSysObject != Object2.IdSysObject) lc_Equals = false;
			if (Object1.Bloqueado != Object2.Bloqueado) lc_Equals = false;
			if (Object1.EMail != null && Object2.EMail != null)
			{
				if (Object1.EMail != Object2.EMail) lc_Equals = false;
			}
			else if ((Object1.EMail == null) ^ (Object2.EMail == null))
			{
			    lc_Equals = false;
			}		
			if (Object1.IdSysInternal != Object2.IdSysInternal) lc_Equals = false;
			if (Object1.PIN != null && Object2.PIN != null)
			{
				if (Object1.PIN != Object2.PIN) lc_Equals = false;
			}
			else if ((Object1.PIN == null) ^ (Object2.PIN == null))
			{
			    lc_Equals = false;
			}		
			if (Object1.Nombre != null && Object2.Nombre != null)
			{
				if (Object1.Nombre != Object2.Nombre) lc_Equals = false;
			}
			else if ((Object1.Nombre == null) ^ (Object2.Nombre == null))
			{
			    lc_Equals = false;
			}		
			if (Object1.Foto != null && Object2.Foto != null)
			{
				if (Object1.Foto != Object2.Foto) lc_Equals = false;
			}
			else if ((Object1.Foto == null) ^ (Object2.Foto == null))
			{
			    lc_Equals = false;
			}		
			if (Object1.IdUsuarioAD != null && Object2.IdUsuarioAD != null)
			{
				if (Object1.IdUsuarioAD != Object2.IdUsuarioAD) lc_Equals = false;
			}
			else if ((Object1.IdUsuarioAD == null) ^ (Object2.IdUsuarioAD == null))
			{
			    lc_Equals = false;
			}		
			if (Object1.IdSysEmpresa != null && Object2.IdSysEmpresa != null)
			{
				if (Object1.IdSysEmpresa != Object2.IdSysEmpresa) lc_Equals = false;
			}
			else if ((Object1.IdSysEmpresa == null) ^ (Object2.IdSysEmpresa == null))
			{
			    lc_Equals = false;
			}		
			
			return lc_Equals;
		}
	#endregion
	#region ISite Members
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value>
		/// The <see cref="System.ComponentModel.ISite" /> object associated 
		/// with the component; or a null reference (<b>Nothing</b> in Visual Basic), 
		/// if the component does not have an <see cref="System.ComponentModel.ISite" />.
		/// </value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get	{ return this._site; }
			set	{ this._site = value; }
		}
        private System.ComponentModel.ISite _site = null;
	#endregion
	#region IDisposable Members
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="IDisposable.Dispose()"/> 
		/// method.
		/// </summary>
		[field: System.NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Performs application-defined tasks associated with freeing, 
		/// releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list is released before the Disposed event fires, so handlers cannot
			// reach the list through this entity.
			parentCollection = null;
			
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.  
		/// If disposing equals true, the method has been called directly 
		/// or indirectly by a user's code. Managed and unmanaged resources 
		/// can be disposed. 
		/// If disposing equals false, the method has been called by the runtime 
		/// from inside the finalizer and you should not reference other objects. 
		/// Only unmanaged resources can be disposed. 
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The Disposed event is raised only on an explicit Dispose, never from finalization.
			if(disposing)
			{
				System.EventHandler handler = Disposed;
				if (handler != null) handler(this,System.EventArgs.Empty);
			}
		}
        
    #endregion

		#region Entity Id
		/// <summary>
		/// Gets or sets the EntityId for the current Entity.
		/// </summary>
		/// <value>The EntityId.</value>
		/// <remarks>
		/// 	EntityKey implements the IEntityKey interface and 
		/// 	can be used track this entity during its lifetime.
		/// </remarks>
		[XmlIgnore()]
		public virtual UsuariosKey EntityId
		{
			get 
			{ 
				// The key is created on first use and bound to this entity. Setters that write
				// EntityId.IdUsuario therefore always have a key to update.
				if (_entityId == null)
				{
					_entityId = new UsuariosKey(this);
				}
				
				return _entityId; 
			}
			set 
			{ 
				// An assigned key is pointed back at this entity. A null is stored as it is, and
				// the next read builds a new key.
				if( value != null )
					value.Entity = this;
					
				_entityId = value; 
			}
		}		
		#endregion Entity Id

		#region EntityState
		/// <summary>
		/// Gets or sets the current <see cref="Obvobex.Altrix.Model.EntityState"/> of the <see cref="Usuarios"/> object. 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion EntityState
	
		#region EntityTrackingKey
		
		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.EntityTrackingKey"/> value that enables unique identification of the entity.
		/// </summary>
		/// <remarks>
		/// The key is built from the table name and the <c>IdUsuario</c> value.
		/// </remarks>
		[XmlIgnore()]
        public override string EntityTrackingKey
        {
            get
            {
            	// The tracking key is built once from the table name and login, for example
            	// "Usuarios|abc". It is then cached and is not rebuilt when IdUsuario changes
            	// later.
            	if (this.entityTrackingKey == null)
            		this.entityTrackingKey = new System.Text.StringBuilder("Usuarios")
					.Append("|").Append( this.IdUsuario).ToString();
					
				return entityTrackingKey;
            }
            set
            {
            	// Assigning null is ignored, so the cached key is never cleared through this
            	// setter.
            	if (value != null)
            		entityTrackingKey = value;
            }
        }
        
		#endregion EntityTrackingKey
	
		#region GetHashCode and ToString

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			// Null fields are hashed as the empty string, so a missing value and the empty string
			// add the same amount to the hash.
			return
				((this.IdUsuario == null) ? string.Empty : this.IdUsuario).GetHashCode()
		^ (((object)this.Password == null) ? string.Empty : this.Password.ToString()).GetHashCode()
		^ ((!this.UltimoLogin.HasValue) ? string.Empty : this.UltimoLogin.ToString()).GetHashCode()
		^ ((!this.CaducidadLogin.HasValue) ? string.Empty : this.CaducidadLogin.ToString()).GetHashCode()
		^  ((this.IdCulture == null) ? string.Empty : this.IdCulture.ToString()).GetHashCode()
		^  this.IdGUI.GetHashCode()
		^  this.IdSysObject.GetHashCode()
		^  this.Bloqueado.GetHashCode()
		^ (((object)this.EMail == null) ? string.Empty : this.EMail.ToString()).GetHashCode()
		^  this.IdSysInternal.GetHashCode()
		^ ((!this.PIN.HasValue) ? string.Empty : this.PIN.ToString()).GetHashCode()
		^ (((object)this.Nombre == null) ? string.Empty : this.Nombre.ToString()).GetHashCode()
		^ ((this.Foto == null) ? string.Empty : this.Foto.ToString()).GetHashCode()
		^ (((object)this.IdUsuarioAD == null) ? string.Empty : this.IdUsuarioAD.ToString()).GetHashCode()
		^ ((!this.IdSysEmpresa.HasValue) ? string.Empty : this.IdSysEmpresa.ToString()).GetHashCode();
		}

		/// <summary>
		/// See comments in <see cref="Obvobex.Altrix.Model.UsuariosBase.ValueEquals(Obvobex.Altrix.Model.UsuariosBase, Obvobex.Altrix.Model.UsuariosBase)" />
		/// </summary>
		public override bool Equals(object Object1)
		{			
			// DBNull and objects that are not users are never equal to this entity, so data-row
			// placeholders compare as false instead of failing a cast.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is UsuariosBase)
				return ValueEquals(this, (UsuariosBase)Object1);
			else 
				return false;		
		}
		/// <summary>
		/// See comments in <see cref="Obvobex.Altrix.Model.UsuariosBase.ValueEquals(Obvobex.Altrix.Model.UsuariosBase, Obvobex.Altrix.Model.UsuariosBase)" />
		/// </summary>
		public virtual bool Equals(UsuariosBase toObject)
		{	
			// Equality is by field values, not reference. Two separate objects loaded from the
			// same row are therefore equal.
			if( toObject == null ) return false;

			return UsuariosBase.ValueEquals(this, toObject);		
		}
		/// <summary>
		/// Returns the a <see cref="System.String"/> that represents the current object.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents the current object.
		/// </returns>
		public override string ToString()
		{
			// Argument 16 is the runtime type, printed first, and argument 15 is the line break.
			// For example, a user named abc prints the type name, a newline, then "- IdUsuario:
			// abc" followed by one line for each field.
			return string.Format
			(System.Globalization.CultureInfo.InvariantCulture,
				"{16}" +
				"{15}- IdUsuario: {0}{15}" +
				"- Password: {1}{15}" +
				"- UltimoLogin: {2}{15}" +
				"- CaducidadLogin: {3}{15}" +
				"- IdCulture: {4}{15}" +
				"- IdGUI: {5}{15}" +
				"- IdSysObject: {6}{15}" +
				"- Bloqueado: {7}{15}" +
				"- EMail: {8}{15}" +
				"- IdSysInternal: {9}{15}" +
				"- PIN: {10}{15}" +
				"- Nombre: {11}{15}" +
				"- Foto: {12}{15}" +
				"- IdUsuarioAD: {13}{15}" +
				"- IdSysEmpresa: {14}{15}",
				this.IdUsuario, ((object)this.Password == null) ? string.Empty : this.Password.ToString(), (!this.UltimoLogin.HasValue) ? string.Empty : this.UltimoLogin.ToString(), (!this.CaducidadLogin.HasValue) ? string.Empty : this.CaducidadLogin.ToString(), this.IdCulture, this.IdGUI, this.IdSysObject, this.Bloqueado, ((object)this.EMail == null) ? string.Empty : this.EMail.ToString(), this.IdSysInternal, (!this.PIN.HasValue) ? string.Empty : this.PIN.ToString(), ((object)this.Nombre == null) ? string.Empty : this.Nombre.ToString(), (this.Foto == null) ? string.Empty : this.Foto.ToString(), ((object)this.IdUsuarioAD == null) ? string.Empty : this.IdUsuarioAD.ToString(), (!this.IdSysEmpresa.HasValue) ? string.Empty : this.IdSysEmpresa.ToString(), System.Environment.NewLine, this.GetType()
				);
		}
		#endregion

		#region Events trigger
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="UsuariosColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(UsuariosColumn column)
		{
			// The overloads without a value pass null as the value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="UsuariosColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(UsuariosColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="UsuariosColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(UsuariosColumn column, object value)
		{
			// While events are suppressed, no column event fires and the parent list is not told
			// of the change.
			if(!SuppressEntityEvents)
			{
				UsuariosEventHandler handler = onColumnChanging;
				if(handler != null)
				{
					handler(this, new UsuariosEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="UsuariosColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(UsuariosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				UsuariosEventHandler handler = onColumnChanged;
				if(handler != null)
				{
					handler(this, new UsuariosEventArgs(column, value));
				}
				
				// The parent list is told only after ColumnChanged handlers have run, so they see
				// the change before the list reacts to it.
				OnEntityChanged();
			}
		}
		#endregion

		#region Data Properties
		/// <summary>
		/// Exposes the snapshot itself, not a copy. It is null until AcceptChanges has been called.
		/// </summary>
		[Browsable(false)]
		public UsuariosBase.UsuariosEntityData OriginalData { get { return _originalData; } }
 
		/// <summary>
		/// Gets IsInternal
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// IsInternal reads the IdSysInternal column directly. Setting that column changes what
			// the base class treats as internal.
			get { return IdSysInternal; }
		}
		#endregion
		
	#region UsuariosEntityData class
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class UsuariosEntityData : System.ICloneable, ICloneableEx
	{
		#region Variable Declarations

		/// <summary>
		/// All the columns in the Usuarios tables.
		/// </summary>
		public System.String IdUsuario;
		public System.String Password = null;
		public Nullable<System.DateTime> UltimoLogin = null;
		public Nullable<System.DateTime> CaducidadLogin = null;
		/// <summary>
		/// Defaults to the empty string, not null.
		/// </summary>
		public System.String IdCulture = string.Empty;
		public System.Int32 IdGUI = (int)0;
		public System.Int64 IdSysObject = (long)0;
		public System.Boolean Bloqueado = false;
		public System.String EMail = null;
		public System.Boolean IdSysInternal = false;
		public Nullable<System.Int32> PIN = null;
		public System.String Nombre = null;
		public System.Byte[] Foto = null;
		public System.String IdUsuarioAD = null;
		public Nullable<System.Int64> IdSysEmpresa = null;
		public System.String OriginalIdUsuario;		
		
		/// <summary>
		/// Maintains the state of an <see cref="EntityBase"/> object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public EntityState EntityState
		{
			get { return this.currentEntityState; }
			set { this.currentEntityState = value; }
		}
		/// <summary>
		/// New data starts in the Added state, so a fresh entity is inserted, not updated.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
		#endregion
		#region Source Properties
		private Empresas _idSysEmpresaSource = null;
		
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Empresas IdSysEmpresaSource
		{
			get{ return _idSysEmpresaSource; }
			set{ _idSysEmpresaSource = value; }
		}
		private GUI _idGUISource = null;
		
		[XmlIgnore()]
		[Browsable(false)]
		public virtual GUI IdGUISource
		{
			get{ return _idGUISource; }
			set{ _idGUISource = value; }
		}
		#endregion

		#region Children Collections
		
		/// <summary>
		/// 	Represents the collection of <c>LineaAnalitica</c> objects 
		///  	for the <c>IdUsuarioIdUsuario</c> one to many relationship.
		/// </summary>
		private TList<LineaAnalitica> _lineaAnaliticaIdUsuario;

		public TList<LineaAnalitica> LineaAnaliticaCollection
		{
			get
			{
				// Child lists are created empty on first read, so these getters never return null.
				if (_lineaAnaliticaIdUsuario == null)
				{
					_lineaAnaliticaIdUsuario = new TList<LineaAnalitica>();				
				}
				
				return _lineaAnaliticaIdUsuario;
			}
			set{ _lineaAnaliticaIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>Transporte</c> objects 
		///  	for the <c>IdUsuarioSolicita</c> one to many relationship.
		/// </summary>
		private TList<Transporte> _transporteIdUsuarioSolicita;

		public TList<Transporte> TransporteCollection
		{
			get
			{
				if (_transporteIdUsuarioSolicita == null)
				{
					_transporteIdUsuarioSolicita = new TList<Transporte>();				
				}
				
				return _transporteIdUsuarioSolicita;
			}
			set{ _transporteIdUsuarioSolicita = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>SAT</c> objects 
		///  	for the <c>RecibidaPor</c> one to many relationship.
		/// </summary>
		private TList<SAT> _sATRecibidaPor;

		public TList<SAT> SATCollection
		{
			get
			{
				if (_sATRecibidaPor == null)
				{
					_sATRecibidaPor = new TList<SAT>();				
				}
				
				return _sATRecibidaPor;
			}
			set{ _sATRecibidaPor = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>Discusion</c> objects 
		///  	for the <c>IdUsuarioCreador</c> one to many relationship.
		/// </summary>
		private TList<Discusion> _discusionIdUsuarioCreador;

		public TList<Discusion> DiscusionCollection
		{
			get
			{
				if (_discusionIdUsuarioCreador == null)
				{
					_discusionIdUsuarioCreador = new TList<Discusion>();				
				}
				
				return _discusionIdUsuarioCreador;
			}
			set{ _discusionIdUsuarioCreador = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>AccionesSAT</c> objects 
		///  	for the <c>AtendidoPor</c> one to many relationship.
		/// </summary>
		private TList<AccionesSAT> _accionesSATAtendidoPor;

		public TList<AccionesSAT> AccionesSATCollection
		{
			get
			{
				if (_accionesSATAtendidoPor == null)
				{
					_accionesSATAtendidoPor = new TList<AccionesSAT>();				
				}
				
				return _accionesSATAtendidoPor;
			}
			set{ _accionesSATAtendidoPor = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>NotificacionIncidencia</c> objects 
		///  	for the <c>NotificadoPor</c> one to many relationship.
		/// </summary>
		private TList<NotificacionIncidencia> _notificacionIncidenciaNotificadoPor;

		public TList<NotificacionIncidencia> NotificacionIncidenciaCollection
		{
			get
			{
				if (_notificacionIncidenciaNotificadoPor == null)
				{
					_notificacionIncidenciaNotificadoPor = new TList<NotificacionIncidencia>();				
				}
				
				return _notificacionIncidenciaNotificadoPor;
			}
			set{ _notificacionIncidenciaNotificadoPor = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>TagEntidad</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<TagEntidad> _tagEntidadIdUsuario;

		public TList<TagEntidad> TagEntidadCollection
		{
			get
			{
				if (_tagEntidadIdUsuario == null)
				{
					_tagEntidadIdUsuario = new TList<TagEntidad>();				
				}
				
				return _tagEntidadIdUsuario;
			}
			set{ _tagEntidadIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>PropuestaMejora</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<PropuestaMejora> _propuestaMejoraIdUsuario;

		public TList<PropuestaMejora> PropuestaMejoraCollection
		{
			get
			{
				if (_propuestaMejoraIdUsuario == null)
				{
					_propuestaMejoraIdUsuario = new TList<PropuestaMejora>();				
				}
				
				return _propuestaMejoraIdUsuario;
			}
			set{ _propuestaMejoraIdUsuario = value; }
		}
		
		/// <summary>
		/// Private instance of a <see cref="Preferencias"/> object that
		/// has a one to one relationship with this Usuarios object.
		/// </summary>
		private Preferencias _preferenciasIdUsuario; 		
		
		/// <summary>
		/// Represents the entity with a one to one relationship to <see cref="Preferencias"/> objects.
		/// </summary>
		/// <value>A <see cref="Preferencias"/> object.</value>
		public Preferencias Preferencias
		{
			get { return _preferenciasIdUsuario; }
			set { _preferenciasIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>AlbaranCompra</c> objects 
		///  	for the <c>IdUsuarioSolicita</c> one to many relationship.
		/// </summary>
		private TList<AlbaranCompra> _albaranCompraIdUsuarioSolicita;

		public TList<AlbaranCompra> AlbaranCompraCollection
		{
			get
			{
				if (_albaranCompraIdUsuarioSolicita == null)
				{
					_albaranCompraIdUsuarioSolicita = new TList<AlbaranCompra>();				
				}
				
				return _albaranCompraIdUsuarioSolicita;
			}
			set{ _albaranCompraIdUsuarioSolicita = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>HistoricoParametro</c> objects 
		///  	for the <c>IdUsuarioLectura</c> one to many relationship.
		/// </summary>
		private TList<HistoricoParametro> _historicoParametroIdUsuarioLectura;

		public TList<HistoricoParametro> HistoricoParametroCollection
		{
			get
			{
				if (_historicoParametroIdUsuarioLectura == null)
				{
					_historicoParametroIdUsuarioLectura = new TList<HistoricoParametro>();				
				}
				
				return _historicoParametroIdUsuarioLectura;
			}
			set{ _historicoParametroIdUsuarioLectura = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>SGAExpedicionPedido</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<SGAExpedicionPedido> _sGAExpedicionPedidoIdUsuario;

		public TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
		{
			get
			{
				if (_sGAExpedicionPedidoIdUsuario == null)
				{
					_sGAExpedicionPedidoIdUsuario = new TList<SGAExpedicionPedido>();				
				}
				
				return _sGAExpedicionPedidoIdUsuario;
			}
			set{ _sGAExpedicionPedidoIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>Setting</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<Setting> _settingIdUsuario;

		public TList<Setting> SettingCollection
		{
			get
			{
				if (_settingIdUsuario == null)
				{
					_settingIdUsuario = new TList<Setting>();				
				}
				
				return _settingIdUsuario;
			}
			set{ _settingIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>AuditTable</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<AuditTable> _auditTableIdUsuario;

		public TList<AuditTable> AuditTableCollection
		{
			get
			{
				if (_auditTableIdUsuario == null)
				{
					_auditTableIdUsuario = new TList<AuditTable>();				
				}
				
				return _auditTableIdUsuario;
			}
			set{ _auditTableIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>Representantes</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<Representantes> _representantesIdUsuario;

		public TList<Representantes> RepresentantesCollection
		{
			get
			{
				if (_representantesIdUsuario == null)
				{
					_representantesIdUsuario = new TList<Representantes>();				
				}
				
				return _representantesIdUsuario;
			}
			set{ _representantesIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>AuditSchema</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<AuditSchema> _auditSchemaIdUsuario;

		public TList<AuditSchema> AuditSchemaCollection
		{
			get
			{
				if (_auditSchemaIdUsuario == null)
				{
					_auditSchemaIdUsuario = new TList<AuditSchema>();				
				}
				
				return _auditSchemaIdUsuario;
			}
			set{ _auditSchemaIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>OF</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<OF> _oFIdUsuario;

		public TList<OF> OFCollection
		{
			get
			{
				if (_oFIdUsuario == null)
				{
					_oFIdUsuario = new TList<OF>();				
				}
				
				return _oFIdUsuario;
			}
			set{ _oFIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>SeguimientoTarea</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<SeguimientoTarea> _seguimientoTareaIdUsuario;

		public TList<SeguimientoTarea> SeguimientoTareaCollection
		{
			get
			{
				if (_seguimientoTareaIdUsuario == null)
				{
					_seguimientoTareaIdUsuario = new TList<SeguimientoTarea>();				
				}
				
				return _seguimientoTareaIdUsuario;
			}
			set{ _seguimientoTareaIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>Documento</c> objects 
		///  	for the <c>IdUsuarioAutor</c> one to many relationship.
		/// </summary>
		private TList<Documento> _documentoIdUsuario;

		public TList<Documento> DocumentoCollection
		{
			get
			{
				if (_documentoIdUsuario == null)
				{
					_documentoIdUsuario = new TList<Documento>();				
				}
				
				return _documentoIdUsuario;
			}
			set{ _documentoIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>MuestraCalidad</c> objects 
		///  	for the <c>IdTomadorMuestraGetByIdUsuarioMuestroteca</c> one to many relationship.
		/// </summary>
		private TList<MuestraCalidad> _muestraCalidadIdTomadorMuestraGetByIdUsuarioMuestroteca;

		public TList<MuestraCalidad> MuestraCalidadCollectionGetByIdUsuarioMuestroteca
		{
			get
			{
				if (_muestraCalidadIdTomadorMuestraGetByIdUsuarioMuestroteca == null)
				{
					_muestraCalidadIdTomadorMuestraGetByIdUsuarioMuestroteca = new TList<MuestraCalidad>();				
				}
				
				return _muestraCalidadIdTomadorMuestraGetByIdUsuarioMuestroteca;
			}
			set{ _muestraCalidadIdTomadorMuestraGetByIdUsuarioMuestroteca = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>SGARecepcionPedido</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<SGARecepcionPedido> _sGARecepcionPedidoIdUsuario;

		public TList<SGARecepcionPedido> SGARecepcionPedidoCollection
		{
			get
			{
				if (_sGARecepcionPedidoIdUsuario == null)
				{
					_sGARecepcionPedidoIdUsuario = new TList<SGARecepcionPedido>();				
				}
				
				return _sGARecepcionPedidoIdUsuario;
			}
			set{ _sGARecepcionPedidoIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>LineaOTM</c> objects 
		///  	for the <c>IdUsuarioCreador</c> one to many relationship.
		/// </summary>
		private TList<LineaOTM> _lineaOTMIdUsuarioCreador;

		public TList<LineaOTM> LineaOTMCollection
		{
			get
			{
				if (_lineaOTMIdUsuarioCreador == null)
				{
					_lineaOTMIdUsuarioCreador = new TList<LineaOTM>();				
				}
				
				return _lineaOTMIdUsuarioCreador;
			}
			set{ _lineaOTMIdUsuarioCreador = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>Empleados</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<Empleados> _empleadosIdUsuario;

		public TList<Empleados> EmpleadosCollection
		{
			get
			{
				if (_empleadosIdUsuario == null)
				{
					_empleadosIdUsuario = new TList<Empleados>();				
				}
				
				return _empleadosIdUsuario;
			}
			set{ _empleadosIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>OTM</c> objects 
		///  	for the <c>IdUsuarioCreador</c> one to many relationship.
		/// </summary>
		private TList<OTM> _oTMIdUsuarioCreador;

		public TList<OTM> OTMCollection
		{
			get
			{
				if (_oTMIdUsuarioCreador == null)
				{
					_oTMIdUsuarioCreador = new TList<OTM>();				
				}
				
				return _oTMIdUsuarioCreador;
			}
			set{ _oTMIdUsuarioCreador = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>SGAOrdenReetiquetado</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<SGAOrdenReetiquetado> _sGAOrdenReetiquetadoIdUsuario;

		public TList<SGAOrdenReetiquetado> SGAOrdenReetiquetadoCollection
		{
			get
			{
				if (_sGAOrdenReetiquetadoIdUsuario == null)
				{
					_sGAOrdenReetiquetadoIdUsuario = new TList<SGAOrdenReetiquetado>();				
				}
				
				return _sGAOrdenReetiquetadoIdUsuario;
			}
			set{ _sGAOrdenReetiquetadoIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>ParteOF</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<ParteOF> _parteOFIdUsuario;

		public TList<ParteOF> ParteOFCollection
		{
			get
			{
				if (_parteOFIdUsuario == null)
				{
					_parteOFIdUsuario = new TList<ParteOF>();				
				}
				
				return _parteOFIdUsuario;
			}
			set{ _parteOFIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>AuditCommand</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<AuditCommand> _auditCommandIdUsuario;

		public TList<AuditCommand> AuditCommandCollection
		{
			get
			{
				if (_auditCommandIdUsuario == null)
				{
					_auditCommandIdUsuario = new TList<AuditCommand>();				
				}
				
				return _auditCommandIdUsuario;
			}
			set{ _auditCommandIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>SeguimientoComercial</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<SeguimientoComercial> _seguimientoComercialIdUsuario;

		public TList<SeguimientoComercial> SeguimientoComercialCollection
		{
			get
			{
				if (_seguimientoComercialIdUsuario == null)
				{
					_seguimientoComercialIdUsuario = new TList<SeguimientoComercial>();				
				}
				
				return _seguimientoComercialIdUsuario;
			}
			set{ _seguimientoComercialIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>RolCollection</c>
		/// 	as a one to Many associated with <c>RolUsuario</c> 
		///	using the junction table <c>RolUsuario</c>.
		/// </summary>
		/// <remarks>	
		/// 	One to Many <see cref="RolUsuario"/> and <see cref="Rol"/> using the
		/// 	<c>RolUsuario</c> table.
		/// </remarks>
		private TList<Rol> idRolRolCollectionFromRolUsuario;

		public TList<Rol> IdRolRolCollection_From_RolUsuario
		{
			get
			{
				if (idRolRolCollectionFromRolUsuario == null)
				{
					idRolRolCollectionFromRolUsuario = new TList<Rol>();				
				}
				
				return idRolRolCollectionFromRolUsuario;
			}
			set{ idRolRolCollectionFromRolUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>SGAOrdenMovimiento</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<SGAOrdenMovimiento> _sGAOrdenMovimientoIdUsuario;

		public TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
		{
			get
			{
				if (_sGAOrdenMovimientoIdUsuario == null)
				{
					_sGAOrdenMovimientoIdUsuario = new TList<SGAOrdenMovimiento>();				
				}
				
				return _sGAOrdenMovimientoIdUsuario;
			}
			set{ _sGAOrdenMovimientoIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>MuestraCalidad</c> objects 
		///  	for the <c>IdTomadorMuestraMuestrista</c> one to many relationship.
		/// </summary>
		private TList<MuestraCalidad> _muestraCalidadIdTomadorMuestraGetByIdTomadorMuestra;

		public TList<MuestraCalidad> MuestraCalidadCollectionGetByIdTomadorMuestra
		{
			get
			{
				if (_muestraCalidadIdTomadorMuestraGetByIdTomadorMuestra == null)
				{
					_muestraCalidadIdTomadorMuestraGetByIdTomadorMuestra = new TList<MuestraCalidad>();				
				}
				
				return _muestraCalidadIdTomadorMuestraGetByIdTomadorMuestra;
			}
			set{ _muestraCalidadIdTomadorMuestraGetByIdTomadorMuestra = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>Archivo</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<Archivo> _archivoIdUsuario;

		public TList<Archivo> ArchivoCollection
		{
			get
			{
				if (_archivoIdUsuario == null)
				{
					_archivoIdUsuario = new TList<Archivo>();				
				}
				
				return _archivoIdUsuario;
			}
			set{ _archivoIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>NotificacionCollection</c>
		/// 	as a one to Many associated with <c>EstadoNotificacion</c> 
		///	using the junction table <c>EstadoNotificacion</c>.
		/// </summary>
		/// <remarks>	
		/// 	One to Many <see cref="EstadoNotificacion"/> and <see cref="Notificacion"/> using the
		/// 	<c>EstadoNotificacion</c> table.
		/// </remarks>
		private TList<Notificacion> idNotificacionNotificacionCollectionFromEstadoNotificacion;

		public TList<Notificacion> IdNotificacionNotificacionCollection_From_EstadoNotificacion
		{
			get
			{
				if (idNotificacionNotificacionCollectionFromEstadoNotificacion == null)
				{
					idNotificacionNotificacionCollectionFromEstadoNotificacion = new TList<Notificacion>();				
				}
				
				return idNotificacionNotificacionCollectionFromEstadoNotificacion;
			}
			set{ idNotificacionNotificacionCollectionFromEstadoNotificacion = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>ComentarioDiscusion</c> objects 
		///  	for the <c>IdUsuarioCreador</c> one to many relationship.
		/// </summary>
		private TList<ComentarioDiscusion> _comentarioDiscusionIdUsuarioCreador;

		public TList<ComentarioDiscusion> ComentarioDiscusionCollection
		{
			get
			{
				if (_comentarioDiscusionIdUsuarioCreador == null)
				{
					_comentarioDiscusionIdUsuarioCreador = new TList<ComentarioDiscusion>();				
				}
				
				return _comentarioDiscusionIdUsuarioCreador;
			}
			set{ _comentarioDiscusionIdUsuarioCreador = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>ContratosCompra</c> objects 
		///  	for the <c>IdUsuarioSolicita</c> one to many relationship.
		/// </summary>
		private TList<ContratosCompra> _contratosCompraIdUsuarioSolicita;

		public TList<ContratosCompra> ContratosCompraCollection
		{
			get
			{
				if (_contratosCompraIdUsuarioSolicita == null)
				{
					_contratosCompraIdUsuarioSolicita = new TList<ContratosCompra>();				
				}
				
				return _contratosCompraIdUsuarioSolicita;
			}
			set{ _contratosCompraIdUsuarioSolicita = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>DocumentoOffice</c> objects 
		///  	for the <c>IdRevisorGetByIdRevisor</c> one to many relationship.
		/// </summary>
		private TList<DocumentoOffice> _documentoOfficeIdRevisorGetByIdRevisor;

		public TList<DocumentoOffice> DocumentoOfficeCollectionGetByIdRevisor
		{
			get
			{
				if (_documentoOfficeIdRevisorGetByIdRevisor == null)
				{
					_documentoOfficeIdRevisorGetByIdRevisor = new TList<DocumentoOffice>();				
				}
				
				return _documentoOfficeIdRevisorGetByIdRevisor;
			}
			set{ _documentoOfficeIdRevisorGetByIdRevisor = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>RolUsuario</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<RolUsuario> _rolUsuarioIdUsuario;

		public TList<RolUsuario> RolUsuarioCollection
		{
			get
			{
				if (_rolUsuarioIdUsuario == null)
				{
					_rolUsuarioIdUsuario = new TList<RolUsuario>();				
				}
				
				return _rolUsuarioIdUsuario;
			}
			set{ _rolUsuarioIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>EstadoNotificacion</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<EstadoNotificacion> _estadoNotificacionIdUsuario;

		public TList<EstadoNotificacion> EstadoNotificacionCollection
		{
			get
			{
				if (_estadoNotificacionIdUsuario == null)
				{
					_estadoNotificacionIdUsuario = new TList<EstadoNotificacion>();				
				}
				
				return _estadoNotificacionIdUsuario;
			}
			set{ _estadoNotificacionIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>Comentarios</c> objects 
		///  	for the <c>IdUsuario</c> one to many relationship.
		/// </summary>
		private TList<Comentarios> _comentariosIdUsuario;

		public TList<Comentarios> ComentariosCollection
		{
			get
			{
				if (_comentariosIdUsuario == null)
				{
					_comentariosIdUsuario = new TList<Comentarios>();				
				}
				
				return _comentariosIdUsuario;
			}
			set{ _comentariosIdUsuario = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>DocumentoOffice</c> objects 
		///  	for the <c>IdAutorGetByIdAutor</c> one to many relationship.
		/// </summary>
		private TList<DocumentoOffice> _documentoOfficeIdRevisorGetByIdAutor;

		public TList<DocumentoOffice> DocumentoOfficeCollectionGetByIdAutor
		{
			get
			{
				if (_documentoOfficeIdRevisorGetByIdAutor == null)
				{
					_documentoOfficeIdRevisorGetByIdAutor = new TList<DocumentoOffice>();				
				}
				
				return _documentoOfficeIdRevisorGetByIdAutor;
			}
			set{ _documentoOfficeIdRevisorGetByIdAutor = value; }
		}
		
		/// <summary>
		/// 	Represents the collection of <c>PedidosCompra</c> objects 
		///  	for the <c>IdUsuarioSolicita</c> one to many relationship.
		/// </summary>
		private TList<PedidosCompra> _pedidosCompraIdUsuarioSolicita;

		public TList<PedidosCompra> PedidosCompraCollection
		{
			get
			{
				if (_pedidosCompraIdUsuarioSolicita == null)
				{
					_pedidosCompraIdUsuarioSolicita = new TList<PedidosCompra>();				
				}
				
				return _pedidosCompraIdUsuarioSolicita;
			}
			set{ _pedidosCompraIdUsuarioSolicita = value; }
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Creates a deep copy of the current object.
		/// </summary>
		/// <returns>A clone of the current object.</returns>
		public object Clone()
		{
			UsuariosBase.UsuariosEntityData copy = new UsuariosBase.UsuariosEntityData();
			
			copy.IdUsuario = this.IdUsuario;
			copy.OriginalIdUsuario = this.OriginalIdUsuario;
			copy.Password = this.Password;
			copy.UltimoLogin = this.UltimoLogin;
			copy.CaducidadLogin = this.CaducidadLogin;
			copy.IdCulture = this.IdCulture;
			copy.IdGUI = this.IdGUI;
			copy.IdSysObject = this.IdSysObject;
			copy.Bloqueado = this.Bloqueado;
			copy.EMail = this.EMail;
			copy.IdSysInternal = this.IdSysInternal;
			copy.PIN = this.PIN;
			copy.Nombre = this.Nombre;
			copy.Foto = this.Foto;
			copy.IdUsuarioAD = this.IdUsuarioAD;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			// This Clone takes no dictionary, so each related object is cloned on its own. Shared
			// or circular references are not kept together here.
			if (this.IdSysEmpresaSource != null)
				copy.IdSysEmpresaSource = UsuariosBase.MakeCopyOf(this.IdSysEmpresaSource) as Empresas;
			if (this.IdGUISource != null)
				copy.IdGUISource = UsuariosBase.MakeCopyOf(this.IdGUISource) as GUI;
			// The private field is tested instead of the getter, so a list never read is not
			// created on the source just to be copied. The copy then creates its own empty list on
			// first read.
			if (this._lineaAnaliticaIdUsuario != null)
				copy.LineaAnaliticaCollection = (TList<LineaAnalitica>)UsuariosBase.MakeCopyOf(this.LineaAnaliticaCollection);
			if (this._transporteIdUsuarioSolicita != null)
				copy.TransporteCollection = (TList<Transporte>)UsuariosBase.MakeCopyOf(this.TransporteCollection);
			if (this._sATRecibidaPor != null)
				copy.SATCollection = (TList<SAT>)UsuariosBase.MakeCopyOf(this.SATCollection);
			if (this._discusionIdUsuarioCreador != null)
				copy.DiscusionCollection = (TList<Discusion>)UsuariosBase.MakeCopyOf(this.DiscusionCollection);
			if (this._accionesSATAtendidoPor != null)
				copy.AccionesSATCollection = (TList<AccionesSAT>)UsuariosBase.MakeCopyOf(this.AccionesSATCollection);
			if (this._notificacionIncidenciaNotificadoPor != null)
				copy.NotificacionIncidenciaCollection = (TList<NotificacionIncidencia>)UsuariosBase.MakeCopyOf(this.NotificacionIncidenciaCollection);
			if (this._tagEntidadIdUsuario != null)
				copy.TagEntidadCollection = (TList<TagEntidad>)UsuariosBase.MakeCopyOf(this.TagEntidadCollection);
			if (this._propuestaMejoraIdUsuario != null)
				copy.PropuestaMejoraCollection = (TList<PropuestaMejora>)UsuariosBase.MakeCopyOf(this.PropuestaMejoraCollection);
			if (this._preferenciasIdUsuario != null)
				copy.Preferencias = (Preferencias)UsuariosBase.MakeCopyOf(this.Preferencias);
			if (this._albaranCompraIdUsuarioSolicita != null)
				copy.AlbaranCompraCollection = (TList<AlbaranCompra>)UsuariosBase.MakeCopyOf(this.AlbaranCompraCollection);
			if (this._historicoParametroIdUsuarioLectura != null)
				copy.HistoricoParametroCollection = (TList<HistoricoParametro>)UsuariosBase.MakeCopyOf(this.HistoricoParametroCollection);
			if (this._sGAExpedicionPedidoIdUsuario != null)
				copy.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)UsuariosBase.MakeCopyOf(this.SGAExpedicionPedidoCollection);
			if (this._settingIdUsuario != null)
				copy.SettingCollection = (TList<Setting>)UsuariosBase.MakeCopyOf(this.SettingCollection);
			if (this._auditTableIdUsuario != null)
				copy.AuditTableCollection = (TList<AuditTable>)UsuariosBase.MakeCopyOf(this.AuditTableCollection);
			if (this._representantesIdUsuario != null)
				copy.RepresentantesCollection = (TList<Representantes>)UsuariosBase.MakeCopyOf(this.RepresentantesCollection);
			if (this._auditSchemaIdUsuario != null)
				copy.AuditSchemaCollection = (TList<AuditSchema>)UsuariosBase.MakeCopyOf(this.AuditSchemaCollection);
			if (this._oFIdUsuario != null)
				copy.OFCollection = (TList<OF>)UsuariosBase.MakeCopyOf(this.OFCollection);
			if (this._seguimientoTareaIdUsuario != null)
				copy.SeguimientoTareaCollection = (TList<SeguimientoTarea>)UsuariosBase.MakeCopyOf(this.SeguimientoTareaCollection);
			if (this._documentoIdUsuario != null)
				copy.DocumentoCollection = (TList<Documento>)UsuariosBase.MakeCopyOf(this.DocumentoCollection);
			if (this._muestraCalidadIdTomadorMuestraGetByIdUsuarioMuestroteca != null)
				copy.MuestraCalidadCollectionGetByIdUsuarioMuestroteca = (TList<MuestraCalidad>)UsuariosBase.MakeCopyOf(this.MuestraCalidadCollectionGetByIdUsuarioMuestroteca);
			if (this._sGARecepcionPedidoIdUsuario != null)
				copy.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>)UsuariosBase.MakeCopyOf(this.SGARecepcionPedidoCollection);
			if (this._lineaOTMIdUsuarioCreador != null)
				copy.LineaOTMCollection = (TList<LineaOTM>)UsuariosBase.MakeCopyOf(this.LineaOTMCollection);
			if (this._empleadosIdUsuario != null)
				copy.EmpleadosCollection = (TList<Empleados>)UsuariosBase.MakeCopyOf(this.EmpleadosCollection);
			if (this._oTMIdUsuarioCreador != null)
				copy.OTMCollection = (TList<OTM>)UsuariosBase.MakeCopyOf(this.OTMCollection);
			if (this._sGAOrdenReetiquetadoIdUsuario != null)
				copy.SGAOrdenReetiquetadoCollection = (TList<SGAOrdenReetiquetado>)UsuariosBase.MakeCopyOf(this.SGAOrdenReetiquetadoCollection);
			if (this._parteOFIdUsuario != null)
				copy.ParteOFCollection = (TList<ParteOF>)UsuariosBase.MakeCopyOf(this.ParteOFCollection);
			if (this._auditCommandIdUsuario != null)
				copy.AuditCommandCollection = (TList<AuditCommand>)UsuariosBase.MakeCopyOf(this.AuditCommandCollection);
			if (this._seguimientoComercialIdUsuario != null)
				copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>)UsuariosBase.MakeCopyOf(this.SeguimientoComercialCollection);
			if (this.idRolRolCollectionFromRolUsuario != null)
				copy.IdRolRolCollection_From_RolUsuario = (TList<Rol>)UsuariosBase.MakeCopyOf(this.IdRolRolCollection_From_RolUsuario);
			if (this._sGAOrdenMovimientoIdUsuario != null)
				copy.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)UsuariosBase.MakeCopyOf(this.SGAOrdenMovimientoCollection);
			if (this._muestraCalidadIdTomadorMuestraGetByIdTomadorMuestra != null)
				copy.MuestraCalidadCollectionGetByIdTomadorMuestra = (TList<MuestraCalidad>)UsuariosBase.MakeCopyOf(this.MuestraCalidadCollectionGetByIdTomadorMuestra);
			if (this._archivoIdUsuario != null)
				copy.ArchivoCollection = (TList<Archivo>)UsuariosBase.MakeCopyOf(this.ArchivoCollection);
			if (this.idNotificacionNotificacionCollectionFromEstadoNotificacion != null)
				copy.IdNotificacionNotificacionCollection_From_EstadoNotificacion = (TList<Notificacion>)UsuariosBase.MakeCopyOf(this.IdNotificacionNotificacionCollection_From_EstadoNotificacion);
			if (this._comentarioDiscusionIdUsuarioCreador != null)
				copy.ComentarioDiscusionCollection = (TList<ComentarioDiscusion>)UsuariosBase.MakeCopyOf(this.ComentarioDiscusionCollection);
			if (this._contratosCompraIdUsuarioSolicita != null)
				copy.ContratosCompraCollection = (TList<ContratosCompra>)UsuariosBase.MakeCopyOf(this.ContratosCompraCollection);
			if (this._documentoOfficeIdRevisorGetByIdRevisor != null)
				copy.DocumentoOfficeCollectionGetByIdRevisor = (TList<DocumentoOffice>)UsuariosBase.MakeCopyOf(this.DocumentoOfficeCollectionGetByIdRevisor);
			if (this._rolUsuarioIdUsuario != null)
				copy.RolUsuarioCollection = (TList<RolUsuario>)UsuariosBase.MakeCopyOf(this.RolUsuarioCollection);
			if (this._estadoNotificacionIdUsuario != null)
				copy.EstadoNotificacionCollection = (TList<EstadoNotificacion>)UsuariosBase.MakeCopyOf(this.EstadoNotificacionCollection);
			if (this._comentariosIdUsuario != null)
				copy.ComentariosCollection = (TList<Comentarios>)UsuariosBase.MakeCopyOf(this.ComentariosCollection);
			if (this._documentoOfficeIdRevisorGetByIdAutor != null)
				copy.DocumentoOfficeCollectionGetByIdAutor = (TList<DocumentoOffice>)UsuariosBase.MakeCopyOf(this.DocumentoOfficeCollectionGetByIdAutor);
			if (this._pedidosCompraIdUsuarioSolicita != null)
				copy.PedidosCompraCollection = (TList<PedidosCompra>)UsuariosBase.MakeCopyOf(this.PedidosCompraCollection);
			// The copy keeps the source's state instead of defaulting to Added, so a restored
			// backup reports the same state as before.
			copy.EntityState = this.EntityState;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of the current object.
		/// </summary>
		/// <returns>A clone of the current object.</returns>
		/// <remarks>
		/// The supplied dictionary holds the objects already copied, so that
		/// the entity graph is preserved and circular references are not copied twice.
		/// </remarks>
		public object Clone(IDictionary existingCopies)
		{
			// if an existingCopies was not passed in
			// we need to create this dictionary to track
			// our copies so we do not create circular
			// references and also to preserve the entity
			// graph as it is in memory
			if (existingCopies == null)
				existingCopies = new Hashtable();
			
			UsuariosBase.UsuariosEntityData copy = new UsuariosBase.UsuariosEntityData();
			
			copy.IdUsuario = this.IdUsuario;
			copy.OriginalIdUsuario = this.OriginalIdUsuario;
			copy.Password = this.Password;
			copy.UltimoLogin = this.UltimoLogin;
			copy.CaducidadLogin = this.CaducidadLogin;
			copy.IdCulture = this.IdCulture;
			copy.IdGUI = this.IdGUI;
			copy.IdSysObject = this.IdSysObject;
			copy.Bloqueado = this.Bloqueado;
			copy.EMail = this.EMail;
			copy.IdSysInternal = this.IdSysInternal;
			copy.PIN = this.PIN;
			copy.Nombre = this.Nombre;
			copy.Foto = this.Foto;
			copy.IdUsuarioAD = this.IdUsuarioAD;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			// A company already copied in this graph is reused, so the copied data points to the
			// same copy as other entities that share it.
			if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
				copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
			else
				copy.IdSysEmpresaSource = (this.IdSysEmpresaSource == null) ? null : UsuariosBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
			if (this.IdGUISource != null && existingCopies.Contains(this.IdGUISource))
				copy.IdGUISource = existingCopies[this.IdGUISource] as GUI;
			else
				copy.IdGUISource = (this.IdGUISource == null) ? null : UsuariosBase.MakeCopyOf(this.IdGUISource, existingCopies) as GUI;
			
			// These read through the getters. Any list still unset on the source is created empty
			// first and then copied.
			copy.LineaAnaliticaCollection = (TList<LineaAnalitica>)UsuariosBase.MakeCopyOf(this.LineaAnaliticaCollection, existingCopies);
			copy.TransporteCollection = (TList<Transporte>)UsuariosBase.MakeCopyOf(this.TransporteCollection, existingCopies);
			copy.SATCollection = (TList<SAT>)UsuariosBase.MakeCopyOf(this.SATCollection, existingCopies);
			copy.DiscusionCollection = (TList<Discusion>)UsuariosBase.MakeCopyOf(this.DiscusionCollection, existingCopies);
			copy.AccionesSATCollection = (TList<AccionesSAT>)UsuariosBase.MakeCopyOf(this.AccionesSATCollection, existingCopies);
			copy.NotificacionIncidenciaCollection = (TList<NotificacionIncidencia>)UsuariosBase.MakeCopyOf(this.NotificacionIncidenciaCollection, existingCopies);
			copy.TagEntidadCollection = (TList<TagEntidad>)UsuariosBase.MakeCopyOf(this.TagEntidadCollection, existingCopies);
			copy.PropuestaMejoraCollection = (TList<PropuestaMejora>)UsuariosBase.MakeCopyOf(this.PropuestaMejoraCollection, existingCopies);
			copy.Preferencias = (Preferencias)UsuariosBase.MakeCopyOf(this.Preferencias, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>)UsuariosBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.HistoricoParametroCollection = (TList<HistoricoParametro>)UsuariosBase.MakeCopyOf(this.HistoricoParametroCollection, existingCopies);
			copy.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)UsuariosBase.MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
			copy.SettingCollection = (TList<Setting>)UsuariosBase.MakeCopyOf(this.SettingCollection, existingCopies);
			copy.AuditTableCollection = (TList<AuditTable>)UsuariosBase.MakeCopyOf(this.AuditTableCollection, existingCopies);
			copy.RepresentantesCollection = (TList<Representantes>)UsuariosBase.MakeCopyOf(this.RepresentantesCollection, existingCopies);
			copy.AuditSchemaCollection = (TList<AuditSchema>)UsuariosBase.MakeCopyOf(this.AuditSchemaCollection, existingCopies);
			copy.OFCollection = (TList<OF>)UsuariosBase.MakeCopyOf(this.OFCollection, existingCopies);
			copy.SeguimientoTareaCollection = (TList<SeguimientoTarea>)UsuariosBase.MakeCopyOf(this.SeguimientoTareaCollection, existingCopies);
			copy.DocumentoCollection = (TList<Documento>)UsuariosBase.MakeCopyOf(this.DocumentoCollection, existingCopies);
			copy.MuestraCalidadCollectionGetByIdUsuarioMuestroteca = (TList<MuestraCalidad>)UsuariosBase.MakeCopyOf(this.MuestraCalidadCollectionGetByIdUsuarioMuestroteca, existingCopies);
			copy.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>)UsuariosBase.MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>)UsuariosBase.MakeCopyOf(this.LineaOTMCollection, existingCopies);
			copy.EmpleadosCollection = (TList<Empleados>)UsuariosBase.MakeCopyOf(this.EmpleadosCollection, existingCopies);
			copy.OTMCollection = (TList<OTM>)UsuariosBase.MakeCopyOf(this.OTMCollection, existingCopies);
			copy.SGAOrdenReetiquetadoCollection = (TList<SGAOrdenReetiquetado>)UsuariosBase.MakeCopyOf(this.SGAOrdenReetiquetadoCollection, existingCopies);
			copy.ParteOFCollection = (TList<ParteOF>)UsuariosBase.MakeCopyOf(this.ParteOFCollection, existingCopies);
			copy.AuditCommandCollection = (TList<AuditCommand>)UsuariosBase.MakeCopyOf(this.AuditCommandCollection, existingCopies);
			copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>)UsuariosBase.MakeCopyOf(this.SeguimientoComercialCollection, existingCopies);
			copy.IdRolRolCollection_From_RolUsuario = (TList<Rol>)UsuariosBase.MakeCopyOf(this.IdRolRolCollection_From_RolUsuario, existingCopies);
			copy.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)UsuariosBase.MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);
			copy.MuestraCalidadCollectionGetByIdTomadorMuestra = (TList<MuestraCalidad>)UsuariosBase.MakeCopyOf(this.MuestraCalidadCollectionGetByIdTomadorMuestra, existingCopies);
			copy.ArchivoCollection = (TList<Archivo>)UsuariosBase.MakeCopyOf(this.ArchivoCollection, existingCopies);
			copy.IdNotificacionNotificacionCollection_From_EstadoNotificacion = (TList<Notificacion>)UsuariosBase.MakeCopyOf(this.IdNotificacionNotificacionCollection_From_EstadoNotificacion, existingCopies);
			copy.ComentarioDiscusionCollection = (TList<ComentarioDiscusion>)UsuariosBase.MakeCopyOf(this.ComentarioDiscusionCollection, existingCopies);
			copy.ContratosCompraCollection = (TList<ContratosCompra>)UsuariosBase.MakeCopyOf(this.ContratosCompraCollection, existingCopies);
			copy.DocumentoOfficeCollectionGetByIdRevisor = (TList<DocumentoOffice>)UsuariosBase.MakeCopyOf(this.DocumentoOfficeCollectionGetByIdRevisor, existingCopies);
			copy.RolUsuarioCollection = (TList<RolUsuario>)UsuariosBase.MakeCopyOf(this.RolUsuarioCollection, existingCopies);
			copy.EstadoNotificacionCollection = (TList<EstadoNotificacion>)UsuariosBase.MakeCopyOf(this.EstadoNotificacionCollection, existingCopies);
			copy.ComentariosCollection = (TList<Comentarios>)UsuariosBase.MakeCopyOf(this.ComentariosCollection, existingCopies);
			copy.DocumentoOfficeCollectionGetByIdAutor = (TList<DocumentoOffice>)UsuariosBase.MakeCopyOf(this.DocumentoOfficeCollectionGetByIdAutor, existingCopies);
			copy.PedidosCompraCollection = (TList<PedidosCompra>)UsuariosBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			copy.EntityState = this.EntityState;
			return copy;
		}
		#endregion
	}
	#endregion UsuariosEntityData class
    #region Delegates

    public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

    #endregion
	}
}
