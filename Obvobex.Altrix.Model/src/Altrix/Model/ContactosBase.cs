/*
 * Holds one row of the Contactos table as an editable, data-bindable entity. All of its column
 * values, related objects, child lists and its EntityState live in one nested ContactosEntityData
 * object, so replacing that object swaps every value and the state together. Each column setter
 * does the following in order: it skips an equal value, raises ColumnChanging with the old value,
 * stores the new value, moves Unchanged to Changed, and raises ColumnChanged, which also notifies
 * the owning TList. AcceptChanges stores a cloned baseline that IsPropertyChanged, HasDataChanged,
 * CancelChanges and GetOriginalEntity read, while IEditableObject keeps a separate backup from
 * BeginEdit until EndEdit or CancelEdit. Copy walks related entities and child lists through a
 * shared map of original-to-copy pairs. ValueEquals, GetHashCode and ToString use only the scalar
 * columns.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;


using System.ComponentModel;
using System.Text;
using Obvobex.Altrix.Model.Validation;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Contactos"/> implementation.
	///  It exists to provide a simple way for you to extend the functionality of the <see cref="Contactos"/> entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ContactosBase : EntityBase, IContactos, IEntityId< ContactosKey >
	{		

		#region Variable Declarations

		/// <summary>
		/// Current column values, related objects, child lists and the EntityState. Every data
		/// property reads and writes through this object, and CancelEdit or CancelChanges replace
		/// it as a whole.
		/// </summary>
		private Obvobex.Altrix.Model.ContactosBase.ContactosEntityData entityData; 
		/// <summary>
		/// Baseline cloned by AcceptChanges. It stays null until the first AcceptChanges, and while
		/// it is null IsPropertyChanged and HasDataChanged report a change and GetOriginalEntity
		/// returns a copy of the current entity instead.
		/// </summary>
		private Obvobex.Altrix.Model.ContactosBase.ContactosEntityData _originalData;
		/// <summary>
		/// Snapshot taken by IEditableObject.BeginEdit and put back by CancelEdit. It is non-null
		/// only while inTxn is true; EndEdit and CancelEdit both clear it.
		/// </summary>
		private Obvobex.Altrix.Model.ContactosBase.ContactosEntityData backupData;
		
		/// <summary>
		/// Cached text of EntityTrackingKey, built from the id on the first read and returned as-is
		/// afterwards.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// List that holds this entity. It is used to report column changes and to remove a new
		/// binding row on CancelEdit. Because it is NonSerialized, it is null after deserialization
		/// until ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<Contactos> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While true, a repeated BeginEdit keeps
		/// the first backup, and OnEntityChanged sends no notices to parentCollection.
		/// </summary>
		private bool inTxn = false;
		
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="ContactosBase"/> instance.
		/// </summary>
		public ContactosBase()
		{
			// The new data starts in EntityState.Added because ContactosEntityData initialises its
			// state that way; every string starts null, the numbers zero, the flags false and
			// IdSysEmpresa null.
			this.entityData = new ContactosEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="ContactosBase"/> instance.
		/// </summary>
		public ContactosBase(System.Int64 _idContacto, System.Int64 _idSysObject, System.String _nombre, System.String _apellidos, System.String _trato, System.String _departamento, System.String _idIdioma, System.String _cargo, System.String _observaciones, System.String _telefono, System.String _eMail, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _movil, System.String _fAX, System.String _extensionTelefono, System.String _razonSocial, System.Boolean _desactivado, System.Boolean _mismaDirecciondelaEmpresa, System.Nullable<System.Int64> _idSysEmpresa, System.String _idPropietarioContacto, System.String _idEmpleado)
		{
			// Values are assigned through the property setters rather than written into entityData
			// directly, so each one passes the equality check and the column events. A value equal
			// to its default (0, false or null) is skipped by the early return, and the state
			// stays Added because setters only move Unchanged to Changed.
			this.entityData = new ContactosEntityData();
			this.backupData = null;

			// Setting IdContacto also builds the lazily created EntityId key on its first use and
			// writes the id into that key.
			this.IdContacto = _idContacto;
			this.IdSysObject = _idSysObject;
			this.Nombre = _nombre;
			this.Apellidos = _apellidos;
			this.Trato = _trato;
			this.Departamento = _departamento;
			this.IdIdioma = _idIdioma;
			this.Cargo = _cargo;
			this.Observaciones = _observaciones;
			this.Telefono = _telefono;
			this.EMail = _eMail;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.Movil = _movil;
			this.FAX = _fAX;
			this.ExtensionTelefono = _extensionTelefono;
			this.RazonSocial = _razonSocial;
			this.Desactivado = _desactivado;
			this.MismaDirecciondelaEmpresa = _mismaDirecciondelaEmpresa;
			this.IdSysEmpresa = _idSysEmpresa;
			this.IdPropietarioContacto = _idPropietarioContacto;
			this.IdEmpleado = _idEmpleado;
		}

		/// <summary>
		/// A simple factory method to create a new <see cref="Contactos"/> instance.
		/// </summary>
		public static Contactos CreateContactos(System.Int64 _idContacto, System.Int64 _idSysObject, System.String _nombre, System.String _apellidos, System.String _trato, System.String _departamento, System.String _idIdioma, System.String _cargo, System.String _observaciones, System.String _telefono, System.String _eMail, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _movil, System.String _fAX, System.String _extensionTelefono, System.String _razonSocial, System.Boolean _desactivado, System.Boolean _mismaDirecciondelaEmpresa, System.Nullable<System.Int64> _idSysEmpresa, System.String _idPropietarioContacto, System.String _idEmpleado)
		{
			// Builds the concrete Contactos through its parameterless constructor and then the
			// same setters the base constructor uses. The result starts as Added, holds the given
			// values and has no AcceptChanges baseline, so IsPropertyChanged reports true for
			// every column until AcceptChanges runs.
			Contactos newContactos = new Contactos();
			newContactos.IdContacto = _idContacto;
			newContactos.IdSysObject = _idSysObject;
			newContactos.Nombre = _nombre;
			newContactos.Apellidos = _apellidos;
			newContactos.Trato = _trato;
			newContactos.Departamento = _departamento;
			newContactos.IdIdioma = _idIdioma;
			newContactos.Cargo = _cargo;
			newContactos.Observaciones = _observaciones;
			newContactos.Telefono = _telefono;
			newContactos.EMail = _eMail;
			newContactos.Direccion = _direccion;
			newContactos.CodigoPostal = _codigoPostal;
			newContactos.Municipio = _municipio;
			newContactos.Provincia = _provincia;
			newContactos.IdPais = _idPais;
			newContactos.Movil = _movil;
			newContactos.FAX = _fAX;
			newContactos.ExtensionTelefono = _extensionTelefono;
			newContactos.RazonSocial = _razonSocial;
			newContactos.Desactivado = _desactivado;
			newContactos.MismaDirecciondelaEmpresa = _mismaDirecciondelaEmpresa;
			newContactos.IdSysEmpresa = _idSysEmpresa;
			newContactos.IdPropietarioContacto = _idPropietarioContacto;
			newContactos.IdEmpleado = _idEmpleado;
			return newContactos;
		}

		#endregion

		#region Data Properties

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named IdContacto in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.Int64 IdContacto
		{
			get
			{
				return entityData.IdContacto; 
			}
			
			set
			{
				// An equal value returns before any event or state change, so assigning the
				// current id does nothing; for example, setting 7 on an entity whose id is already
				// 7 leaves it Unchanged and raises nothing.
				if (entityData.IdContacto == value)
					return;
					
				// ColumnChanging receives the old value because it is read before the assignment
				// below; ColumnChanged afterwards receives the new value.
				OnColumnChanging(ContactosColumn.IdContacto, entityData.IdContacto);
				entityData.IdContacto = value;
				// Unlike the other columns, the id is mirrored into the EntityId key so the key
				// matches the column. Reading EntityId here creates the key if none exists yet.
				EntityId.IdContacto = value;
				// Only Unchanged moves to Changed. Any other state is kept, so an entity that is
				// still Added stays Added after its columns are filled.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				// Raised after the store. Through OnColumnChanged it also tells parentCollection
				// that this entity changed, unless events are suppressed or an IEditableObject
				// edit is open.
				OnColumnChanged(ContactosColumn.IdContacto, entityData.IdContacto);
				OnPropertyChanged("IdContacto");
			}
		}
		
		/// <summary>
		/// This property is used to track the original value of the column 'IdContacto' if the value is changed.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdContacto 
		{ 
			get
			{
				return entityData.OriginalIdContacto;
			}
			
			// Plain store with no event, no state change and no check against IdContacto. The
			// IdContacto setter never updates this field, so it keeps whatever was last assigned,
			// and both Copy and ContactosEntityData.Clone carry it over.
			set
			{
				entityData.OriginalIdContacto = value; 
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named IdSysObject in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.Int64 IdSysObject
		{
			get
			{
				return entityData.IdSysObject; 
			}
			
			set
			{
				// Follows the IdContacto pattern without the EntityId mirror: an equal value
				// returns early; otherwise the old-value event fires, the value is stored,
				// Unchanged becomes Changed, and the new-value event and PropertyChanged fire.
				if (entityData.IdSysObject == value)
					return;
					
				OnColumnChanging(ContactosColumn.IdSysObject, entityData.IdSysObject);
				entityData.IdSysObject = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.IdSysObject, entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Nombre in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Nombre
		{
			get
			{
				return entityData.Nombre; 
			}
			
			set
			{
				// The string == operator compares by value and ordinally. Changing only letter
				// case counts as a change, and null to empty string also counts because null and
				// "" are not equal.
				if (entityData.Nombre == value)
					return;
					
				OnColumnChanging(ContactosColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Apellidos in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Apellidos
		{
			get
			{
				return entityData.Apellidos; 
			}
			
			set
			{
				if (entityData.Apellidos == value)
					return;
					
				OnColumnChanging(ContactosColumn.Apellidos, entityData.Apellidos);
				entityData.Apellidos = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Apellidos, entityData.Apellidos);
				OnPropertyChanged("Apellidos");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Trato in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Trato
		{
			get
			{
				return entityData.Trato; 
			}
			
			set
			{
				if (entityData.Trato == value)
					return;
					
				OnColumnChanging(ContactosColumn.Trato, entityData.Trato);
				entityData.Trato = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Trato, entityData.Trato);
				OnPropertyChanged("Trato");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Departamento in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Departamento
		{
			get
			{
				return entityData.Departamento; 
			}
			
			set
			{
				if (entityData.Departamento == value)
					return;
					
				OnColumnChanging(ContactosColumn.Departamento, entityData.Departamento);
				entityData.Departamento = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Departamento, entityData.Departamento);
				OnPropertyChanged("Departamento");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named IdIdioma in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String IdIdioma
		{
			get
			{
				return entityData.IdIdioma; 
			}
			
			set
			{
				if (entityData.IdIdioma == value)
					return;
					
				OnColumnChanging(ContactosColumn.IdIdioma, entityData.IdIdioma);
				entityData.IdIdioma = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.IdIdioma, entityData.IdIdioma);
				OnPropertyChanged("IdIdioma");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Cargo in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Cargo
		{
			get
			{
				return entityData.Cargo; 
			}
			
			set
			{
				if (entityData.Cargo == value)
					return;
					
				OnColumnChanging(ContactosColumn.Cargo, entityData.Cargo);
				entityData.Cargo = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Cargo, entityData.Cargo);
				OnPropertyChanged("Cargo");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Observaciones in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones; 
			}
			
			set
			{
				// No length check happens in the setter, so a value of any length is stored. The
				// only limit shown is the 512-character rule registered in AddValidationRules.
				if (entityData.Observaciones == value)
					return;
					
				OnColumnChanging(ContactosColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Telefono in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Telefono
		{
			get
			{
				return entityData.Telefono; 
			}
			
			set
			{
				if (entityData.Telefono == value)
					return;
					
				OnColumnChanging(ContactosColumn.Telefono, entityData.Telefono);
				entityData.Telefono = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Telefono, entityData.Telefono);
				OnPropertyChanged("Telefono");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named EMail in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String EMail
		{
			get
			{
				return entityData.EMail; 
			}
			
			set
			{
				if (entityData.EMail == value)
					return;
					
				OnColumnChanging(ContactosColumn.EMail, entityData.EMail);
				entityData.EMail = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.EMail, entityData.EMail);
				OnPropertyChanged("EMail");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Direccion in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Direccion
		{
			get
			{
				return entityData.Direccion; 
			}
			
			set
			{
				if (entityData.Direccion == value)
					return;
					
				OnColumnChanging(ContactosColumn.Direccion, entityData.Direccion);
				entityData.Direccion = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named CodigoPostal in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String CodigoPostal
		{
			get
			{
				return entityData.CodigoPostal; 
			}
			
			set
			{
				if (entityData.CodigoPostal == value)
					return;
					
				OnColumnChanging(ContactosColumn.CodigoPostal, entityData.CodigoPostal);
				entityData.CodigoPostal = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.CodigoPostal, entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Municipio in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Municipio
		{
			get
			{
				return entityData.Municipio; 
			}
			
			set
			{
				if (entityData.Municipio == value)
					return;
					
				OnColumnChanging(ContactosColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Provincia in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Provincia
		{
			get
			{
				return entityData.Provincia; 
			}
			
			set
			{
				if (entityData.Provincia == value)
					return;
					
				OnColumnChanging(ContactosColumn.Provincia, entityData.Provincia);
				entityData.Provincia = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named IdPais in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String IdPais
		{
			get
			{
				return entityData.IdPais; 
			}
			
			set
			{
				if (entityData.IdPais == value)
					return;
					
				OnColumnChanging(ContactosColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Movil in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String Movil
		{
			get
			{
				return entityData.Movil; 
			}
			
			set
			{
				if (entityData.Movil == value)
					return;
					
				OnColumnChanging(ContactosColumn.Movil, entityData.Movil);
				entityData.Movil = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Movil, entityData.Movil);
				OnPropertyChanged("Movil");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named FAX in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String FAX
		{
			get
			{
				return entityData.FAX; 
			}
			
			set
			{
				if (entityData.FAX == value)
					return;
					
				OnColumnChanging(ContactosColumn.FAX, entityData.FAX);
				entityData.FAX = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.FAX, entityData.FAX);
				OnPropertyChanged("FAX");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named ExtensionTelefono in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String ExtensionTelefono
		{
			get
			{
				return entityData.ExtensionTelefono; 
			}
			
			set
			{
				if (entityData.ExtensionTelefono == value)
					return;
					
				OnColumnChanging(ContactosColumn.ExtensionTelefono, entityData.ExtensionTelefono);
				entityData.ExtensionTelefono = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.ExtensionTelefono, entityData.ExtensionTelefono);
				OnPropertyChanged("ExtensionTelefono");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named RazonSocial in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String RazonSocial
		{
			get
			{
				return entityData.RazonSocial; 
			}
			
			set
			{
				if (entityData.RazonSocial == value)
					return;
					
				OnColumnChanging(ContactosColumn.RazonSocial, entityData.RazonSocial);
				entityData.RazonSocial = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.RazonSocial, entityData.RazonSocial);
				OnPropertyChanged("RazonSocial");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named Desactivado in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.Boolean Desactivado
		{
			get
			{
				return entityData.Desactivado; 
			}
			
			set
			{
				// Boolean comparison. Flipping false to true marks an Unchanged entity Changed,
				// and setting it back to false does not restore Unchanged; only the value
				// comparisons in IsPropertyChanged and HasDataChanged see the column as unchanged
				// again.
				if (entityData.Desactivado == value)
					return;
					
				OnColumnChanging(ContactosColumn.Desactivado, entityData.Desactivado);
				entityData.Desactivado = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.Desactivado, entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named MismaDirecciondelaEmpresa in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.Boolean MismaDirecciondelaEmpresa
		{
			get
			{
				return entityData.MismaDirecciondelaEmpresa; 
			}
			
			set
			{
				if (entityData.MismaDirecciondelaEmpresa == value)
					return;
					
				OnColumnChanging(ContactosColumn.MismaDirecciondelaEmpresa, entityData.MismaDirecciondelaEmpresa);
				entityData.MismaDirecciondelaEmpresa = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.MismaDirecciondelaEmpresa, entityData.MismaDirecciondelaEmpresa);
				OnPropertyChanged("MismaDirecciondelaEmpresa");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named IdSysEmpresa in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.Nullable<System.Int64> IdSysEmpresa
		{
			get
			{
				return entityData.IdSysEmpresa; 
			}
			
			set
			{
				// Lifted Nullable equality: null equals null, while null against 5 is unequal.
				// Clearing the company id to null therefore counts as a change and raises both
				// column events.
				if (entityData.IdSysEmpresa == value)
					return;
					
				OnColumnChanging(ContactosColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named IdPropietarioContacto in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String IdPropietarioContacto
		{
			get
			{
				return entityData.IdPropietarioContacto; 
			}
			
			set
			{
				if (entityData.IdPropietarioContacto == value)
					return;
					
				OnColumnChanging(ContactosColumn.IdPropietarioContacto, entityData.IdPropietarioContacto);
				entityData.IdPropietarioContacto = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.IdPropietarioContacto, entityData.IdPropietarioContacto);
				OnPropertyChanged("IdPropietarioContacto");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		/// <remarks>
		/// This property maps to the database column named IdEmpleado in the Contactos table.
		/// </remarks>
		[Description("")]
		[Bindable( BindableSupport.Yes )]
		public virtual System.String IdEmpleado
		{
			get
			{
				return entityData.IdEmpleado; 
			}
			
			set
			{
				if (entityData.IdEmpleado == value)
					return;
					
				OnColumnChanging(ContactosColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ContactosColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		
		/// <summary>
		/// Maintains a backwards referenced (one-to-one) instance of <see cref="Obvobex.Altrix.Model.Empleados"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empleados IdPropietarioContactoSource
		{
			// Related Empleados object stored beside the IdPropietarioContacto column. Setting it
			// does not change the column, raise events or alter EntityState, and XmlIgnore keeps
			// it out of XML serialization.
			get { return entityData.IdPropietarioContactoSource; }
			set { entityData.IdPropietarioContactoSource = value; }
		}

		/// <summary>
		/// Maintains a backwards referenced (one-to-one) instance of <see cref="Obvobex.Altrix.Model.Empresas"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empresas IdSysEmpresaSource
		{
			// Like the other related objects, this reference is independent of the IdSysEmpresa
			// column and takes no part in equality, hashing or change detection.
			get { return entityData.IdSysEmpresaSource; }
			set { entityData.IdSysEmpresaSource = value; }
		}
	
		/// <summary>
		/// Maintains a backwards referenced (one-to-one) instance of <see cref="Obvobex.Altrix.Model.Idiomas"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Idiomas IdIdiomaSource
		{
			get { return entityData.IdIdiomaSource; }
			set { entityData.IdIdiomaSource = value; }
		}
	
		/// <summary>
		/// Maintains a backwards referenced (one-to-one) instance of <see cref="Obvobex.Altrix.Model.Paises"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		
		/// <summary>
		/// Child-list getters go through ContactosEntityData, which creates an empty TList on the
		/// first read. These properties therefore return null only after null has been assigned,
		/// and once read, a list is also copied by ContactosEntityData.Clone.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get { return entityData.ContratosCompraCollection; }
			set	{ entityData.ContratosCompraCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SAT> SATCollection
		{
			get { return entityData.SATCollection; }
			set	{ entityData.SATCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<VisitaContacto> VisitaContactoCollection
		{
			get { return entityData.VisitaContactoCollection; }
			set	{ entityData.VisitaContactoCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<ContactoProyecto> ContactoProyectoCollection
		{
			get { return entityData.ContactoProyectoCollection; }
			set	{ entityData.ContactoProyectoCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaMailing> LineaMailingCollection
		{
			get { return entityData.LineaMailingCollection; }
			set	{ entityData.LineaMailingCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set	{ entityData.PedidosCompraCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Muestra> MuestraCollection
		{
			get { return entityData.MuestraCollection; }
			set	{ entityData.MuestraCollection = value; }
		}

		/// <summary>
		/// A separate list from ContactoProyectoCollection; nothing in this class keeps the two in
		/// step.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Proyecto> IdProyectoProyectoCollection_From_ContactoProyecto
		{
			get { return entityData.IdProyectoProyectoCollection_From_ContactoProyecto; }
			set	{ entityData.IdProyectoProyectoCollection_From_ContactoProyecto = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Ofertas> OfertasCollection
		{
			get { return entityData.OfertasCollection; }
			set	{ entityData.OfertasCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SeguimientoComercial> SeguimientoComercialCollection
		{
			get { return entityData.SeguimientoComercialCollection; }
			set	{ entityData.SeguimientoComercialCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollection
		{
			get { return entityData.ContratosCollection; }
			set	{ entityData.ContratosCollection = value; }
		}
		#endregion

		#region Validation

		/// <summary>
		/// Adds the validation rules for the string columns of this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each rule pairs a property name, a display name and a maximum length. Only string
			// columns get a rule, so IdContacto, IdSysObject, the two flags and IdSysEmpresa have
			// none. For example, a 16-character Telefono is over its limit of 15.
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Apellidos", "Apellidos", 100));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Trato", "Trato", 10));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Departamento", "Departamento", 150));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIdioma", "Id Idioma", 3));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Cargo", "Cargo", 150));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono", "Telefono", 15));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Movil", "Movil", 15));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FAX", "FAX", 15));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ExtensionTelefono", "Extension Telefono", 5));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RazonSocial", "Razon Social", 100));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPropietarioContacto", "Id Propietario Contacto", 20));
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));

			// AfterAddValidationRules is static, so a handler added anywhere runs for every
			// Contactos instance whose rules are built. It runs after the built-in length rules
			// and receives this entity in EntityEventArgs.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Contactos"; }
		}

		/// <summary>
		/// The column names of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Returns a new array on each read, in the same order as the constructor
				// parameters and ToString arguments 0 to 24, so a caller that changes the array
				// does not affect later reads.
				return new string[] {"IdContacto", "IdSysObject", "Nombre", "Apellidos", "Trato", "Departamento", "IdIdioma", "Cargo", "Observaciones", "Telefono", "EMail", "Direccion", "CodigoPostal", "Municipio", "Provincia", "IdPais", "Movil", "FAX", "ExtensionTelefono", "RazonSocial", "Desactivado", "MismaDirecciondelaEmpresa", "IdSysEmpresa", "IdPropietarioContacto", "IdEmpleado"};
			}
		}

		#endregion

		#region IEditableObject Members

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Copies the event into a local before the null test, so a handler removed between the
		/// test and the call cannot leave a null delegate to invoke. Does nothing while
		/// SuppressEntityEvents is set.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents) 
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup. A nested call while inTxn is true keeps the
			// older backup, so CancelEdit returns to the values from before the outermost
			// BeginEdit.
			if(!inTxn)
			{
				// The ICloneable Clone of the data passes the related objects and any child lists
				// already created through MakeCopyOf, and it copies the EntityState, which
				// CancelEdit later restores.
				this.backupData = this.entityData.Clone() as ContactosEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restoring the backup also restores the EntityState kept in it, so a Changed mark
				// set during the edit is undone along with the values.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// A row added through data binding and then cancelled is also removed from its
				// list. Without a parent list, it simply keeps the restored values.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((Contactos)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				// IsDirty is inherited. A dirty new binding row becomes Added, and a dirty
				// existing row that was Unchanged becomes Changed; a clean row keeps its state.
				if( IsDirty )
				{
					if( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}												
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;						
				}

				// Cleared even when nothing changed, so a later CancelEdit no longer removes this
				// row from its list.
				this.bindingIsNew = false;				
				inTxn = false;
			}
		}
		#endregion

        /// <summary>
        /// Gets or sets the internal member variable of the collection that this entity is contained in.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override object ParentCollection
        {
            get
            { return parentCollection; }
            // The as cast turns anything other than a TList<Contactos> into null, which stops both
            // change notices and the CancelEdit removal.
            set
            { parentCollection = value as TList<Contactos>; }
        }
		/// <summary>
		/// Notices to the list are held back during an IEditableObject edit and while events are
		/// suppressed, so a binding list sees no per-column updates made inside an edit.
		/// </summary>
		private void OnEntityChanged()
		{
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null ) 
			{
				parentCollection.EntityChanged(this as Contactos);
			}
		}

		#region Copy Methods
		/// <summary>
		/// existingCopies maps each original object to its copy across the whole graph, so an
		/// object reached twice, or a cycle leading back to this entity, is copied only once. A
		/// null map starts a new Hashtable.
		/// </summary>
		protected virtual Contactos Copy( IDictionary existingCopies)
		{
			if ( existingCopies == null )
				existingCopies = new Hashtable();
			
			Contactos copy = new Contactos();
			// Registering this entity before copying its related objects lets a related object
			// that points back here find this copy instead of recursing. If the map already holds
			// this entity, the earlier copy stays registered while a new one is still built and
			// returned.
			if ( !existingCopies.Contains(this) )
				existingCopies.Add(this, copy);
			
      // Events are switched off while the copy is filled, so the setters below raise no column
      // events and send nothing to a list.
      copy.SuppressEntityEvents = true;
			{
				copy.IdContacto = this.IdContacto;
				copy.OriginalIdContacto = this.OriginalIdContacto;
				copy.IdSysObject = this.IdSysObject;
				copy.Nombre = this.Nombre;
				copy.Apellidos = this.Apellidos;
				copy.Trato = this.Trato;
				copy.Departamento = this.Departamento;
				copy.IdIdioma = this.IdIdioma;
				copy.Cargo = this.Cargo;
				copy.Observaciones = this.Observaciones;
				copy.Telefono = this.Telefono;
				copy.EMail = this.EMail;
				copy.Direccion = this.Direccion;
				copy.CodigoPostal = this.CodigoPostal;
				copy.Municipio = this.Municipio;
				copy.Provincia = this.Provincia;
				copy.IdPais = this.IdPais;
				copy.Movil = this.Movil;
				copy.FAX = this.FAX;
				copy.ExtensionTelefono = this.ExtensionTelefono;
				copy.RazonSocial = this.RazonSocial;
				copy.Desactivado = this.Desactivado;
				copy.MismaDirecciondelaEmpresa = this.MismaDirecciondelaEmpresa;
				copy.IdSysEmpresa = this.IdSysEmpresa;
				copy.IdPropietarioContacto = this.IdPropietarioContacto;
				copy.IdEmpleado = this.IdEmpleado;
				// A related object reuses a copy already in existingCopies and is otherwise copied
				// through MakeCopyOf with the same map. For example, an Empresas shared by several
				// contacts in one copied graph becomes a single shared copy.
				copy.IdPropietarioContactoSource = this.IdPropietarioContactoSource == null ? null : 
					(existingCopies.Contains(this.IdPropietarioContactoSource) ?
					(existingCopies[this.IdPropietarioContactoSource]  as Empleados) : 
					MakeCopyOf(this.IdPropietarioContactoSource , existingCopies) as Empleados);						
				copy.IdSysEmpresaSource = this.IdSysEmpresaSource == null ? null : 
					(existingCopies.Contains(this.IdSysEmpresaSource) ?
					(existingCopies[this.IdSysEmpresaSource]  as Empresas) : 
					MakeCopyOf(this.IdSysEmpresaSource , existingCopies) as Empresas);						
				copy.IdIdiomaSource = this.IdIdiomaSource == null ? null : 
					(existingCopies.Contains(this.IdIdiomaSource) ?
					(existingCopies[this.IdIdiomaSource]  as Idiomas) : 
					MakeCopyOf(this.IdIdiomaSource , existingCopies) as Idiomas);						
				copy.IdPaisSource = this.IdPaisSource == null ? null : 
					(existingCopies.Contains(this.IdPaisSource) ?
					(existingCopies[this.IdPaisSource]  as Paises) : 
					MakeCopyOf(this.IdPaisSource , existingCopies) as Paises);						
		
				// Custom fields are copied by passing each key's ToString name and its value to
				// SetPropertyValue.
				foreach(DictionaryEntry pair in this.CustomFields)
				{
					copy.SetPropertyValue(pair.Key.ToString(), pair.Value);
				}
				
				// Child lists are read through the lazy getters, so the copy gets a list even for
				// lists the source never loaded. Each list receives the shared map, so its items
				// can reuse copies made elsewhere in the graph.
				copy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				copy.SATCollection = (TList<SAT>) MakeCopyOf(this.SATCollection, existingCopies);
				copy.VisitaContactoCollection = (TList<VisitaContacto>) MakeCopyOf(this.VisitaContactoCollection, existingCopies);
				copy.ContactoProyectoCollection = (TList<ContactoProyecto>) MakeCopyOf(this.ContactoProyectoCollection, existingCopies);
				copy.LineaMailingCollection = (TList<LineaMailing>) MakeCopyOf(this.LineaMailingCollection, existingCopies);
				copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				copy.MuestraCollection = (TList<Muestra>) MakeCopyOf(this.MuestraCollection, existingCopies);
				copy.IdProyectoProyectoCollection_From_ContactoProyecto = (TList<Proyecto>) MakeCopyOf(this.IdProyectoProyectoCollection_From_ContactoProyecto, existingCopies);
				copy.OfertasCollection = (TList<Ofertas>) MakeCopyOf(this.OfertasCollection, existingCopies);
				copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>) MakeCopyOf(this.SeguimientoComercialCollection, existingCopies);
				copy.ContratosCollection = (TList<Contratos>) MakeCopyOf(this.ContratosCollection, existingCopies);
				// EntityState is copied after the setters ran, so the copy ends in the source's
				// state (for example Unchanged) rather than the Added it started with.
				// _originalData is not copied, so the copy has no baseline.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			}
			return copy;
		}

		/// <summary>
		/// This method should only be used internally by the system.
		/// </summary>
		public virtual Contactos Copy() 
		{
			// Starts a fresh map, so each call produces an independent graph that shares no copies
			// with earlier calls.
			return this.Copy(null);
		}
		
		#endregion
		#region ICloneable%lt;T%gt; Members
		
		/// <summary>
		/// Same result as Copy(): a new map and a full graph copy typed as object.
		/// </summary>
		public object Clone() 
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Passing the caller's map lets a larger copy already in progress share its copies with
		/// this entity and stop at cycles.
		/// </summary>
		public object Clone(IDictionary existingCopies) 
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returs a copy of the object
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. Only ICloneable is tried, without a map, so a cycle of
			// related objects is not detected on this path.
			if ( x == null )
				return null;
				
			if ( x is ICloneable )
			{
				return (x as ICloneable).Clone();
			}
			
			// Any non-null object that cannot clone itself stops the copy with
			// NotSupportedException.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null )
				return null;
				
			// ICloneableEx is tried before ICloneable so the map is passed on when the object
			// supports it; otherwise a plain Clone copies the object without the map.
			if ( x is ICloneableEx )
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			
			if ( x is ICloneable )
			{
				return (x as ICloneable).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		public virtual Contactos DeepCopy() 
		{			
			// Delegates to EntityHelper.Clone instead of the Copy path in this class.
			return EntityHelper.Clone<Contactos>(this as Contactos);
		}

		public override void CancelChanges()
		{
			// CancelEdit runs first so that any open IEditableObject edit is closed, and a new
			// binding row is removed from its list, before the data is replaced.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			// With a baseline, the entity returns to a clone of it, including the EntityState
			// stored in it. Cloning leaves _originalData itself untouched for later cancels.
			if ( _originalData != null )
			{
               this.entityData = _originalData.Clone() as ContactosEntityData;
			}
			else
			{
			   // With no AcceptChanges yet, every column returns to its default and the state
			   // becomes Added, the same as a newly constructed entity.
			   this.entityData = new ContactosEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			// The base call runs before the snapshot, so any EntityState it sets on entityData is
			// the state that a later CancelChanges restores.
			base.AcceptChanges();
			_originalData = null;
			// A clone rather than the live object, so later setter calls change entityData without
			// touching the baseline.
			_originalData = this.entityData.Clone() as ContactosEntityData;
		}

		/// <summary>
		/// Determines if a particular property has been modified since it's been loaded from the persistent 
		/// storage. (This works only for simple properties, and is not recursive).
		/// </summary>
		/// <param name="column">The <see cref="ContactosColumn"/> which identifies the property to check.</param>
		/// <returns>True if the property has been changed, false otherwise.</returns>
		public bool IsPropertyChanged(ContactosColumn column)
		{
		
			// Compares against the snapshot taken by AcceptChanges; before there is one, the
			// entity counts as changed. Only scalar columns are compared; related objects and
			// collections are not.
			if (_originalData == null)
				return true;
			// Each case compares the live value with the baseline by value. For example, Nombre
			// "ABC" after a baseline of "abc" returns true because string == is ordinal, while
			// IdSysEmpresa null against null returns false.
			switch ( column )
			{
				case ContactosColumn.IdContacto:
					return entityData.IdContacto != _originalData.IdContacto;
				case ContactosColumn.IdSysObject:
					return entityData.IdSysObject != _originalData.IdSysObject;
				case ContactosColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case ContactosColumn.Apellidos:
					return entityData.Apellidos != _originalData.Apellidos;
				case ContactosColumn.Trato:
					return entityData.Trato != _originalData.Trato;
				case ContactosColumn.Departamento:
					return entityData.Departamento != _originalData.Departamento;
				case ContactosColumn.IdIdioma:
					return entityData.IdIdioma != _originalData.IdIdioma;
				case ContactosColumn.Cargo:
					return entityData.Cargo != _originalData.Cargo;
				case ContactosColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case ContactosColumn.Telefono:
					return entityData.Telefono != _originalData.Telefono;
				case ContactosColumn.EMail:
					return entityData.EMail != _originalData.EMail;
				case ContactosColumn.Direccion:
					return entityData.Direccion != _originalData.Direccion;
				case ContactosColumn.CodigoPostal:
					return entityData.CodigoPostal != _originalData.CodigoPostal;
				case ContactosColumn.Municipio:
					return entityData.Municipio != _originalData.Municipio;
				case ContactosColumn.Provincia:
					return entityData.Provincia != _originalData.Provincia;
				case ContactosColumn.IdPais:
					return entityData.IdPais != _originalData.IdPais;
				case ContactosColumn.Movil:
					return entityData.Movil != _originalData.Movil;
				case ContactosColumn.FAX:
					return entityData.FAX != _originalData.FAX;
				case ContactosColumn.ExtensionTelefono:
					return entityData.ExtensionTelefono != _originalData.ExtensionTelefono;
				case ContactosColumn.RazonSocial:
					return entityData.RazonSocial != _originalData.RazonSocial;
				case ContactosColumn.Desactivado:
					return entityData.Desactivado != _originalData.Desactivado;
				case ContactosColumn.MismaDirecciondelaEmpresa:
					return entityData.MismaDirecciondelaEmpresa != _originalData.MismaDirecciondelaEmpresa;
				case ContactosColumn.IdSysEmpresa:
					return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				case ContactosColumn.IdPropietarioContacto:
					return entityData.IdPropietarioContacto != _originalData.IdPropietarioContacto;
				case ContactosColumn.IdEmpleado:
					return entityData.IdEmpleado != _originalData.IdEmpleado;
				default:
					// A value outside the listed columns returns false rather than throwing.
					return false;
			}
		}
		#region HasDataChanged Method
		
		/// <summary>
		/// This method is provided to help determine if there are any changed property values.<br/>
		/// The method does not recursively check the children when there are indirect
		/// objects. 
		/// </summary>
		/// <returns>True if there is at least one property in the collection that had
		/// a change in value.</returns>
		public bool HasDataChanged() 
		{
		
			// Same baseline as IsPropertyChanged: with no AcceptChanges snapshot the entity
			// counts as changed. Evaluation stops at the first difference because of the
			// short-circuit ||.
			bool isEntityChanged = false;
		    if (_originalData == null)
				return true;
			
		    isEntityChanged = isEntityChanged || (entityData.IdContacto != _originalData.IdContacto);
		    isEntityChanged = isEntityChanged || (entityData.IdSysObject != _originalData.IdSysObject);
		    isEntityChanged = isEntityChanged || (entityData.Nombre != _originalData.Nombre);
		    isEntityChanged = isEntityChanged || (entityData.Apellidos != _originalData.Apellidos);
		    isEntityChanged = isEntityChanged || (entityData.Trato != _originalData.Trato);
		    isEntityChanged = isEntityChanged || (entityData.Departamento != _originalData.Departamento);
		    isEntityChanged = isEntityChanged || (entityData.IdIdioma != _originalData.IdIdioma);
		    isEntityChanged = isEntityChanged || (entityData.Cargo != _originalData.Cargo);
		    isEntityChanged = isEntityChanged || (entityData.Observaciones != _originalData.Observaciones);
		    isEntityChanged = isEntityChanged || (entityData.Telefono != _originalData.Telefono);
		    isEntityChanged = isEntityChanged || (entityData.EMail != _originalData.EMail);
		    isEntityChanged = isEntityChanged || (entityData.Direccion != _originalData.Direccion);
		    isEntityChanged = isEntityChanged || (entityData.CodigoPostal != _originalData.CodigoPostal);
		    isEntityChanged = isEntityChanged || (entityData.Municipio != _originalData.Municipio);
		    isEntityChanged = isEntityChanged || (entityData.Provincia != _originalData.Provincia);
		    isEntityChanged = isEntityChanged || (entityData.IdPais != _originalData.IdPais);
		    isEntityChanged = isEntityChanged || (entityData.Movil != _originalData.Movil);
		    isEntityChanged = isEntityChanged || (entityData.FAX != _originalData.FAX);
		    isEntityChanged = isEntityChanged || (entityData.ExtensionTelefono != _originalData.ExtensionTelefono);
		    isEntityChanged = isEntityChanged || (entityData.RazonSocial != _originalData.RazonSocial);
		    isEntityChanged = isEntityChanged || (entityData.Desactivado != _originalData.Desactivado);
		    isEntityChanged = isEntityChanged || (entityData.MismaDirecciondelaEmpresa != _originalData.MismaDirecciondelaEmpresa);
		    isEntityChanged = isEntityChanged || (entityData.IdSysEmpresa != _originalData.IdSysEmpresa);
		    isEntityChanged = isEntityChanged || (entityData.IdPropietarioContacto != _originalData.IdPropietarioContacto);
		    isEntityChanged = isEntityChanged || (entityData.IdEmpleado != _originalData.IdEmpleado);

			return isEntityChanged;
		}		
		#endregion
        /// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <remarks>This method should be used to get the original data that was first loaded into the object.</remarks>
		/// <returns>That object that contains the orignal values that were loaded from the datasource.</returns>
		public Contactos GetOriginalEntity()
        {
             // The rebuilt entity holds only the baseline column values. Related objects, child
             // lists, custom fields and OriginalIdContacto are not carried over, and it starts as
             // Added because it is built through CreateContactos.
             if ( _originalData != null )
			 {
			  
               return CreateContactos(_originalData.IdContacto, _originalData.IdSysObject, _originalData.Nombre, _originalData.Apellidos, _originalData.Trato, _originalData.Departamento, _originalData.IdIdioma, _originalData.Cargo, _originalData.Observaciones, _originalData.Telefono, _originalData.EMail, _originalData.Direccion, _originalData.CodigoPostal, _originalData.Municipio, _originalData.Provincia, _originalData.IdPais, _originalData.Movil, _originalData.FAX, _originalData.ExtensionTelefono, _originalData.RazonSocial, _originalData.Desactivado, _originalData.MismaDirecciondelaEmpresa, _originalData.IdSysEmpresa, _originalData.IdPropietarioContacto, _originalData.IdEmpleado);
			 }
             
             // Without a baseline, returns a full Copy of the current entity, with its current
             // values, related objects and state.
             return (Contactos) this.Clone();
        }
        #region Variable Declarations

		/// <summary>
		/// Wrapper object for the underlying entity data. 
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ContactosEntityData : ICloneable, ICloneableEx
		{
			
			/// <summary>
			/// New data starts as Added. Because EntityState lives here rather than on the entity,
			/// every swap of the data object swaps the state as well.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// IdContacto and OriginalIdContacto have no initializer and start at 0, like
			/// IdSysObject.
			/// </summary>
			public System.Int64 IdContacto;
			public System.Int64 OriginalIdContacto;
			
			public System.Int64 IdSysObject = (long)0;
			public System.String Nombre = null;
			public System.String Apellidos = null;
			public System.String Trato = null;
			public System.String Departamento = null;
			public System.String IdIdioma = null;
			public System.String Cargo = null;
			public System.String Observaciones = null;
			public System.String Telefono = null;
			public System.String EMail = null;
			public System.String Direccion = null;
			public System.String CodigoPostal = null;
			public System.String Municipio = null;
			public System.String Provincia = null;
			public System.String IdPais = null;
			public System.String Movil = null;
			public System.String FAX = null;
			public System.String ExtensionTelefono = null;
			public System.String RazonSocial = null;
			public System.Boolean Desactivado = (bool)false;
			public System.Boolean MismaDirecciondelaEmpresa = (bool)false;
			public System.Nullable<System.Int64> IdSysEmpresa = default(System.Nullable<System.Int64>);
			public System.String IdPropietarioContacto = null;
			public System.String IdEmpleado = null;
			
			/// <summary>
			/// Track whether or not this entity has been created/modified/deleted and
			/// still needs persistence.
			/// </summary>
			[Browsable( false )]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
	
			/// <summary>
			/// Related objects start null and are set by callers. Clone copies them through
			/// MakeCopyOf, and the map-based Clone reuses or copies them through the map.
			/// </summary>
			private Empleados _idPropietarioContactoSource = null;
			/// <summary>
			/// Allows you to set/get the typed Empleados.
			/// </summary>
			[XmlIgnore]
			[Browsable( false )]
			public virtual Empleados IdPropietarioContactoSource
			{
				get { return _idPropietarioContactoSource; }
				set { _idPropietarioContactoSource = value; }
			} 

			private Empresas _idSysEmpresaSource = null;
			/// <summary>
			/// Allows you to set/get the typed Empresas.
			/// </summary>
			[XmlIgnore]
			[Browsable( false )]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return _idSysEmpresaSource; }
				set { _idSysEmpresaSource = value; }
			} 

			private Idiomas _idIdiomaSource = null;
			/// <summary>
			/// Allows you to set/get the typed Idiomas.
			/// </summary>
			[XmlIgnore]
			[Browsable( false )]
			public virtual Idiomas IdIdiomaSource
			{
				get { return _idIdiomaSource; }
				set { _idIdiomaSource = value; }
			} 

			private Paises _idPaisSource = null;
			/// <summary>
			/// Allows you to set/get the typed Paises.
			/// </summary>
			[XmlIgnore]
			[Browsable( false )]
			public virtual Paises IdPaisSource
			{
				get { return _idPaisSource; }
				set { _idPaisSource = value; }
			} 

			/// <summary>
			/// The backing field stays null until the getter first runs, which lets Clone() tell an
			/// unread list from an empty one by testing the field.
			/// </summary>
			private TList<ContratosCompra> _contratosCompraIdContacto;
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get 
				{ 
					if(_contratosCompraIdContacto == null)
					{
						_contratosCompraIdContacto = new TList<ContratosCompra>();
					}
					 return _contratosCompraIdContacto; 
				}
				set { _contratosCompraIdContacto = value; }
			}

			private TList<SAT> _sATIdContacto;
			public TList<SAT> SATCollection
			{
				get 
				{ 
					if(_sATIdContacto == null)
					{
						_sATIdContacto = new TList<SAT>();
					}
					 return _sATIdContacto; 
				}
				set { _sATIdContacto = value; }
			}

			private TList<VisitaContacto> _visitaContactoIdContacto;
			public TList<VisitaContacto> VisitaContactoCollection
			{
				get 
				{ 
					if(_visitaContactoIdContacto == null)
					{
						_visitaContactoIdContacto = new TList<VisitaContacto>();
					}
					 return _visitaContactoIdContacto; 
				}
				set { _visitaContactoIdContacto = value; }
			}

			private TList<ContactoProyecto> _contactoProyectoIdContacto;
			public TList<ContactoProyecto> ContactoProyectoCollection
			{
				get 
				{ 
					if(_contactoProyectoIdContacto == null)
					{
						_contactoProyectoIdContacto = new TList<ContactoProyecto>();
					}
					 return _contactoProyectoIdContacto; 
				}
				set { _contactoProyectoIdContacto = value; }
			}

			private TList<LineaMailing> _lineaMailingIdContacto;
			public TList<LineaMailing> LineaMailingCollection
			{
				get 
				{ 
					if(_lineaMailingIdContacto == null)
					{
						_lineaMailingIdContacto = new TList<LineaMailing>();
					}
					 return _lineaMailingIdContacto; 
				}
				set { _lineaMailingIdContacto = value; }
			}

			private TList<PedidosCompra> _pedidosCompraIdContacto;
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get 
				{ 
					if(_pedidosCompraIdContacto == null)
					{
						_pedidosCompraIdContacto = new TList<PedidosCompra>();
					}
					 return _pedidosCompraIdContacto; 
				}
				set { _pedidosCompraIdContacto = value; }
			}

			private TList<Muestra> _muestraIdContacto;
			public TList<Muestra> MuestraCollection
			{
				get 
				{ 
					if(_muestraIdContacto == null)
					{
						_muestraIdContacto = new TList<Muestra>();
					}
					 return _muestraIdContacto; 
				}
				set { _muestraIdContacto = value; }
			}

			private TList<Proyecto> idProyectoProyectoCollectionFromContactoProyecto;
			public TList<Proyecto> IdProyectoProyectoCollection_From_ContactoProyecto
			{
				get 
				{ 
					if(idProyectoProyectoCollectionFromContactoProyecto == null)
					{
						idProyectoProyectoCollectionFromContactoProyecto = new TList<Proyecto>();
					}
					 return idProyectoProyectoCollectionFromContactoProyecto; 
				}
				set { idProyectoProyectoCollectionFromContactoProyecto = value; }
			}

			private TList<Ofertas> _ofertasIdContacto;
			public TList<Ofertas> OfertasCollection
			{
				get 
				{ 
					if(_ofertasIdContacto == null)
					{
						_ofertasIdContacto = new TList<Ofertas>();
					}
					 return _ofertasIdContacto; 
				}
				set { _ofertasIdContacto = value; }
			}

			private TList<SeguimientoComercial> _seguimientoComercialIdContacto;
			public TList<SeguimientoComercial> SeguimientoComercialCollection
			{
				get 
				{ 
					if(_seguimientoComercialIdContacto == null)
					{
						_seguimientoComercialIdContacto = new TList<SeguimientoComercial>();
					}
					 return _seguimientoComercialIdContacto; 
				}
				set { _seguimientoComercialIdContacto = value; }
			}

			private TList<Contratos> _contratosIdContacto;
			public TList<Contratos> ContratosCollection
			{
				get 
				{ 
					if(_contratosIdContacto == null)
					{
						_contratosIdContacto = new TList<Contratos>();
					}
					 return _contratosIdContacto; 
				}
				set { _contratosIdContacto = value; }
			}
			
			/// <summary>
			/// Copies without a map: related objects and child lists go through the one-argument
			/// MakeCopyOf, so nothing links repeated references or tracks cycles.
			/// </summary>
			public object Clone()
			{
				ContactosEntityData copy = new ContactosEntityData();
				{
					copy.IdContacto = this.IdContacto;
					copy.OriginalIdContacto = this.OriginalIdContacto;
					copy.IdSysObject = this.IdSysObject;
					copy.Nombre = this.Nombre;
					copy.Apellidos = this.Apellidos;
					copy.Trato = this.Trato;
					copy.Departamento = this.Departamento;
					copy.IdIdioma = this.IdIdioma;
					copy.Cargo = this.Cargo;
					copy.Observaciones = this.Observaciones;
					copy.Telefono = this.Telefono;
					copy.EMail = this.EMail;
					copy.Direccion = this.Direccion;
					copy.CodigoPostal = this.CodigoPostal;
					copy.Municipio = this.Municipio;
					copy.Provincia = this.Provincia;
					copy.IdPais = this.IdPais;
					copy.Movil = this.Movil;
					copy.FAX = this.FAX;
					copy.ExtensionTelefono = this.ExtensionTelefono;
					copy.RazonSocial = this.RazonSocial;
					copy.Desactivado = this.Desactivado;
					copy.MismaDirecciondelaEmpresa = this.MismaDirecciondelaEmpresa;
					copy.IdSysEmpresa = this.IdSysEmpresa;
					copy.IdPropietarioContacto = this.IdPropietarioContacto;
					copy.IdEmpleado = this.IdEmpleado;
					if(this.IdPropietarioContactoSource != null) copy.IdPropietarioContactoSource = MakeCopyOf(this.IdPropietarioContactoSource ) as Empleados;
					if(this.IdSysEmpresaSource != null) copy.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource ) as Empresas;
					if(this.IdIdiomaSource != null) copy.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource ) as Idiomas;
					if(this.IdPaisSource != null) copy.IdPaisSource = MakeCopyOf(this.IdPaisSource ) as Paises;
               // Lists are tested on their backing fields rather than through the getters, so an
               // unread list stays unread in the copy instead of being created on both sides.
               if ( this._contratosCompraIdContacto != null)
					copy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection);
				if ( this._sATIdContacto != null)
					copy.SATCollection = (TList<SAT>) MakeCopyOf(this.SATCollection);
				if ( this._visitaContactoIdContacto != null)
					copy.VisitaContactoCollection = (TList<VisitaContacto>) MakeCopyOf(this.VisitaContactoCollection);
				if ( this._contactoProyectoIdContacto != null)
					copy.ContactoProyectoCollection = (TList<ContactoProyecto>) MakeCopyOf(this.ContactoProyectoCollection);
				if ( this._lineaMailingIdContacto != null)
					copy.LineaMailingCollection = (TList<LineaMailing>) MakeCopyOf(this.LineaMailingCollection);
				if ( this._pedidosCompraIdContacto != null)
					copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection);
				if ( this._muestraIdContacto != null)
					copy.MuestraCollection = (TList<Muestra>) MakeCopyOf(this.MuestraCollection);
				if ( this.idProyectoProyectoCollectionFromContactoProyecto != null)
					copy.IdProyectoProyectoCollection_From_ContactoProyecto = (TList<Proyecto>) MakeCopyOf(this.IdProyectoProyectoCollection_From_ContactoProyecto);
				if ( this._ofertasIdContacto != null)
					copy.OfertasCollection = (TList<Ofertas>) MakeCopyOf(this.OfertasCollection);
				if ( this._seguimientoComercialIdContacto != null)
					copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>) MakeCopyOf(this.SeguimientoComercialCollection);
				if ( this._contratosIdContacto != null)
					copy.ContratosCollection = (TList<Contratos>) MakeCopyOf(this.ContratosCollection);
				// The state is copied as well, so a restored backup or baseline brings back the
				// state it was taken in.
				copy.EntityState = this.EntityState;
			}
			
			return copy;
			}
			
			/// <summary>
			/// Unlike the entity's Copy, this data object is not entered in the map itself; only
			/// related objects and lists are looked up or copied through it.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )
	            existingCopies = new Hashtable();

				ContactosEntityData copy = new ContactosEntityData();
				{
					copy.IdContacto = this.IdContacto;
					copy.OriginalIdContacto = this.OriginalIdContacto;
					copy.IdSysObject = this.IdSysObject;
					copy.Nombre = this.Nombre;
					copy.Apellidos = this.Apellidos;
					copy.Trato = this.Trato;
					copy.Departamento = this.Departamento;
					copy.IdIdioma = this.IdIdioma;
					copy.Cargo = this.Cargo;
					copy.Observaciones = this.Observaciones;
					copy.Telefono = this.Telefono;
					copy.EMail = this.EMail;
					copy.Direccion = this.Direccion;
					copy.CodigoPostal = this.CodigoPostal;
					copy.Municipio = this.Municipio;
					copy.Provincia = this.Provincia;
					copy.IdPais = this.IdPais;
					copy.Movil = this.Movil;
					copy.FAX = this.FAX;
					copy.ExtensionTelefono = this.ExtensionTelefono;
					copy.RazonSocial = this.RazonSocial;
					copy.Desactivado = this.Desactivado;
					copy.MismaDirecciondelaEmpresa = this.MismaDirecciondelaEmpresa;
					copy.IdSysEmpresa = this.IdSysEmpresa;
					copy.IdPropietarioContacto = this.IdPropietarioContacto;
					copy.IdEmpleado = this.IdEmpleado;
					copy.IdPropietarioContactoSource = this.IdPropietarioContactoSource == null ? null : 
						(existingCopies.Contains(this.IdPropietarioContactoSource) ?
						(existingCopies[this.IdPropietarioContactoSource]  as Empleados) : 
						MakeCopyOf(this.IdPropietarioContactoSource , existingCopies) as Empleados);						
					copy.IdSysEmpresaSource = this.IdSysEmpresaSource == null ? null : 
						(existingCopies.Contains(this.IdSysEmpresaSource) ?
						(existingCopies[this.IdSysEmpresaSource]  as Empresas) : 
						MakeCopyOf(this.IdSysEmpresaSource , existingCopies) as Empresas);						
					copy.IdIdiomaSource = this.IdIdiomaSource == null ? null : 
						(existingCopies.Contains(this.IdIdiomaSource) ?
						(existingCopies[this.IdIdiomaSource]  as Idiomas) : 
						MakeCopyOf(this.IdIdiomaSource , existingCopies) as Idiomas);						
					copy.IdPaisSource = this.IdPaisSource == null ? null : 
						(existingCopies.Contains(this.IdPaisSource) ?
						(existingCopies[this.IdPaisSource]  as Paises) : 
						MakeCopyOf(this.IdPaisSource , existingCopies) as Paises);						
					// Lists are read through the getters here, so both the source and the copy end
					// up with a list even if it was never read before.
					copy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection, existingCopies);
					copy.SATCollection = (TList<SAT>) MakeCopyOf(this.SATCollection, existingCopies);
					copy.VisitaContactoCollection = (TList<VisitaContacto>) MakeCopyOf(this.VisitaContactoCollection, existingCopies);
					copy.ContactoProyectoCollection = (TList<ContactoProyecto>) MakeCopyOf(this.ContactoProyectoCollection, existingCopies);
					copy.LineaMailingCollection = (TList<LineaMailing>) MakeCopyOf(this.LineaMailingCollection, existingCopies);
					copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
					copy.MuestraCollection = (TList<Muestra>) MakeCopyOf(this.MuestraCollection, existingCopies);
					copy.IdProyectoProyectoCollection_From_ContactoProyecto = (TList<Proyecto>) MakeCopyOf(this.IdProyectoProyectoCollection_From_ContactoProyecto, existingCopies);
					copy.OfertasCollection = (TList<Ofertas>) MakeCopyOf(this.OfertasCollection, existingCopies);
					copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>) MakeCopyOf(this.SeguimientoComercialCollection, existingCopies);
					copy.ContratosCollection = (TList<Contratos>) MakeCopyOf(this.ContratosCollection, existingCopies);
					copy.EntityState = this.EntityState;
				}
			return copy;
			}
		}
		

        #endregion
		
		#region ICompairable Members
		
		public virtual int CompareTo(object obj) 
		{
			throw new NotImplementedException();
		}
		
		#endregion

		#region IComponent Members
		
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// The site associated with this component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Fires when the component gets disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Disposes of this object and it's resources.
		/// </summary>
		public virtual void Dispose() 
		{
			// The list reference is dropped first, so no later change notice reaches the list.
			// Disposed is then raised and finalization is suppressed.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes of this object and it's resources.
		/// </summary>
		protected virtual void Dispose(bool disposing) 
		{
			// Disposed is raised only on an explicit Dispose; a call with disposing false raises
			// nothing.
			if (disposing) 
			{
				if (Disposed != null)
				Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		#region IEntityId%lt;T%gt; Members
		private ContactosKey _entityId;

		/// <summary>
		/// Returns the EntityId for the object.
		/// </summary>
		[XmlIgnore]
		public virtual Obvobex.Altrix.Model.ContactosKey EntityId
		{
			// Created on the first read and tied to this entity. Because the IdContacto setter
			// reads it, any id change also builds the key if it does not exist yet.
			get { 
				if( _entityId == null )
				{
					_entityId = new ContactosKey(this);
				}
				return _entityId;
			}
			set 
			{ 
				// A supplied key is pointed at this entity before it is stored. Null clears the
				// key, and the next read builds a new one.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value; 
			}
		}
		#endregion
		
		#region EntityTrackingKey Members
		
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// Reads and writes go to entityData, so replacing entityData in CancelEdit or
			// CancelChanges also changes the reported state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
				
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once from the current id; for example, IdContacto 42 gives "Contactos|42".
				// Later id changes do not rebuild it, because the cached text is returned from
				// then on.
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("Contactos")
						.Append("|").Append( this.IdContacto.ToString() ).ToString(); 
				return entityTrackingKey;
			}
			set 
			{ 
				// A null assignment is ignored, so the key cannot be cleared to force a rebuild.
				if ( value != null )
					entityTrackingKey = value;
			}
		}
		
		#endregion
		/// <summary>
		/// Return a string representation of this entity.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
            // Argument 26 is the runtime type, printed first, and argument 25 is
            // Environment.NewLine, which ends each "- Column: value" line. Null strings and a null
            // IdSysEmpresa print as empty, and InvariantCulture fixes the formatting of the
            // numbers.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{26}{25}- IdContacto: {0}{25}- IdSysObject: {1}{25}- Nombre: {2}{25}- Apellidos: {3}{25}- Trato: {4}{25}- Departamento: {5}{25}- IdIdioma: {6}{25}- Cargo: {7}{25}- Observaciones: {8}{25}- Telefono: {9}{25}- EMail: {10}{25}- Direccion: {11}{25}- CodigoPostal: {12}{25}- Municipio: {13}{25}- Provincia: {14}{25}- IdPais: {15}{25}- Movil: {16}{25}- FAX: {17}{25}- ExtensionTelefono: {18}{25}- RazonSocial: {19}{25}- Desactivado: {20}{25}- MismaDirecciondelaEmpresa: {21}{25}- IdSysEmpresa: {22}{25}- IdPropietarioContacto: {23}{25}- IdEmpleado: {24}{25}", this.IdContacto, this.IdSysObject, (this.Nombre == null ? string.Empty : Nombre.ToString()), (this.Apellidos == null ? string.Empty : Apellidos.ToString()), (this.Trato == null ? string.Empty : Trato.ToString()), (this.Departamento == null ? string.Empty : Departamento.ToString()), (this.IdIdioma == null ? string.Empty : IdIdioma.ToString()), (this.Cargo == null ? string.Empty : Cargo.ToString()), (this.Observaciones == null ? string.Empty : Observaciones.ToString()), (this.Telefono == null ? string.Empty : Telefono.ToString()), (this.EMail == null ? string.Empty : EMail.ToString()), (this.Direccion == null ? string.Empty : Direccion.ToString()), (this.CodigoPostal == null ? string.Empty : CodigoPostal.ToString()), (this.Municipio == null ? string.Empty : Municipio.ToString()), (this.Provincia == null ? string.Empty : Provincia.ToString()), (this.IdPais == null ? string.Empty : IdPais.ToString()), (this.Movil == null ? string.Empty : Movil.ToString()), (this.FAX == null ? string.Empty : FAX.ToString()), (this.ExtensionTelefono == null ? string.Empty : ExtensionTelefono.ToString()), (this.RazonSocial == null ? string.Empty : RazonSocial.ToString()), this.Desactivado, this.MismaDirecciondelaEmpresa, (!this.IdSysEmpresa.HasValue ? string.Empty : IdSysEmpresa.ToString()), (this.IdPropietarioContacto == null ? string.Empty : IdPropietarioContacto.ToString()), (this.IdEmpleado == null ? string.Empty : IdEmpleado.ToString()), Environment.NewLine, this.GetType());
		}
		
         #region Events 
         
		[field:NonSerialized]
		public event ContactosEventHandler ColumnChanging;

		[field:NonSerialized]
		public event ContactosEventHandler ColumnChanged;
		
		/// <summary>
		/// Static, so its subscribers are shared by every instance and stay registered for the
		/// lifetime of the type.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// The one-argument overloads pass null as the value.
		/// </summary>
		public virtual void OnColumnChanging(ContactosColumn column)
		{
			this.OnColumnChanging( column, null );
		}
		public virtual void OnColumnChanged(ContactosColumn column)
		{
			this.OnColumnChanged( column, null );
		}
		
		/// <summary>
		/// Carries the value from before the store. While SuppressEntityEvents is set, nothing is
		/// raised.
		/// </summary>
		public virtual void OnColumnChanging(ContactosColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ContactosEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ContactosEventArgs(column, value));
				}
			}
		}		
		
		public virtual void OnColumnChanged(ContactosColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ContactosEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ContactosEventArgs(column, value));
				}
				// The list notice sits inside the suppression check, so SuppressEntityEvents also
				// silences the parent list.
				this.OnEntityChanged();
			}
		}
		
		#endregion

		
		[Browsable(false)]
		public Obvobex.Altrix.Model.ContactosBase.ContactosEntityData OriginalData 
		{
			// Exposes the baseline object itself rather than a clone, so changes made through it
			// alter what IsPropertyChanged, HasDataChanged and CancelChanges compare against.
			get { return _originalData; }
		}
		
		#region IsInternal members
		
		/// <summary>
		/// Gets a value indicating whether this class is for internal purposes/cached data.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }
		
		#endregion

        #region System.Object methods

        /// <summary>
        /// Compares this object to another type for equality by value.
        /// </summary>
		/// <param name="Object1"></param>
        /// <returns></returns>
        public override bool Equals(object Object1)
        {
            // Null, DBNull.Value and any object that is not a ContactosBase compare unequal.
            // Otherwise the scalar columns decide through ValueEquals, so two instances with the
            // same values are equal even when their related objects or lists differ.
            if (Object1 != null && !Object1.Equals(System.DBNull.Value) && Object1 is ContactosBase )
                return ValueEquals(this as ContactosBase, Object1 as ContactosBase );

            return false;
        }

        /// <summary>
        /// Gets the hash code for this Type.
        /// </summary>
        /// <returns>The hash code for this Type.</returns>
        public override int GetHashCode()
        {
            // XOR of every scalar column's hash, with null strings and a null IdSysEmpresa hashed
            // as the empty string, so entities that are equal under ValueEquals get the same hash.
            // The hash follows the current values and changes whenever a column is set.
            return (IdContacto.GetHashCode()
^ IdSysObject.GetHashCode()
^ (Nombre == null ? string.Empty : Nombre.ToString()).GetHashCode()
^ (Apellidos == null ? string.Empty : Apellidos.ToString()).GetHashCode()
^ (Trato == null ? string.Empty : Trato.ToString()).GetHashCode()
^ (Departamento == null ? string.Empty : Departamento.ToString()).GetHashCode()
^ (IdIdioma == null ? string.Empty : IdIdioma.ToString()).GetHashCode()
^ (Cargo == null ? string.Empty : Cargo.ToString()).GetHashCode()
^ (Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode()
^ (Telefono == null ? string.Empty : Telefono.ToString()).GetHashCode()
^ (EMail == null ? string.Empty : EMail.ToString()).GetHashCode()
^ (Direccion == null ? string.Empty : Direccion.ToString()).GetHashCode()
^ (CodigoPostal == null ? string.Empty : CodigoPostal.ToString()).GetHashCode()
^ (Municipio == null ? string.Empty : Municipio.ToString()).GetHashCode()
^ (Provincia == null ? string.Empty : Provincia.ToString()).GetHashCode()
^ (IdPais == null ? string.Empty : IdPais.ToString()).GetHashCode()
^ (Movil == null ? string.Empty : Movil.ToString()).GetHashCode()
^ (FAX == null ? string.Empty : FAX.ToString()).GetHashCode()
^ (ExtensionTelefono == null ? string.Empty : ExtensionTelefono.ToString()).GetHashCode()
^ (RazonSocial == null ? string.Empty : RazonSocial.ToString()).GetHashCode()
^ Desactivado.GetHashCode()
^ MismaDirecciondelaEmpresa.GetHashCode()
^ (!IdSysEmpresa.HasValue ? string.Empty : IdSysEmpresa.ToString()).GetHashCode()
^ (IdPropietarioContacto == null ? string.Empty : IdPropietarioContacto.ToString()).GetHashCode()
^ (IdEmpleado == null ? string.Empty : IdEmpleado.ToString()).GetHashCode());
        }


        #endregion

        #region IEquatable<ContactosBase> Members

        /// <summary>
        /// Compares this object to another object (IValueObject) for equality by value.
        /// </summary>
        /// <param name="toObject"></param>
        /// <returns></returns>
        public virtual bool Equals(ContactosBase toObject)
        {
            // Typed overload; unlike the object overload, it has no DBNull check and goes straight
            // to ValueEquals.
            if (toObject == null)
                return false;
            return ValueEquals(this, toObject);
        }
        #endregion

        #region ValueEquals Method
		
		public static bool ValueEquals(ContactosBase 
 Object1, ContactosBase 
 Object2)
		{
        	// Casting to Object makes these null tests reference checks that bypass any ==
        	// overload. Two nulls are equal; one null against a value is not.
        	if ((Object)Object1 == null && (Object)Object2 == null)
                return true;
			else if (((Object)Object1 == null && (Object)Object2 != null) || ((Object)Object1 != null && (Object)Object2 == null))
                return false;
            else
			{
                // Every column is checked even after a mismatch, because the flag is only lowered
                // and the method never returns early. Related objects and lists take no part.
                bool isEqual = true;

                // IdContacto
                if (!(Object1.IdContacto == Object2.IdContacto))
                    isEqual = false;
				
                // IdSysObject
                if (!(Object1.IdSysObject == Object2.IdSysObject))
                    isEqual = false;
				
                // Nombre
                if (Object1.Nombre != null && Object2.Nombre != null)
				{
                    // Both present: ordinal string comparison. Exactly one null: unequal. Both
                    // null: equal. For example, null against "" is unequal even though the two
                    // hash alike.
                    if (Object1.Nombre != Object2.Nombre)
                        isEqual = false;
				}
                else if ((Object1.Nombre == null && Object2.Nombre != null) || (Object1.Nombre != null && Object2.Nombre == null))
                    isEqual = false;

				// Apellidos
                if (Object1.Apellidos != null && Object2.Apellidos != null)
				{
                    if (Object1.Apellidos != Object2.Apellidos)
                        isEqual = false;
				}
                else if ((Object1.Apellidos == null && Object2.Apellidos != null) || (Object1.Apellidos != null && Object2.Apellidos == null))
                    isEqual = false;

				// Trato
                if (Object1.Trato != null && Object2.Trato != null)
				{
                    if (Object1.Trato != Object2.Trato)
                        isEqual = false;
				}
                else if ((Object1.Trato == null && Object2.Trato != null) || (Object1.Trato != null && Object2.Trato == null))
                    isEqual = false;

				// Departamento
                if (Object1.Departamento != null && Object2.Departamento != null)
				{
                    if (Object1.Departamento != Object2.Departamento)
                        isEqual = false;
				}
                else if ((Object1.Departamento == null && Object2.Departamento != null) || (Object1.Departamento != null && Object2.Departamento == null))
                    isEqual = false;

				// IdIdioma
                if (Object1.IdIdioma != null && Object2.IdIdioma != null)
				{
                    if (Object1.IdIdioma != Object2.IdIdioma)
                        isEqual = false;
				}
                else if ((Object1.IdIdioma == null && Object2.IdIdioma != null) || (Object1.IdIdioma != null && Object2.IdIdioma == null))
                    isEqual = false;

				// Cargo
                if (Object1.Cargo != null && Object2.Cargo != null)
				{
                    if (Object1.Cargo != Object2.Cargo)
                        isEqual = false;
				}
                else if ((Object1.Cargo == null && Object2.Cargo != null) || (Object1.Cargo != null && Object2.Cargo == null))
                    isEqual = false;

				// Observaciones
                if (Object1.Observaciones != null && Object2.Observaciones != null)
				{
                    if (Object1.Observaciones != Object2.Observaciones)
                        isEqual = false;
				}
                else if ((Object1.Observaciones == null && Object2.Observaciones != null) || (Object1.Observaciones != null && Object2.Observaciones == null))
                    isEqual = false;

				// Telefono
                if (Object1.Telefono != null && Object2.Telefono != null)
				{
                    if (Object1.Telefono != Object2.Telefono)
                        isEqual = false;
				}
                else if ((Object1.Telefono == null && Object2.Telefono != null) || (Object1.Telefono != null && Object2.Telefono == null))
                    isEqual = false;

				// EMail
                if (Object1.EMail != null && Object2.EMail != null)
				{
                    if (Object1.EMail != Object2.EMail)
                        isEqual = false;
				}
                else if ((Object1.EMail == null && Object2.EMail != null) || (Object1.EMail != null && Object2.EMail == null))
                    isEqual = false;

				// Direccion
                if (Object1.Direccion != null && Object2.Direccion != null)
				{
                    if (Object1.Direccion != Object2.Direccion)
                        isEqual = false;
				}
                else if ((Object1.Direccion == null && Object2.Direccion != null) || (Object1.Direccion != null && Object2.Direccion == null))
                    isEqual = false;

				// CodigoPostal
                if (Object1.CodigoPostal != null && Object2.CodigoPostal != null)
				{
                    if (Object1.CodigoPostal != Object2.CodigoPostal)
                        isEqual = false;
				}
                else if ((Object1.CodigoPostal == null && Object2.CodigoPostal != null) || (Object1.CodigoPostal != null && Object2.CodigoPostal == null))
                    isEqual = false;

				// Municipio
                if (Object1.Municipio != null && Object2.Municipio != null)
				{
                    if (Object1.Municipio != Object2.Municipio)
                        isEqual = false;
				}
                else if ((Object1.Municipio == null && Object2.Municipio != null) || (Object1.Municipio != null && Object2.Municipio == null))
                    isEqual = false;

				// Provincia
                if (Object1.Provincia != null && Object2.Provincia != null)
				{
                    if (Object1.Provincia != Object2.Provincia)
                        isEqual = false;
				}
                else if ((Object1.Provincia == null && Object2.Provincia != null) || (Object1.Provincia != null && Object2.Provincia == null))
                    isEqual = false;

				// IdPais
                if (Object1.IdPais != null && Object2.IdPais != null)
				{
                    if (Object1.IdPais != Object2.IdPais)
                        isEqual = false;
				}
                else if ((Object1.IdPais == null && Object2.IdPais != null) || (Object1.IdPais != null && Object2.IdPais == null))
                    isEqual = false;

				// Movil
                if (Object1.Movil != null && Object2.Movil != null)
				{
                    if (Object1.Movil != Object2.Movil)
                        isEqual = false;
				}
                else if ((Object1.Movil == null && Object2.Movil != null) || (Object1.Movil != null && Object2.Movil == null))
                    isEqual = false;

				// FAX
                if (Object1.FAX != null && Object2.FAX != null)
				{
                    if (Object1.FAX != Object2.FAX)
                        isEqual = false;
				}
                else if ((Object1.FAX == null && Object2.FAX != null) || (Object1.FAX != null && Object2.FAX == null))
                    isEqual = false;

				// ExtensionTelefono
                if (Object1.ExtensionTelefono != null && Object2.ExtensionTelefono != null)
				{
                    if (Object1.ExtensionTelefono != Object2.ExtensionTelefono)
                        isEqual = false;
				}
                else if ((Object1.ExtensionTelefono == null && Object2.ExtensionTelefono != null) || (Object1.ExtensionTelefono != null && Object2.ExtensionTelefono == null))
                    isEqual = false;

				// RazonSocial
                if (Object1.RazonSocial != null && Object2.RazonSocial != null)
				{
                    if (Object1.RazonSocial != Object2.RazonSocial)
                        isEqual = false;
				}
                else if ((Object1.RazonSocial == null && Object2.RazonSocial != null) || (Object1.RazonSocial != null && Object2.RazonSocial == null))
                    isEqual = false;

				// Desactivado
                if (!(Object1.Desactivado == Object2.Desactivado))
                    isEqual = false;
				
                // MismaDirecciondelaEmpresa
                if (!(Object1.MismaDirecciondelaEmpresa == Object2.MismaDirecciondelaEmpresa))
                    isEqual = false;
				
                // IdSysEmpresa
                if (Object1.IdSysEmpresa != null && Object2.IdSysEmpresa != null)
				{
                    // Nullable comparison: 5 and 5 are equal, 5 and null are not, and two nulls
                    // fall through both branches and count as equal.
                    if (Object1.IdSysEmpresa != Object2.IdSysEmpresa)
                        isEqual = false;
				}
                else if ((Object1.IdSysEmpresa == null && Object2.IdSysEmpresa != null) || (Object1.IdSysEmpresa != null && Object2.IdSysEmpresa == null))
                    isEqual = false;

				// IdPropietarioContacto
                if (Object1.IdPropietarioContacto != null && Object2.IdPropietarioContacto != null)
				{
                    if (Object1.IdPropietarioContacto != Object2.IdPropietarioContacto)
                        isEqual = false;
				}
                else if ((Object1.IdPropietarioContacto == null && Object2.IdPropietarioContacto != null) || (Object1.IdPropietarioContacto != null && Object2.IdPropietarioContacto == null))
                    isEqual = false;

				// IdEmpleado
                if (Object1.IdEmpleado != null && Object2.IdEmpleado != null)
				{
                    if (Object1.IdEmpleado != Object2.IdEmpleado)
                        isEqual = false;
				}
                else if ((Object1.IdEmpleado == null && Object2.IdEmpleado != null) || (Object1.IdEmpleado != null && Object2.IdEmpleado == null))
                    isEqual = false;
				
				return isEqual;
			}
		}

		#endregion
    }
}
