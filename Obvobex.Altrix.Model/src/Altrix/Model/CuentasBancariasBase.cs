using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class represents an object in the CuentasBancarias table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class CuentasBancariasBase : EntityBase, ICuentasBancarias
		, IEntityId<CuentasBancariasKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
		, System.ComponentModel.INotifyPropertyChanged
	{
	
		#region Variable Declarations

		// Variable declarations
		CuentasBancariasBase.CuentasBancariasEntityData entityData;
		private CuentasBancariasBase.CuentasBancariasEntityData _originalData;
		CuentasBancariasBase.CuentasBancariasEntityData backupData;
		private string entityTrackingKey;
		private CuentasBancariasKey _entityId;

		// Used to support transactions (BeginEdit, CancelEdit, EndEdit)
		private bool inTxn = false;

		// Used to support original pointer
		[NonSerialized]
		private TList<CuentasBancarias> parentCollection;
		#endregion

		#region Private MetaData Declaration

		private ISite _site = null;

		#endregion
		
		#region Constructors
		
		/// <summary>
		///		Initializes a new instance of the CuentasBancariasBase class.
		/// </summary>
		public CuentasBancariasBase()
		{
			// The backup stays null until BeginEdit, and CancelEdit reads it only while inTxn is
			// true.
			this.entityData = new CuentasBancariasBase.CuentasBancariasEntityData();
			this.backupData = null;
		}

		/// <summary>
		///		Initializes a new instance of the CuentasBancariasBase class.
		/// </summary>
		public CuentasBancariasBase(string _idCuentaBancaria, string _cuentaBancaria, string _iBAN, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _sWIFT, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _telefono, string _fAX, string _eMail, string _nombre, string _apellidos)
		{
			this.entityData = new CuentasBancariasBase.CuentasBancariasEntityData();
			this.backupData = null;

			// The values go through the property setters, so each one raises the column events and
			// updates the key. The state stays Added, because only an Unchanged entity is promoted
			// to Changed.
			this.IdCuentaBancaria = _idCuentaBancaria;
			this.CuentaBancaria = _cuentaBancaria;
			this.IBAN = _iBAN;
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.SWIFT = _sWIFT;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.Telefono = _telefono;
			this.FAX = _fAX;
			this.EMail = _eMail;
			this.Nombre = _nombre;
			this.Apellidos = _apellidos;
		}

		#endregion

		#region Factory Methods
		
		/// <summary>
		///		Creates a new <see cref="CuentasBancariasBase"/> object.
		/// </summary>
		public static CuentasBancarias CreateCuentasBancarias(string _idCuentaBancaria, string _cuentaBancaria, string _iBAN, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _sWIFT, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _telefono, string _fAX, string _eMail, string _nombre, string _apellidos)
		{
			// The factory goes through the setters like the constructor, so the result is in the
			// Added state and its key matches IdCuentaBancaria.
			CuentasBancarias newCuentasBancarias = new CuentasBancarias();
			newCuentasBancarias.IdCuentaBancaria = _idCuentaBancaria;
			newCuentasBancarias.CuentaBancaria = _cuentaBancaria;
			newCuentasBancarias.IBAN = _iBAN;
			newCuentasBancarias.IdBanco = _idBanco;
			newCuentasBancarias.IdOficinaBanco = _idOficinaBanco;
			newCuentasBancarias.DC = _dC;
			newCuentasBancarias.CCC = _cCC;
			newCuentasBancarias.SWIFT = _sWIFT;
			newCuentasBancarias.Direccion = _direccion;
			newCuentasBancarias.CodigoPostal = _codigoPostal;
			newCuentasBancarias.Municipio = _municipio;
			newCuentasBancarias.Provincia = _provincia;
			newCuentasBancarias.IdPais = _idPais;
			newCuentasBancarias.Telefono = _telefono;
			newCuentasBancarias.FAX = _fAX;
			newCuentasBancarias.EMail = _eMail;
			newCuentasBancarias.Nombre = _nombre;
			newCuentasBancarias.Apellidos = _apellidos;
			return newCuentasBancarias;
		}
					
		#endregion Factory Methods

		#region Properties
		

		#region IdCuentaBancaria
		///<summary>
		/// This property maps to the IdCuentaBancaria column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCuentaBancaria
		{
			get
			{
				return this.entityData.IdCuentaBancaria;
			}

			set
			{
				// Setting the same value returns early. Re-assigning an unchanged value raises no
				// events and does not mark the entity as Changed.
				if ( this.entityData.IdCuentaBancaria == value )
					return;

				// The order is fixed: Changing fires with the old value, the field and the key are
				// updated, the state is moved, then Changed fires with the new value, then
				// PropertyChanged. Handlers of ColumnChanging still see the previous value.
				this.OnColumnChanging(CuentasBancariasColumn.IdCuentaBancaria, this.entityData.IdCuentaBancaria);
				this.entityData.IdCuentaBancaria = value;
				// This is the only setter that also writes to EntityId, so the key object stays in
				// step with the primary key column. Reading EntityId here creates the key on first
				// use.
				this.EntityId.IdCuentaBancaria = value;
				// Only Unchanged is promoted to Changed. Added and Deleted entities keep their
				// state, so a new row is still inserted rather than updated.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.IdCuentaBancaria, this.entityData.IdCuentaBancaria);
				this.OnPropertyChanged("IdCuentaBancaria");
			}
		}
		
		/// <summary>
		///		Holds the original value of IdCuentaBancaria.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdCuentaBancaria
		{
			// This value is stored separately from the key column and is not updated by the
			// IdCuentaBancaria setter. It holds the key as it was before an edit of the primary
			// key.
			get { return this.entityData.OriginalIdCuentaBancaria; }
			set { this.entityData.OriginalIdCuentaBancaria = value; }
		}

		#endregion IdCuentaBancaria

		#region CuentaBancaria
		///<summary>
		/// This property maps to the CuentaBancaria column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CuentaBancaria
		{
			get
			{
				return this.entityData.CuentaBancaria;
			}

			set
			{
				if ( this.entityData.CuentaBancaria == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.CuentaBancaria, this.entityData.CuentaBancaria);
				this.entityData.CuentaBancaria = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.CuentaBancaria, this.entityData.CuentaBancaria);
				this.OnPropertyChanged("CuentaBancaria");
			}
		}	
		#endregion CuentaBancaria

		#region IBAN
		///<summary>
		/// This property maps to the IBAN column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IBAN
		{
			get
			{
				return this.entityData.IBAN;
			}

			set
			{
				if ( this.entityData.IBAN == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.IBAN, this.entityData.IBAN);
				this.entityData.IBAN = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.IBAN, this.entityData.IBAN);
				this.OnPropertyChanged("IBAN");
			}
		}	
		#endregion IBAN

		#region IdBanco
		///<summary>
		/// This property maps to the IdBanco column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdBanco
		{
			get
			{
				return this.entityData.IdBanco;
			}

			set
			{
				if ( this.entityData.IdBanco == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.IdBanco, this.entityData.IdBanco);
				this.entityData.IdBanco = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.IdBanco, this.entityData.IdBanco);
				this.OnPropertyChanged("IdBanco");
			}
		}	
		#endregion IdBanco

		#region IdOficinaBanco
		///<summary>
		/// This property maps to the IdOficinaBanco column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdOficinaBanco
		{
			get
			{
				return this.entityData.IdOficinaBanco;
			}

			set
			{
				if ( this.entityData.IdOficinaBanco == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.IdOficinaBanco, this.entityData.IdOficinaBanco);
				this.entityData.IdOficinaBanco = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.IdOficinaBanco, this.entityData.IdOficinaBanco);
				this.OnPropertyChanged("IdOficinaBanco");
			}
		}	
		#endregion IdOficinaBanco

		#region DC
		///<summary>
		/// This property maps to the DC column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DC
		{
			get
			{
				return this.entityData.DC;
			}

			set
			{
				if ( this.entityData.DC == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.DC, this.entityData.DC);
				this.entityData.DC = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.DC, this.entityData.DC);
				this.OnPropertyChanged("DC");
			}
		}	
		#endregion DC

		#region CCC
		///<summary>
		/// This property maps to the CCC column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CCC
		{
			get
			{
				return this.entityData.CCC;
			}

			set
			{
				if ( this.entityData.CCC == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.CCC, this.entityData.CCC);
				this.entityData.CCC = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.CCC, this.entityData.CCC);
				this.OnPropertyChanged("CCC");
			}
		}	
		#endregion CCC

		#region SWIFT
		///<summary>
		/// This property maps to the SWIFT column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string SWIFT
		{
			get
			{
				return this.entityData.SWIFT;
			}

			set
			{
				if ( this.entityData.SWIFT == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.SWIFT, this.entityData.SWIFT);
				this.entityData.SWIFT = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.SWIFT, this.entityData.SWIFT);
				this.OnPropertyChanged("SWIFT");
			}
		}	
		#endregion SWIFT

		#region Direccion
		///<summary>
		/// This property maps to the Direccion column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Direccion
		{
			get
			{
				return this.entityData.Direccion;
			}

			set
			{
				if ( this.entityData.Direccion == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.Direccion, this.entityData.Direccion);
				this.entityData.Direccion = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.Direccion, this.entityData.Direccion);
				this.OnPropertyChanged("Direccion");
			}
		}	
		#endregion Direccion

		#region CodigoPostal
		///<summary>
		/// This property maps to the CodigoPostal column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CodigoPostal
		{
			get
			{
				return this.entityData.CodigoPostal;
			}

			set
			{
				if ( this.entityData.CodigoPostal == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.CodigoPostal, this.entityData.CodigoPostal);
				this.entityData.CodigoPostal = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.CodigoPostal, this.entityData.CodigoPostal);
				this.OnPropertyChanged("CodigoPostal");
			}
		}	
		#endregion CodigoPostal

		#region Municipio
		///<summary>
		/// This property maps to the Municipio column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Municipio
		{
			get
			{
				return this.entityData.Municipio;
			}

			set
			{
				if ( this.entityData.Municipio == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.Municipio, this.entityData.Municipio);
				this.entityData.Municipio = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.Municipio, this.entityData.Municipio);
				this.OnPropertyChanged("Municipio");
			}
		}	
		#endregion Municipio

		#region Provincia
		///<summary>
		/// This property maps to the Provincia column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Provincia
		{
			get
			{
				return this.entityData.Provincia;
			}

			set
			{
				if ( this.entityData.Provincia == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.Provincia, this.entityData.Provincia);
				this.entityData.Provincia = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.Provincia, this.entityData.Provincia);
				this.OnPropertyChanged("Provincia");
			}
		}	
		#endregion Provincia

		#region IdPais
		///<summary>
		/// This property maps to the IdPais column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPais
		{
			get
			{
				return this.entityData.IdPais;
			}

			set
			{
				if ( this.entityData.IdPais == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.IdPais, this.entityData.IdPais);
				this.entityData.IdPais = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.IdPais, this.entityData.IdPais);
				this.OnPropertyChanged("IdPais");
			}
		}	
		#endregion IdPais

		#region Telefono
		///<summary>
		/// This property maps to the Telefono column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Telefono
		{
			get
			{
				return this.entityData.Telefono;
			}

			set
			{
				if ( this.entityData.Telefono == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.Telefono, this.entityData.Telefono);
				this.entityData.Telefono = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.Telefono, this.entityData.Telefono);
				this.OnPropertyChanged("Telefono");
			}
		}	
		#endregion Telefono

		#region FAX
		///<summary>
		/// This property maps to the FAX column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string FAX
		{
			get
			{
				return this.entityData.FAX;
			}

			set
			{
				if ( this.entityData.FAX == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.FAX, this.entityData.FAX);
				this.entityData.FAX = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.FAX, this.entityData.FAX);
				this.OnPropertyChanged("FAX");
			}
		}	
		#endregion FAX

		#region EMail
		///<summary>
		/// This property maps to the EMail column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string EMail
		{
			get
			{
				return this.entityData.EMail;
			}

			set
			{
				if ( this.entityData.EMail == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.EMail, this.entityData.EMail);
				this.entityData.EMail = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.EMail, this.entityData.EMail);
				this.OnPropertyChanged("EMail");
			}
		}	
		#endregion EMail

		#region Nombre
		///<summary>
		/// This property maps to the Nombre column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Nombre
		{
			get
			{
				return this.entityData.Nombre;
			}

			set
			{
				if ( this.entityData.Nombre == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.Nombre, this.entityData.Nombre);
				this.OnPropertyChanged("Nombre");
			}
		}	
		#endregion Nombre

		#region Apellidos
		///<summary>
		/// This property maps to the Apellidos column of the CuentasBancarias table in the database. 
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Apellidos
		{
			get
			{
				return this.entityData.Apellidos;
			}

			set
			{
				if ( this.entityData.Apellidos == value )
					return;

				this.OnColumnChanging(CuentasBancariasColumn.Apellidos, this.entityData.Apellidos);
				this.entityData.Apellidos = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(CuentasBancariasColumn.Apellidos, this.entityData.Apellidos);
				this.OnPropertyChanged("Apellidos");
			}
		}	
		#endregion Apellidos

		#region IdBancoSource	
		///<summary>
		/// This property represents the target of assocation between a row in the 'CuentasBancarias' table 
		/// and a row in the 'IdBanco' table.
		///</summary>
		[XmlIgnore()]	
		[Browsable(false)]	
		[Bindable(BindableSupport.No)]	
		public virtual Bancos IdBancoSource
		{
			// Setting a related object does not change IdBanco and raises no events.
			get { return this.entityData.IdBancoSource; }
			set { this.entityData.IdBancoSource = value; }
		}	
		#endregion IdBancoSource
			
		#region IdPaisSource	
		///<summary>
		/// This property represents the target of assocation between a row in the 'CuentasBancarias' table 
		/// and a row in the 'IdPais' table.
		///</summary>
		[XmlIgnore()]	
		[Browsable(false)]	
		[Bindable(BindableSupport.No)]	
		public virtual Paises IdPaisSource
		{
			// Setting a related object does not change IdPais and raises no events.
			get { return this.entityData.IdPaisSource; }
			set { this.entityData.IdPaisSource = value; }
		}	
		#endregion IdPaisSource
			
		#region CobroCollection	
		///<summary>
		/// Holds a collection of <see cref="Cobro">Cobro</see> objects related to the current object
		/// by <see cref="Cobro.IdCuentaBancaria">Cobro.IdCuentaBancaria</see>.
		///</summary>
		[Bindable(BindableSupport.No)]	
		public virtual TList<Cobro> CobroCollection
		{
			get { return entityData.CobroCollection; }
			set { entityData.CobroCollection = value; }
		}	
		#endregion CobroCollection
			
		#region AlbaranesCollection	
		///<summary>
		/// Holds a collection of <see cref="Albaranes">Albaranes</see> objects related to the current object
		/// by <see cref="Albaranes.IdCuentaBancaria">Albaranes.IdCuentaBancaria</see>.
		///</summary>
		[Bindable(BindableSupport.No)]	
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return entityData.AlbaranesCollection; }
			set { entityData.AlbaranesCollection = value; }
		}	
		#endregion AlbaranesCollection
			
		#region FacturasCollection	
		///<summary>
		/// Holds a collection of <see cref="Facturas">Facturas</see> objects related to the current object
		/// by <see cref="Facturas.IdCuentaBancaria">Facturas.IdCuentaBancaria</see>.
		///</summary>
		[Bindable(BindableSupport.No)]	
		public virtual TList<Facturas> FacturasCollection
		{
			get { return entityData.FacturasCollection; }
			set { entityData.FacturasCollection = value; }
		}	
		#endregion FacturasCollection
			
		#region PagoCollection	
		///<summary>
		/// Holds a collection of <see cref="Pago">Pago</see> objects related to the current object
		/// by <see cref="Pago.IdCuentaBancaria">Pago.IdCuentaBancaria</see>.
		///</summary>
		[Bindable(BindableSupport.No)]	
		public virtual TList<Pago> PagoCollection
		{
			get { return entityData.PagoCollection; }
			set { entityData.PagoCollection = value; }
		}	
		#endregion PagoCollection
			
		#region PedidosCollection	
		///<summary>
		/// Holds a collection of <see cref="Pedidos">Pedidos</see> objects related to the current object
		/// by <see cref="Pedidos.IdCuentaBancaria">Pedidos.IdCuentaBancaria</see>.
		///</summary>
		[Bindable(BindableSupport.No)]	
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return entityData.PedidosCollection; }
			set { entityData.PedidosCollection = value; }
		}	
		#endregion PedidosCollection
			
		#region ClientesCollection	
		///<summary>
		/// Holds a collection of <see cref="Clientes">Clientes</see> objects related to the current object
		/// by <see cref="Clientes.IdCuentaBancaria">Clientes.IdCuentaBancaria</see>.
		///</summary>
		[Bindable(BindableSupport.No)]	
		public virtual TList<Clientes> ClientesCollection
		{
			get { return entityData.ClientesCollection; }
			set { entityData.ClientesCollection = value; }
		}	
		#endregion ClientesCollection
			
		#region ContratosCollection	
		///<summary>
		/// Holds a collection of <see cref="Contratos">Contratos</see> objects related to the current object
		/// by <see cref="Contratos.CuentaBancaria">Contratos.CuentaBancaria</see>.
		///</summary>
		[Bindable(BindableSupport.No)]	
		public virtual TList<Contratos> ContratosCollection
		{
			get { return entityData.ContratosCollection; }
			set { entityData.ContratosCollection = value; }
		}	
		#endregion ContratosCollection
			
		#endregion
			
		#region Events triggers
		// Column changing and changed events 
		[field:NonSerialized]
		public event CuentasBancariasEventHandler ColumnChanging;
		[field:NonSerialized]
		public event CuentasBancariasEventHandler ColumnChanged;
		#endregion

		
		#region Methods

		/// <summary>
		///  Trigger ColumnChanging event 
		/// </summary>
		public virtual void OnColumnChanging(CuentasBancariasColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		///  Trigger ColumnChanged event 
		/// </summary>
		public virtual void OnColumnChanged(CuentasBancariasColumn column)
		{
			OnColumnChanged(column, null);
		}
		/// <summary>
		///		Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The name of the column that is changing.</param>
		/// <param name="value">The new column value</param>
		public virtual void OnColumnChanging(CuentasBancariasColumn column, Object value)
		{
			// SuppressEntityEvents silences both column events. Copy sets it while filling a new
			// entity so that no handlers or parent notifications fire for each field.
			if(!SuppressEntityEvents)
			{
				// The handler is copied to a local variable before the null check, so an
				// unsubscribe on another thread cannot cause a null invocation between the check
				// and the call.
				CuentasBancariasEventHandler handler = ColumnChanging;
				if( handler != null )
				{
					handler(this, new CuentasBancariasEventArgs(column, value));
				}
			}
		}

		/// <summary>
		///		Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The name of the column that changed.</param>
		/// <param name="value">The new column value</param>
		public virtual void OnColumnChanged(CuentasBancariasColumn column, Object value)
		{
			if(!SuppressEntityEvents)
			{
				CuentasBancariasEventHandler handler = ColumnChanged;
				if( handler != null )
				{
					handler(this, new CuentasBancariasEventArgs(column, value));
				}

				// OnEntityChanged runs after the ColumnChanged handlers. The owning list therefore
				// sees the change only after column listeners have run, and only when events are
				// not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#region Misc Code Gen Properties
		///<summary>
		/// Represents the original values for the current CuentasBancariasBase.
		///</summary>
		[Browsable(false)]
		public CuentasBancariasBase.CuentasBancariasEntityData OriginalData
		{
			// This is null until AcceptChanges has run.
			get { return _originalData; }
		}

		///<summary>
		/// Represents the type of entity <see cref="CuentasBancarias"/> represents.
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region IEditableObject Members (Public)
		
		/// <summary>
		///  Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		///  Occurs when the CancelAddNew method is called.
		/// </summary>
		[field:NonSerialized]
		public event CuentasBancariasBase.CancelAddNewEventHandler CancelAddNew;
		
		
		/// <summary>
		///   Triggers the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// CancelAddNew is silenced by SuppressEntityEvents in the same way as the column
			// events.
			if (!SuppressEntityEvents)
			{
				CuentasBancariasBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// BeginEdit clones the whole data object, including entity state and related
				// collections. CancelEdit can then swap it back in one assignment. The inTxn guard
				// makes nested BeginEdit calls from data binding keep the first backup instead of
				// overwriting it with half-edited values.
				this.backupData = this.entityData.Clone() as CuentasBancariasBase.CuentasBancariasEntityData;

				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup replaces the working data outright. Any edit made since BeginEdit,
				// including changes to EntityState, is discarded at once.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

			
				// A row that data binding added and then cancelled is taken back out of its owning
				// list. A row that already existed stays in the list.
				if (this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((CuentasBancarias)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// IsDirty decides the resulting state. A row added through binding and then edited
				// becomes Added. An existing Unchanged row becomes Changed. A row that is already
				// Added or Deleted keeps its state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// The object is new, so treat it as such
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// if it's new, reset the flag
		
				if (this.bindingIsNew)
				{
					// bindingIsNew is cleared even when nothing was edited, so a later CancelEdit
					// will not remove a row that has already been committed.
					this.bindingIsNew = false;
				}

				// inTxn is cleared last. OnEntityChanged stays silent while inTxn is true, so
				// parent-list notifications resume only after the commit.
				inTxn = false;
			}
		}

		#endregion
		
		#region Parent Pointer

		/// <summary>
		///	Gets or sets a reference the <see cref="TList{CuentasBancarias}"/>
		///	that contains this <see cref="CuentasBancarias"/>.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value of any other type is stored as null.
			set { parentCollection = value as TList<CuentasBancarias>; }
		}
		#endregion
		
		#region OnEntityChanged
		/// <summary>
		///		Delegates to parent collections that this entity is changing.
		/// </summary>
		private void OnEntityChanged()
		{
			// Path is avoided if the object is in a transaction
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as CuentasBancarias);
			}
		}
		#endregion
		
		#region Copy Methods
			
		/// <summary>
		///		Deep copies the current entity object to the specified target.
		/// </summary>
		/// <param name="existingCopies">
		///		An <see cref="IDictionary"/> that contains existing copies of target child objects mapped to the 
		///		source child objects that they were copied from.
		///</param>
		/// <returns>The target <see cref="CuentasBancarias"/>.</returns>
		protected virtual CuentasBancarias Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			CuentasBancarias copy;
			copy = new CuentasBancarias();
			
			// Maintain a list of copied objects to avoid loops
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events stay off while the copy is filled. Otherwise each setter would raise column
			// events and mark the fresh copy as Changed before its state is set from the source.
			copy.SuppressEntityEvents = true;
			copy.IdCuentaBancaria = this.IdCuentaBancaria;
			// The original key is copied explicitly because setting IdCuentaBancaria does not set
			// it.
			copy.OriginalIdCuentaBancaria = this.OriginalIdCuentaBancaria;
			copy.CuentaBancaria = this.CuentaBancaria;
			copy.IBAN = this.IBAN;
			copy.IdBanco = this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco;
			copy.DC = this.DC;
			copy.CCC = this.CCC;
			copy.SWIFT = this.SWIFT;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Municipio = this.Municipio;
			copy.Provincia = this.Provincia;
			copy.IdPais = this.IdPais;
			copy.Telefono = this.Telefono;
			copy.FAX = this.FAX;
			copy.EMail = this.EMail;
			copy.Nombre = this.Nombre;
			copy.Apellidos = this.Apellidos;
			// If a related object has already been copied in this operation, the existing copy is
			// reused. This keeps shared references shared and prevents endless recursion through
			// cycles. For example, a Bancos object reached through two paths is copied once.
			if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
			else
				copy.IdBancoSource = CuentasBancariasBase.MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = CuentasBancariasBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
			
			// Custom properties
			foreach ( DictionaryEntry key in this.CustomFields )
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
			// Each collection getter creates an empty list when none exists, so MakeCopyOf always
			// receives a non-null list here. The copy therefore always gets its own list, even if
			// it is empty.
			copy.CobroCollection = (TList<Cobro>) CuentasBancariasBase.MakeCopyOf(this.CobroCollection, existingCopies);
			copy.AlbaranesCollection = (TList<Albaranes>) CuentasBancariasBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.FacturasCollection = (TList<Facturas>) CuentasBancariasBase.MakeCopyOf(this.FacturasCollection, existingCopies);
			copy.PagoCollection = (TList<Pago>) CuentasBancariasBase.MakeCopyOf(this.PagoCollection, existingCopies);
			copy.PedidosCollection = (TList<Pedidos>) CuentasBancariasBase.MakeCopyOf(this.PedidosCollection, existingCopies);
			copy.ClientesCollection = (TList<Clientes>) CuentasBancariasBase.MakeCopyOf(this.ClientesCollection, existingCopies);
			copy.ContratosCollection = (TList<Contratos>) CuentasBancariasBase.MakeCopyOf(this.ContratosCollection, existingCopies);
			// The state is assigned after all setters have run, so the copy ends in exactly the
			// source's state, for example Unchanged, and not the state the setters would have
			// given it.
			copy.EntityState = this.EntityState;
			// Events are switched back on only after the copy is complete, so the new object
			// behaves normally for its caller.
			copy.SuppressEntityEvents = false;
			return copy;
		}			

		/// <summary>
		///		Creates a new <see cref="CuentasBancarias"/> object with the same data as the current object instance.
		/// </summary>
		/// <returns>The copied <see cref="CuentasBancarias"/> entity object.</returns>
		/// <seealso cref="Copy(IDictionary)"/>
		/// <seealso cref="DeepCopy()"/>
		public virtual CuentasBancarias Copy()
		{
			return this.Copy(null);
		}


		#region ICloneable Members

		/// <summary>
		///		Creates a copy of the current entity.
		///		This method is provided to satisfy the ICloneable interface.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		#endregion
		#region ICloneableEx Members
		
		/// <summary>
		///		Creates a copy of the current entity, using the specified map of existing copies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		#endregion
		#region Static MakeCopyOf Methods
			
		/// <summary>
		///		Creates a new entity of the same type equal to the source object specified.
		/// </summary>
		/// <param name="x">The source object to create a copy of.</param>
		/// <returns><c>Null</c> if source object is null, otherwise a copy of the source object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				// This overload ignores any existing-copies map. Objects that point back to each
				// other are copied again each time they are reached.
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		///		Creates a new entity of the same type equal to the source object specified,
		///		using the specified dictionary to map previously existing copies. Use this method
		///		to copy objects with potential cyclic or complex relationships.
		/// </summary>
		/// <param name="x">The source object to create a copy of.</param>
		/// <param name="existingCopies">
		///		Contains mapped sources to copies of any child objects that may be involved in the copy.
		///		May be <c>null</c>.
		/// </param>
		/// <returns><c>Null</c> if source object is null, otherwise a copy of the source object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		/// <summary>
		///		Creates a deep copy of the current entity object.
		/// </summary>
		/// <returns>A copy of the current entity.</returns>
		public virtual CuentasBancarias DeepCopy()
		{
			// Unlike Copy, this goes through EntityHelper.Clone.
			return EntityHelper.Clone<CuentasBancarias>(this as CuentasBancarias);
		}
		#endregion
		
		#region Data Properties

			
		/// <summary>
		/// Cancels the current set of changes, and reverts to the original values.
		/// This is only set AFTER the entity has been saved to the database,
		/// or the entity was constructed by the entity provider.
		/// </summary>
		/// <remarks>
		/// This can be useful in a binding scenario for retrieving the original entity data.
		/// </remarks>
		/// <seealso cref="AcceptChanges"/>
		/// <seealso cref="IsPropertyChanged"/>
		/// <seealso cref="HasDataChanged"/>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// CancelChanges first ends any open BeginEdit transaction, so the backup is restored
			// and inTxn is cleared. The working data is then replaced by a clone of the snapshot
			// taken at the last AcceptChanges. If no snapshot exists yet, the entity is reset to
			// an empty data object, which starts in the Added state.
			this.entityData = null;
			if(this._originalData != null)
			{
				// The snapshot is cloned rather than assigned so that later edits never write into
				// _originalData. Without the clone, a second CancelChanges would restore values
				// that had already been edited.
				this.entityData = this._originalData.Clone() as CuentasBancariasBase.CuentasBancariasEntityData;
			}
			else
			{
				this.entityData = new CuentasBancariasBase.CuentasBancariasEntityData();
			}
		}	

		/// <summary>
		/// Accepts the current set of changes.
		/// Resets the OriginalData property.
		/// This is only set AFTER the entity has been saved to the database,
		/// or the entity was constructed by the entity provider.
		/// </summary>
		/// <seealso cref="CancelChanges"/>
		public override void AcceptChanges()
		{
			// The base call runs before the snapshot is taken, so any state the base class resets
			// is already in place when the data is captured.
			base.AcceptChanges();
			// The snapshot is a clone of the current data, not a reference to it. Without the
			// clone, every later setter would also change the "original" values, and
			// IsPropertyChanged would always report false.
			this._originalData = null;
			// Set a new OriginalData
			this._originalData = this.entityData.Clone() as CuentasBancariasBase.CuentasBancariasEntityData;
		}
		
		/// <summary>
		/// Determines if the given property has changed.
		/// </summary>
		/// <returns>True if the given property has changed.</returns>
		public bool IsPropertyChanged(CuentasBancariasColumn column)
		{
			// Every case reads _originalData; before the first AcceptChanges the entity counts as
			// changed. Columns not listed here report no change.
			if (this._originalData == null)
				return true;
			switch ( column )
			{
				case CuentasBancariasColumn.IdCuentaBancaria:
					// String != compares values, not references, so a rebuilt string with the same
					// text counts as unchanged.
					return this.entityData.IdCuentaBancaria != this._originalData.IdCuentaBancaria;
				case CuentasBancariasColumn.CuentaBancaria:
					return this.entityData.CuentaBancaria != this._originalData.CuentaBancaria;
				case CuentasBancariasColumn.IBAN:
					return this.entityData.IBAN != this._originalData.IBAN;
				case CuentasBancariasColumn.IdBanco:
					return this.entityData.IdBanco != this._originalData.IdBanco;
				case CuentasBancariasColumn.IdOficinaBanco:
					return this.entityData.IdOficinaBanco != this._originalData.IdOficinaBanco;
				case CuentasBancariasColumn.DC:
					return this.entityData.DC != this._originalData.DC;
				case CuentasBancariasColumn.CCC:
					return this.entityData.CCC != this._originalData.CCC;
				case CuentasBancariasColumn.SWIFT:
					return this.entityData.SWIFT != this._originalData.SWIFT;
				case CuentasBancariasColumn.Direccion:
					return this.entityData.Direccion != this._originalData.Direccion;
				case CuentasBancariasColumn.CodigoPostal:
					return this.entityData.CodigoPostal != this._originalData.CodigoPostal;
				case CuentasBancariasColumn.Municipio:
					return this.entityData.Municipio != this._originalData.Municipio;
				case CuentasBancariasColumn.Provincia:
					return this.entityData.Provincia != this._originalData.Provincia;
				case CuentasBancariasColumn.IdPais:
					return this.entityData.IdPais != this._originalData.IdPais;
				case CuentasBancariasColumn.Telefono:
					return this.entityData.Telefono != this._originalData.Telefono;
				case CuentasBancariasColumn.FAX:
					return this.entityData.FAX != this._originalData.FAX;
				case CuentasBancariasColumn.EMail:
					return this.entityData.EMail != this._originalData.EMail;
				case CuentasBancariasColumn.Nombre:
					return this.entityData.Nombre != this._originalData.Nombre;
				case CuentasBancariasColumn.Apellidos:
					return this.entityData.Apellidos != this._originalData.Apellidos;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if any of the data properties has changed.
		/// </summary>
		/// <returns>True if any of the data properties has changed.</returns>
		public bool HasDataChanged()
		{
			bool dataChanged = false;
			if (this._originalData == null)
				return true;
		
			// Short-circuit OR stops comparing once one column differs. Like IsPropertyChanged,
			// this counts the entity as changed with no snapshot from AcceptChanges.
			dataChanged = dataChanged || this.entityData.IdCuentaBancaria != this._originalData.IdCuentaBancaria;
			dataChanged = dataChanged || this.entityData.CuentaBancaria != this._originalData.CuentaBancaria;
			dataChanged = dataChanged || this.entityData.IBAN != this._originalData.IBAN;
			dataChanged = dataChanged || this.entityData.IdBanco != this._originalData.IdBanco;
			dataChanged = dataChanged || this.entityData.IdOficinaBanco != this._originalData.IdOficinaBanco;
			dataChanged = dataChanged || this.entityData.DC != this._originalData.DC;
			dataChanged = dataChanged || this.entityData.CCC != this._originalData.CCC;
			dataChanged = dataChanged || this.entityData.SWIFT != this._originalData.SWIFT;
			dataChanged = dataChanged || this.entityData.Direccion != this._originalData.Direccion;
			dataChanged = dataChanged || this.entityData.CodigoPostal != this._originalData.CodigoPostal;
			dataChanged = dataChanged || this.entityData.Municipio != this._originalData.Municipio;
			dataChanged = dataChanged || this.entityData.Provincia != this._originalData.Provincia;
			dataChanged = dataChanged || this.entityData.IdPais != this._originalData.IdPais;
			dataChanged = dataChanged || this.entityData.Telefono != this._originalData.Telefono;
			dataChanged = dataChanged || this.entityData.FAX != this._originalData.FAX;
			dataChanged = dataChanged || this.entityData.EMail != this._originalData.EMail;
			dataChanged = dataChanged || this.entityData.Nombre != this._originalData.Nombre;
			dataChanged = dataChanged || this.entityData.Apellidos != this._originalData.Apellidos;
			return dataChanged;
		}
		
		/// <summary>
		/// Returns a CuentasBancarias that represent the values of the object's properties
		/// when the object is first loaded. Use this object if you wish to do comparisons
		/// of the original vs. modified object.
		/// </summary>
		public CuentasBancarias GetOriginalEntity()
		{
			// With no snapshot, meaning AcceptChanges has never run, the current values are
			// returned as a copy, because they are treated as the original ones. A rehydrated
			// entity comes from the factory and therefore starts in the Added state.
			if (_originalData != null)
				// Rehydrate an original CuentasBancarias
				return CuentasBancarias.CreateCuentasBancarias(
						  _originalData.IdCuentaBancaria
						 ,_originalData.CuentaBancaria
						 ,_originalData.IBAN
						 ,_originalData.IdBanco
						 ,_originalData.IdOficinaBanco
						 ,_originalData.DC
						 ,_originalData.CCC
						 ,_originalData.SWIFT
						 ,_originalData.Direccion
						 ,_originalData.CodigoPostal
						 ,_originalData.Municipio
						 ,_originalData.Provincia
						 ,_originalData.IdPais
						 ,_originalData.Telefono
						 ,_originalData.FAX
						 ,_originalData.EMail
						 ,_originalData.Nombre
						 ,_originalData.Apellidos
				);
			else
				return (CuentasBancarias) this.Clone();
		}
		#endregion
		
		#region Equals
		/// <summary>
		///		Determines whether the specified System.Object is considered equal to the current instance.
		/// </summary>
		/// <param name="Object1">The entity object to compare.</param>
		/// <returns>True if the objects are considered equal, false if they are not.</returns>
        public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity. Only
			// CuentasBancariasBase instances are compared by value.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is CuentasBancariasBase)
				return ValueEquals(this, (CuentasBancariasBase)Object1);
			else
				return false;
		}

		/// <summary>
		///		Serves as a hash function for the current instance.
		/// </summary>
		/// <returns>A hash code built from the values of the properties.</returns>
		public override int GetHashCode()
		{
			// unchecked makes sure the hash arithmetic never throws on overflow, whatever the
			// project's compiler settings are.
			unchecked
			{
				// The column hashes are combined with XOR. Each null column contributes the hash
				// of the empty string, so a null column and an empty one hash the same. This stays
				// consistent with ValueEquals, because values that are equal there produce equal
				// hashes.
				int HashCode = 0;

				HashCode ^= ((this.IdCuentaBancaria == null) ? string.Empty : this.IdCuentaBancaria).GetHashCode();
				HashCode ^= (this.CuentaBancaria == null ? string.Empty : this.CuentaBancaria.ToString()).GetHashCode();
				HashCode ^= (this.IBAN == null ? string.Empty : this.IBAN.ToString()).GetHashCode();
				HashCode ^= (this.IdBanco == null ? string.Empty : this.IdBanco.ToString()).GetHashCode();
				HashCode ^= (this.IdOficinaBanco == null ? string.Empty : this.IdOficinaBanco.ToString()).GetHashCode();
				HashCode ^= (this.DC == null ? string.Empty : this.DC.ToString()).GetHashCode();
				HashCode ^= (this.CCC == null ? string.Empty : this.CCC.ToString()).GetHashCode();
				HashCode ^= (this.SWIFT == null ? string.Empty : this.SWIFT.ToString()).GetHashCode();
				HashCode ^= (this.Direccion == null ? string.Empty : this.Direccion.ToString()).GetHashCode();
				HashCode ^= (this.CodigoPostal == null ? string.Empty : this.CodigoPostal.ToString()).GetHashCode();
				HashCode ^= (this.Municipio == null ? string.Empty : this.Municipio.ToString()).GetHashCode();
				HashCode ^= (this.Provincia == null ? string.Empty : this.Provincia.ToString()).GetHashCode();
				HashCode ^= (this.IdPais == null ? string.Empty : this.IdPais.ToString()).GetHashCode();
				HashCode ^= (this.Telefono == null ? string.Empty : this.Telefono.ToString()).GetHashCode();
				HashCode ^= (this.FAX == null ? string.Empty : this.FAX.ToString()).GetHashCode();
				HashCode ^= (this.EMail == null ? string.Empty : this.EMail.ToString()).GetHashCode();
				HashCode ^= (this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode();
				HashCode ^= (this.Apellidos == null ? string.Empty : this.Apellidos.ToString()).GetHashCode();

				return HashCode;
			}
		}	

		/// <summary>
		///		<para>Determines whether the specified <see cref="CuentasBancarias"/> instances are considered equal using value equality.</para>
		///		<para>The default equals operator uses reference equality, this method performs</para>
		///		<para>a value equality check.</para>
		/// </summary>
		/// <param name="toObject">The <see cref="CuentasBancarias"/> to compare value equality against.</param>
		/// <returns>True if the objects are equal, false if they are not.</returns>
		public virtual bool Equals(CuentasBancariasBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///		Determines whether the specified <see cref="CuentasBancariasBase"/> instances are considered equal using value equality.
		///		The default Equals operator uses reference equality, this method compares value equality. Two <see cref="CuentasBancariasBase"/>
		///		instances are equal using value equality if all of their properties are the same. This method is useful for when
		///		value equality is needed instead of reference equality. 
		/// </summary>
		/// <param name="Object1">The first <see cref="CuentasBancariasBase"/> to compare.</param> 
		/// <param name="Object2">The second <see cref="CuentasBancariasBase"/> to compare.</param> 
		/// <returns>True if the instances are equal by value, false otherwise.</returns>
		public static bool ValueEquals(CuentasBancariasBase Object1, CuentasBancariasBase Object2)
		{
			// Two null entities are equal. Exactly one null entity makes them unequal.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
		
			bool equal = true;
			if (Object1.IdCuentaBancaria != Object2.IdCuentaBancaria) equal = false;
			// Null and non-null values of a column are unequal. Two nulls are equal. All columns
			// are checked without stopping early, and the result is the AND of all of them.
			if (Object1.CuentaBancaria != null && Object2.CuentaBancaria != null)
			{
				if (Object1.CuentaBancaria != Object2.CuentaBancaria) equal = false;
			}
			else if (Object1.CuentaBancaria == null ^ Object2.CuentaBancaria == null)
			{
				equal = false;
			}
			if (Object1.IBAN != null && Object2.IBAN != null)
			{
				if (Object1.IBAN != Object2.IBAN) equal = false;
			}
			else if (Object1.IBAN == null ^ Object2.IBAN == null)
			{
				equal = false;
			}
			if (Object1.IdBanco != null && Object2.IdBanco != null)
			{
				if (Object1.IdBanco != Object2.IdBanco) equal = false;
			}
			else if (Object1.IdBanco == null ^ Object2.IdBanco == null)
			{
				equal = false;
			}
			if (Object1.IdOficinaBanco != null && Object2.IdOficinaBanco != null)
			{
				if (Object1.IdOficinaBanco != Object2.IdOficinaBanco) equal = false;
			}
			else if (Object1.IdOficinaBanco == null ^ Object2.IdOficinaBanco == null)
			{
				equal = false;
			}
			if (Object1.DC != null && Object2.DC != null)
			{
				if (Object1.DC != Object2.DC) equal = false;
			}
			else if (Object1.DC == null ^ Object2.DC == null)
			{
				equal = false;
			}
			if (Object1.CCC != null && Object2.CCC != null)
			{
				if (Object1.CCC != Object2.CCC) equal = false;
			}
			else if (Object1.CCC == null ^ Object2.CCC == null)
			{
				equal = false;
			}
			if (Object1.SWIFT != null && Object2.SWIFT != null)
			{
				if (Object1.SWIFT != Object2.SWIFT) equal = false;
			}
			else if (Object1.SWIFT == null ^ Object2.SWIFT == null)
			{
				equal = false;
			}
			if (Object1.Direccion != null && Object2.Direccion != null)
			{
				if (Object1.Direccion != Object2.Direccion) equal = false;
			}
			else if (Object1.Direccion == null ^ Object2.Direccion == null)
			{
				equal = false;
			}
			if (Object1.CodigoPostal != null && Object2.CodigoPostal != null)
			{
				if (Object1.CodigoPostal != Object2.CodigoPostal) equal = false;
			}
			else if (Object1.CodigoPostal == null ^ Object2.CodigoPostal == null)
			{
				equal = false;
			}
			if (Object1.Municipio != null && Object2.Municipio != null)
			{
				if (Object1.Municipio != Object2.Municipio) equal = false;
			}
			else if (Object1.Municipio == null ^ Object2.Municipio == null)
			{
				equal = false;
			}
			if (Object1.Provincia != null && Object2.Provincia != null)
			{
				if (Object1.Provincia != Object2.Provincia) equal = false;
			}
			else if (Object1.Provincia == null ^ Object2.Provincia == null)
			{
				equal = false;
			}
			if (Object1.IdPais != null && Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais) equal = false;
			}
			else if (Object1.IdPais == null ^ Object2.IdPais == null)
			{
				equal = false;
			}
			if (Object1.Telefono != null && Object2.Telefono != null)
			{
				if (Object1.Telefono != Object2.Telefono) equal = false;
			}
			else if (Object1.Telefono == null ^ Object2.Telefono == null)
			{
				equal = false;
			}
			if (Object1.FAX != null && Object2.FAX != null)
			{
				if (Object1.FAX != Object2.FAX) equal = false;
			}
			else if (Object1.FAX == null ^ Object2.FAX == null)
			{
				equal = false;
			}
			if (Object1.EMail != null && Object2.EMail != null)
			{
				if (Object1.EMail != Object2.EMail) equal = false;
			}
			else if (Object1.EMail == null ^ Object2.EMail == null)
			{
				equal = false;
			}
			if (Object1.Nombre != null && Object2.Nombre != null)
			{
				if (Object1.Nombre != Object2.Nombre) equal = false;
			}
			else if (Object1.Nombre == null ^ Object2.Nombre == null)
			{
				equal = false;
			}
			if (Object1.Apellidos != null && Object2.Apellidos != null)
			{
				if (Object1.Apellidos != Object2.Apellidos) equal = false;
			}
			else if (Object1.Apellidos == null ^ Object2.Apellidos == null)
			{
				equal = false;
			}

			return equal;
		}
		#endregion


		#region ISite Members		
		
		/// <summary>
		/// Gets or sets site of the current <see cref="CuentasBancarias"/>
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore()]
		public ISite Site
		{
			get { return _site; }

			set { _site = value; }
		}
		#endregion
				
		
		#region IDisposable Members

		// This event is present to comply with the IComponent interface.		
		[field:NonSerialized]
		public event EventHandler Disposed;
	
		/// <summary>
		///	Allows an object to try to free resources and perform other cleanup operations 
		///	before it is reclaimed by garbage collection.
		/// </summary>		
        public virtual void Dispose()
        {
			// Remove the association to the parent Collection
			parentCollection = null;

			// The parent link is dropped first, so handlers of Disposed can no longer reach the
			// owning list through this entity.
			Dispose(true);
			GC.SuppressFinalize(this);
        }
		
        /// <summary>
        ///		This method can be overriden if extra cleanup code is needed. 
        ///		The overriding method should explicitly call the base classes'
        ///		Dispose method.
        /// </summary>
        /// <param name="disposing">If True, Object is being explicitly disposed.</param>
        protected virtual void Dispose(bool disposing)
        {
			if (disposing)
			{
				// Disposed is raised only for an explicit dispose, and only when disposing is
				// true.
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
        }

		#endregion


		#region IEntityId<CuentasBancariasKey> Members

		/// <summary>
		///		Get the key of the entity.
		/// </summary>
		/// <value>The key of this entity.</value>
		/// <remarks>
		///		Keys are used in hashtables and dictionaries. A key identifies an entity (using the value(s)
		///		of the PK field(s), and can be used to retrieve the entity out of hashtables or dictionaries.
		/// </remarks>
		[XmlIgnore()]
		public virtual CuentasBancariasKey EntityId
		{
			get
			{
				// The key is created on first read and holds a reference back to this entity.
				if (_entityId == null)
				{
					_entityId = new CuentasBancariasKey(this);
				}
			
				return _entityId;
			}
			set
			{
				// An assigned key is attached back to this entity. Assigning null clears the key,
				// and the next read rebuilds it.
				if (value != null)
					value.Entity = this;

				_entityId = value;               
			}
		}
		#endregion
		
		#region EntityState

		/// <summary>
		/// The state is kept inside the data object, so swapping entityData in CancelEdit,
		/// CancelChanges or cloning also swaps the state.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion EntityState
		
		#region EntityTrackingKey

		/// <summary>
		///		Gets and sets the EntityTrackingKey for 
		///		an entity in a <see cref="TList`1"/>.
		/// </summary>
		/// <value>The EntityTrackingKey for the entity in a TList.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built once, for example "CuentasBancarias|0001" for
				// IdCuentaBancaria "0001", and then cached. Later changes to the primary key do
				// not change it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("CuentasBancarias").Append("|").Append( this.IdCuentaBancaria).ToString();
					
				return this.entityTrackingKey; 
			}
			set 
			{ 
				// null is ignored, so once the key is set it cannot be cleared through this
				// setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey
		
		#region ToString Method

		/// <summary>
		/// Creates and returns a string representation of the current entity.
		/// </summary>		
		/// <returns>String representation of the current entity.</returns>
		public override string ToString()
		{
			// Index 18 is the line break and 19 is the runtime type, so the text starts with the
			// type name and puts each column on its own line prefixed by "- ". The invariant
			// culture keeps the output the same on every machine.
			return String.Format(CultureInfo.InvariantCulture, @"{19}{18}- IdCuentaBancaria: {0}{18}- CuentaBancaria: {1}{18}- IBAN: {2}{18}- IdBanco: {3}{18}- IdOficinaBanco: {4}{18}- DC: {5}{18}- CCC: {6}{18}- SWIFT: {7}{18}- Direccion: {8}{18}- CodigoPostal: {9}{18}- Municipio: {10}{18}- Provincia: {11}{18}- IdPais: {12}{18}- Telefono: {13}{18}- FAX: {14}{18}- EMail: {15}{18}- Nombre: {16}{18}- Apellidos: {17}{18}", 
				this.IdCuentaBancaria,
				(this.CuentaBancaria == null ? string.Empty : this.CuentaBancaria.ToString()),
				(this.IBAN == null ? string.Empty : this.IBAN.ToString()),
				(this.IdBanco == null ? string.Empty : this.IdBanco.ToString()),
				(this.IdOficinaBanco == null ? string.Empty : this.IdOficinaBanco.ToString()),
				(this.DC == null ? string.Empty : this.DC.ToString()),
				(this.CCC == null ? string.Empty : this.CCC.ToString()),
				(this.SWIFT == null ? string.Empty : this.SWIFT.ToString()),
				(this.Direccion == null ? string.Empty : this.Direccion.ToString()),
				(this.CodigoPostal == null ? string.Empty : this.CodigoPostal.ToString()),
				(this.Municipio == null ? string.Empty : this.Municipio.ToString()),
				(this.Provincia == null ? string.Empty : this.Provincia.ToString()),
				(this.IdPais == null ? string.Empty : this.IdPais.ToString()),
				(this.Telefono == null ? string.Empty : this.Telefono.ToString()),
				(this.FAX == null ? string.Empty : this.FAX.ToString()),
				(this.EMail == null ? string.Empty : this.EMail.ToString()),
				(this.Nombre == null ? string.Empty : this.Nombre.ToString()),
				(this.Apellidos == null ? string.Empty : this.Apellidos.ToString()),
				System.Environment.NewLine, this.GetType()
			);
		}
		#endregion
		
		#region Table Metadata
		/// <summary>
		/// Returns the name of the DataSource that the
		/// data in this entity came from.
		/// </summary>
		[Browsable(false), XmlIgnore]			
		public override string TableName 
		{
			get { return "CuentasBancarias"; }
		}
	
		/// <summary>
		/// Returns the names of the columns of the DataSource that the
		/// data in this entity came from.
		/// </summary>
		[Browsable(false), XmlIgnore]			
		public override string[] TableColumns
		{
			// A new array is returned on each read, so callers may change it without affecting
			// other callers.
			get { return new string[] {
							"IdCuentaBancaria",
							"CuentaBancaria",
							"IBAN",
							"IdBanco",
							"IdOficinaBanco",
							"DC",
							"CCC",
							"SWIFT",
							"Direccion",
							"CodigoPostal",
							"Municipio",
							"Provincia",
							"IdPais",
							"Telefono",
							"FAX",
							"EMail",
							"Nombre",
							"Apellidos"}; }
		}		
		#endregion
		
		#region Nested type: CuentasBancariasEntityData

        /// <summary>
        ///		This class represents the entity object for the <see cref="CuentasBancarias"/> type.
        /// </summary>
        [Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public class CuentasBancariasEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string IdCuentaBancaria;
			public string OriginalIdCuentaBancaria;
			/// <summary>
			/// A new data object starts as Added. Both constructors and the factory therefore
			/// produce entities that are saved as inserts.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public string CuentaBancaria = null;
			public string IBAN = null;
			public string IdBanco = null;
			public string IdOficinaBanco = null;
			public string DC = null;
			public string CCC = null;
			public string SWIFT = null;
			public string Direccion = null;
			public string CodigoPostal = null;
			public string Municipio = null;
			public string Provincia = null;
			public string IdPais = null;
			public string Telefono = null;
			public string FAX = null;
			public string EMail = null;
			public string Nombre = null;
			public string Apellidos = null;
			private Bancos _idBancoSource = null;
			private Paises _idPaisSource = null;
			private TList<Cobro> _cobroIdCuentaBancaria;
			private TList<Albaranes> _albaranesIdCuentaBancaria;
			private TList<Facturas> _facturasIdCuentaBancaria;
			private TList<Pago> _pagoIdCuentaBancaria;
			private TList<Pedidos> _pedidosIdCuentaBancaria;
			private TList<Clientes> _clientesIdCuentaBancaria;
			private TList<Contratos> _contratosIdCuentaBancaria;
			#endregion

			/// <summary>
			///		Gets and sets the IdBancoSource.
			/// </summary>
			[XmlIgnore()]	
			[Browsable(false)]
			public virtual Bancos IdBancoSource
			{
				get { return this._idBancoSource; }
				set { this._idBancoSource = value; }
			}
			/// <summary>
			///		Gets and sets the IdPaisSource.
			/// </summary>
			[XmlIgnore()]	
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get { return this._idPaisSource; }
				set { this._idPaisSource = value; }
			}

			public TList<Cobro> CobroCollection
			{
				get
				{
					// The collections are created on first read, so callers never see null. Clone
					// checks the backing fields instead, so that reading a collection does not
					// create one.
					if (_cobroIdCuentaBancaria == null)
					{
						_cobroIdCuentaBancaria = new TList<Cobro>();
					}
					return _cobroIdCuentaBancaria;
				}
				set { _cobroIdCuentaBancaria = value; }
			}

			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if (_albaranesIdCuentaBancaria == null)
					{
						_albaranesIdCuentaBancaria = new TList<Albaranes>();
					}
					return _albaranesIdCuentaBancaria;
				}
				set { _albaranesIdCuentaBancaria = value; }
			}

			public TList<Facturas> FacturasCollection
			{
				get
				{
					if (_facturasIdCuentaBancaria == null)
					{
						_facturasIdCuentaBancaria = new TList<Facturas>();
					}
					return _facturasIdCuentaBancaria;
				}
				set { _facturasIdCuentaBancaria = value; }
			}

			public TList<Pago> PagoCollection
			{
				get
				{
					if (_pagoIdCuentaBancaria == null)
					{
						_pagoIdCuentaBancaria = new TList<Pago>();
					}
					return _pagoIdCuentaBancaria;
				}
				set { _pagoIdCuentaBancaria = value; }
			}

			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if (_pedidosIdCuentaBancaria == null)
					{
						_pedidosIdCuentaBancaria = new TList<Pedidos>();
					}
					return _pedidosIdCuentaBancaria;
				}
				set { _pedidosIdCuentaBancaria = value; }
			}

			public TList<Clientes> ClientesCollection
			{
				get
				{
					if (_clientesIdCuentaBancaria == null)
					{
						_clientesIdCuentaBancaria = new TList<Clientes>();
					}
					return _clientesIdCuentaBancaria;
				}
				set { _clientesIdCuentaBancaria = value; }
			}

			public TList<Contratos> ContratosCollection
			{
				get
				{
					if (_contratosIdCuentaBancaria == null)
					{
						_contratosIdCuentaBancaria = new TList<Contratos>();
					}
					return _contratosIdCuentaBancaria;
				}
				set { _contratosIdCuentaBancaria = value; }
			}
			#region ICloneable Members
			
			public object Clone()
			{
				CuentasBancarias.CuentasBancariasEntityData _tmp = new CuentasBancarias.CuentasBancariasEntityData();
				_tmp.IdCuentaBancaria = this.IdCuentaBancaria;
				_tmp.OriginalIdCuentaBancaria = this.OriginalIdCuentaBancaria;
				_tmp.CuentaBancaria = this.CuentaBancaria;
				_tmp.IBAN = this.IBAN;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.SWIFT = this.SWIFT;
				_tmp.Direccion = this.Direccion;
				_tmp.CodigoPostal = this.CodigoPostal;
				_tmp.Municipio = this.Municipio;
				_tmp.Provincia = this.Provincia;
				_tmp.IdPais = this.IdPais;
				_tmp.Telefono = this.Telefono;
				_tmp.FAX = this.FAX;
				_tmp.EMail = this.EMail;
				_tmp.Nombre = this.Nombre;
				_tmp.Apellidos = this.Apellidos;
				if (this.IdBancoSource != null)
					_tmp.IdBancoSource = CuentasBancarias.MakeCopyOf(this.IdBancoSource) as Bancos;
				if (this.IdPaisSource != null)
					_tmp.IdPaisSource = CuentasBancarias.MakeCopyOf(this.IdPaisSource) as Paises;
				// This clone copies only collections that already exist, so untouched relations
				// stay uncreated in the backup. Related objects are copied without a shared map.
				if (this._cobroIdCuentaBancaria != null)
					_tmp.CobroCollection = (TList<Cobro>) CuentasBancarias.MakeCopyOf(this.CobroCollection);
				if (this._albaranesIdCuentaBancaria != null)
					_tmp.AlbaranesCollection = (TList<Albaranes>) CuentasBancarias.MakeCopyOf(this.AlbaranesCollection);
				if (this._facturasIdCuentaBancaria != null)
					_tmp.FacturasCollection = (TList<Facturas>) CuentasBancarias.MakeCopyOf(this.FacturasCollection);
				if (this._pagoIdCuentaBancaria != null)
					_tmp.PagoCollection = (TList<Pago>) CuentasBancarias.MakeCopyOf(this.PagoCollection);
				if (this._pedidosIdCuentaBancaria != null)
					_tmp.PedidosCollection = (TList<Pedidos>) CuentasBancarias.MakeCopyOf(this.PedidosCollection);
				if (this._clientesIdCuentaBancaria != null)
					_tmp.ClientesCollection = (TList<Clientes>) CuentasBancarias.MakeCopyOf(this.ClientesCollection);
				if (this._contratosIdCuentaBancaria != null)
					_tmp.ContratosCollection = (TList<Contratos>) CuentasBancarias.MakeCopyOf(this.ContratosCollection);
				// The state is copied, so restoring this clone in CancelEdit or CancelChanges also
				// restores the state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
				}
			
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by a new one, so callers may pass null.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				CuentasBancarias.CuentasBancariasEntityData _tmp = new CuentasBancarias.CuentasBancariasEntityData();
				_tmp.IdCuentaBancaria = this.IdCuentaBancaria;
				_tmp.OriginalIdCuentaBancaria = this.OriginalIdCuentaBancaria;
				_tmp.CuentaBancaria = this.CuentaBancaria;
				_tmp.IBAN = this.IBAN;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.SWIFT = this.SWIFT;
				_tmp.Direccion = this.Direccion;
				_tmp.CodigoPostal = this.CodigoPostal;
				_tmp.Municipio = this.Municipio;
				_tmp.Provincia = this.Provincia;
				_tmp.IdPais = this.IdPais;
				_tmp.Telefono = this.Telefono;
				_tmp.FAX = this.FAX;
				_tmp.EMail = this.EMail;
				_tmp.Nombre = this.Nombre;
				_tmp.Apellidos = this.Apellidos;
				// Already copied related objects are reused from the map, as in the entity's Copy
				// method.
				if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
					_tmp.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
				else
					_tmp.IdBancoSource = CuentasBancarias.MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					_tmp.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					_tmp.IdPaisSource = CuentasBancarias.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				_tmp.CobroCollection = (TList<Cobro>) CuentasBancarias.MakeCopyOf(this.CobroCollection, existingCopies);
				_tmp.AlbaranesCollection = (TList<Albaranes>) CuentasBancarias.MakeCopyOf(this.AlbaranesCollection, existingCopies);
				_tmp.FacturasCollection = (TList<Facturas>) CuentasBancarias.MakeCopyOf(this.FacturasCollection, existingCopies);
				_tmp.PagoCollection = (TList<Pago>) CuentasBancarias.MakeCopyOf(this.PagoCollection, existingCopies);
				_tmp.PedidosCollection = (TList<Pedidos>) CuentasBancarias.MakeCopyOf(this.PedidosCollection, existingCopies);
				_tmp.ClientesCollection = (TList<Clientes>) CuentasBancarias.MakeCopyOf(this.ClientesCollection, existingCopies);
				_tmp.ContratosCollection = (TList<Contratos>) CuentasBancarias.MakeCopyOf(this.ContratosCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion

			#region EntityState

			/// <summary>
			/// Gets or sets the entity state which determines which
			/// action to take when the entity is saved.
			/// </summary>
			[Browsable(false), XmlIgnore]		
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			#endregion EntityState
	  } //End Nested class
	  #endregion


		#region AfterAddValidationRules - Event Handling

		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
		#region AddValidationRules - Add Rules

		/// <summary>
		///	Adds validation rules.
		/// </summary>
		/// <remarks>
		///	Adds the validation rules for this object.
		///</remarks>
		protected override void AddValidationRules()
		{
			// IdCuentaBancaria is the only column that is required. Every other column may be null
			// and is checked only for length.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCuentaBancaria", "Id Cuenta Bancaria"));

			// The maximum lengths follow the column widths. For example, "ES" plus 24 more
			// characters is 26 characters and fails the IBAN limit of 25.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCuentaBancaria", "Id Cuenta Bancaria", 10));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CuentaBancaria", "Cuenta Bancaria", 75));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IBAN", "IBAN", 25));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOficinaBanco", "Id Oficina Banco", 4));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DC", "DC", 2));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CCC", "CCC", 10));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SWIFT", "SWIFT", 15));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono", "Telefono", 15));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FAX", "FAX", 15));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Apellidos", "Apellidos", 100));

			// The static event lets other code add rules after the built-in ones, for every
			// instance. It fires each time the rules are built.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
	#endregion

	}
}
