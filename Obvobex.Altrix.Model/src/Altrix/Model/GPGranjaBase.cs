/*
 * Holds one row of the GPGranja table as an entity whose column values live in a nested
 * GPGranjaEntityData object, not in fields of the entity itself. Each property setter writes into
 * that object, raises ColumnChanging and ColumnChanged, and moves the state from Unchanged to
 * Changed; when no edit is open it also tells the owning TList. Three data objects are kept: the
 * current one; a snapshot taken by AcceptChanges, which IsPropertyChanged, HasDataChanged,
 * CancelChanges and GetOriginalEntity read; and a backup taken by BeginEdit, which CancelEdit
 * restores. Copying passes a shared dictionary of copies already made, so related objects and
 * child lists reached twice are copied once.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using System.Globalization;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class is the base class for any <see cref="GPGranja"/> ORM class that is mapped to the 'GPGranja' table in the database.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPGranjaBase : EntityBase, IGPGranja, IEntityId<GPGranjaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region GPGranjaEntityData class
		/// <summary>
		/// This class holds all persisted field values for GPGranja
		/// 
		/// This mechanism is used instead of private variables for several reasons:
		///		1) Business layer can restore the original value(s) that was loaded from the database.
		///		2) Business layer can determine if a field value has changed.
		///		3) Serialization performance is significantly improved.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPGranjaEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
			/// <summary>
			/// Key column value as currently held. The entity's IdSysGranja setter writes here and
			/// also into the EntityId key object.
			/// </summary>
			public int IdSysGranja = default(int);
			/// <summary>
			/// Kept apart from IdSysGranja. No setter in this class changes it when IdSysGranja
			/// changes, so it holds whatever the OriginalIdSysGranja property or a clone last put
			/// in it.
			/// </summary>
			public int OriginalIdSysGranja = default(int);
			/// <summary>
			/// string (50) in database.
			/// </summary>
			public string IdGranja = String.Empty;
			/// <summary>
			/// long in database.
			/// </summary>
			public System.Nullable<long> IdSysCliente = default(System.Nullable<long>);
			/// <summary>
			/// string (20) in database.
			/// </summary>
			public string CodigoExplotacion = null;
			/// <summary>
			/// bool in database.
			/// </summary>
			public bool Desactivado = false;
			/// <summary>
			/// string (15) in database.
			/// </summary>
			public string Telefono = null;
			/// <summary>
			/// string (255) in database.
			/// </summary>
			public string Granja = String.Empty;
			/// <summary>
			/// string (15) in database.
			/// </summary>
			public string FAX = null;
			/// <summary>
			/// string (100) in database.
			/// </summary>
			public string Web = null;
			/// <summary>
			/// string (100) in database.
			/// </summary>
			public string EMail = null;
			/// <summary>
			/// string (200) in database.
			/// </summary>
			public string Direccion = null;
			/// <summary>
			/// string (10) in database.
			/// </summary>
			public string CodigoPostal = null;
			/// <summary>
			/// string (75) in database.
			/// </summary>
			public string Municipio = null;
			/// <summary>
			/// string (75) in database.
			/// </summary>
			public string Provincia = null;
			/// <summary>
			/// string (3) in database.
			/// </summary>
			public string IdPais = null;
			/// <summary>
			/// int in database.
			/// </summary>
			public System.Nullable<int> IdVeterinario = default(System.Nullable<int>);
			/// <summary>
			/// bool in database.
			/// </summary>
			public bool Bloqueado = false;
			/// <summary>
			/// string (100) in database.
			/// </summary>
			public string MarcaOficial = null;
			/// <summary>
			/// string (14) in database.
			/// </summary>
			public string Rega = null;
			/// <summary>
			/// string (10) in database.
			/// </summary>
			public string NIF = null;

			/// <summary>
			/// Related rows and child lists are stored in the data object rather than the entity.
			/// Swapping the data object in CancelEdit or CancelChanges therefore also swaps which
			/// related objects and lists the entity sees. Both lists start null and are created on
			/// first read.
			/// </summary>
			Clientes _idSysClienteSource = default(Clientes);Domicilios _idSysGranjaSource = default(Domicilios);GPVeterinario _idVeterinarioSource = default(GPVeterinario);Paises _idPaisSource = default(Paises);TList<GPReceta> _gPRecetaIdSysGranja;
			TList<GPPesadaSalida> _gPPesadaSalidaIdSysGranja;

			#endregion
			
			#region Source Objects
	
			/// <summary>
			/// Source for IdSysClienteSource.
			/// </summary>
            [XmlIgnore, Browsable(false)]
			public virtual Clientes IdSysClienteSource
			{
				get
				{
					return this._idSysClienteSource;
				}
                // Plain storage with no events. Setting a source object here does not change the
                // matching key column or the entity state.
                set
				{
					this._idSysClienteSource = value;
				}
			}
			/// <summary>
			/// Source for IdSysGranjaSource.
			/// </summary>
            [XmlIgnore, Browsable(false)]
			public virtual Domicilios IdSysGranjaSource
			{
				get
				{
					return this._idSysGranjaSource;
				}
                set
				{
					this._idSysGranjaSource = value;
				}
			}
			/// <summary>
			/// Source for IdVeterinarioSource.
			/// </summary>
            [XmlIgnore, Browsable(false)]
			public virtual GPVeterinario IdVeterinarioSource
			{
				get
				{
					return this._idVeterinarioSource;
				}
                set
				{
					this._idVeterinarioSource = value;
				}
			}
			/// <summary>
			/// Source for IdPaisSource.
			/// </summary>
            [XmlIgnore, Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get
				{
					return this._idPaisSource;
				}
                set
				{
					this._idPaisSource = value;
				}
			}
			/// <summary>
			/// Reading this property never returns null. A null backing list, whether it was never
			/// set or was set to null, is replaced on the spot by a new empty
			/// TList&lt;GPReceta&gt;.
			/// </summary>
			public TList<GPReceta> GPRecetaCollection
			{
				get
				{
					if(this._gPRecetaIdSysGranja == null)
					{
						this._gPRecetaIdSysGranja = new TList<GPReceta>();
					}
					return this._gPRecetaIdSysGranja;
				}
				set
				{
					this._gPRecetaIdSysGranja = value;
				}
			}
			
			/// <summary>
			/// Same lazy creation as GPRecetaCollection. Reading the property also fills the
			/// backing field, which changes what the parameterless Clone sees afterwards.
			/// </summary>
			public TList<GPPesadaSalida> GPPesadaSalidaCollection
			{
				get
				{
					if(this._gPPesadaSalidaIdSysGranja == null)
					{
						this._gPPesadaSalidaIdSysGranja = new TList<GPPesadaSalida>();
					}
					return this._gPPesadaSalidaIdSysGranja;
				}
				set
				{
					this._gPPesadaSalidaIdSysGranja = value;
				}
			}
			
			#endregion		
			
			#region ICloneable Members

			/// <summary>
			/// Copies every column value field by field, then copies each related object and child
			/// list that is set through MakeCopyOf. The copy therefore gets new instances rather
			/// than shared references. Any related object that isn't ICloneable makes MakeCopyOf
			/// throw NotSupportedException.
			/// </summary>
			public object Clone()
			{
				//Make a shallow copy of this EntityData
				GPGranjaEntityData newEntityData = new GPGranjaEntityData();
				newEntityData.IdSysGranja = this.IdSysGranja;
				newEntityData.OriginalIdSysGranja = this.OriginalIdSysGranja;
				newEntityData.IdGranja = this.IdGranja;
				newEntityData.IdSysCliente = this.IdSysCliente;
				newEntityData.CodigoExplotacion = this.CodigoExplotacion;
				newEntityData.Desactivado = this.Desactivado;
				newEntityData.Telefono = this.Telefono;
				newEntityData.Granja = this.Granja;
				newEntityData.FAX = this.FAX;
				newEntityData.Web = this.Web;
				newEntityData.EMail = this.EMail;
				newEntityData.Direccion = this.Direccion;
				newEntityData.CodigoPostal = this.CodigoPostal;
				newEntityData.Municipio = this.Municipio;
				newEntityData.Provincia = this.Provincia;
				newEntityData.IdPais = this.IdPais;
				newEntityData.IdVeterinario = this.IdVeterinario;
				newEntityData.Bloqueado = this.Bloqueado;
				newEntityData.MarcaOficial = this.MarcaOficial;
				newEntityData.Rega = this.Rega;
				newEntityData.NIF = this.NIF;

				// The lists are tested through their backing fields, not the properties. A list
				// that was never read is not created here and stays null in the copy.
				if(this.IdSysClienteSource != null)
					newEntityData.IdSysClienteSource = GPGranjaBase.MakeCopyOf(this.IdSysClienteSource) as Clientes; if(this.IdSysGranjaSource != null)
					newEntityData.IdSysGranjaSource = GPGranjaBase.MakeCopyOf(this.IdSysGranjaSource) as Domicilios; if(this.IdVeterinarioSource != null)
					newEntityData.IdVeterinarioSource = GPGranjaBase.MakeCopyOf(this.IdVeterinarioSource) as GPVeterinario; if(this.IdPaisSource != null)
					newEntityData.IdPaisSource = GPGranjaBase.MakeCopyOf(this.IdPaisSource) as Paises; if(this._gPRecetaIdSysGranja != null)
				newEntityData.GPRecetaCollection = (TList<GPReceta>)GPGranjaBase.MakeCopyOf(this.GPRecetaCollection);
				if(this._gPPesadaSalidaIdSysGranja != null)
				newEntityData.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)GPGranjaBase.MakeCopyOf(this.GPPesadaSalidaCollection);
	
				// The state travels with the data. A clone taken by BeginEdit brings the old state
				// back when CancelEdit restores it.
				newEntityData.EntityState = this.EntityState;
				return newEntityData;
			}
			
			/// <summary>
			/// Variant used when a whole graph is copied. Related objects already registered in
			/// existingCopies are reused instead of copied again, which keeps shared references
			/// shared in the copy and stops endless recursion through cycles. This data object does
			/// not add itself to the dictionary.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced by an empty Hashtable, so the method also works
				// when called on its own.
				if(existingCopies == null) existingCopies = new Hashtable();
			
				//Make a shallow copy of this EntityData
				GPGranjaEntityData newEntityData = new GPGranjaEntityData();
				newEntityData.IdSysGranja = this.IdSysGranja;
				newEntityData.OriginalIdSysGranja = this.OriginalIdSysGranja;
				newEntityData.IdGranja = this.IdGranja;
				newEntityData.IdSysCliente = this.IdSysCliente;
				newEntityData.CodigoExplotacion = this.CodigoExplotacion;
				newEntityData.Desactivado = this.Desactivado;
				newEntityData.Telefono = this.Telefono;
				newEntityData.Granja = this.Granja;
				newEntityData.FAX = this.FAX;
				newEntityData.Web = this.Web;
				newEntityData.EMail = this.EMail;
				newEntityData.Direccion = this.Direccion;
				newEntityData.CodigoPostal = this.CodigoPostal;
				newEntityData.Municipio = this.Municipio;
				newEntityData.Provincia = this.Provincia;
				newEntityData.IdPais = this.IdPais;
				newEntityData.IdVeterinario = this.IdVeterinario;
				newEntityData.Bloqueado = this.Bloqueado;
				newEntityData.MarcaOficial = this.MarcaOficial;
				newEntityData.Rega = this.Rega;
				newEntityData.NIF = this.NIF;

				// For each source object, the registered copy is reused if there is one; otherwise
				// the object is copied with the dictionary passed on. A null source falls to the
				// else branch, where MakeCopyOf returns null.
				if(this.IdSysClienteSource != null && existingCopies.Contains(this.IdSysClienteSource))
					newEntityData.IdSysClienteSource = existingCopies[this.IdSysClienteSource] as Clientes;
				else
					newEntityData.IdSysClienteSource = GPGranjaBase.MakeCopyOf(this.IdSysClienteSource, existingCopies) as Clientes; if(this.IdSysGranjaSource != null && existingCopies.Contains(this.IdSysGranjaSource))
					newEntityData.IdSysGranjaSource = existingCopies[this.IdSysGranjaSource] as Domicilios;
				else
					newEntityData.IdSysGranjaSource = GPGranjaBase.MakeCopyOf(this.IdSysGranjaSource, existingCopies) as Domicilios; if(this.IdVeterinarioSource != null && existingCopies.Contains(this.IdVeterinarioSource))
					newEntityData.IdVeterinarioSource = existingCopies[this.IdVeterinarioSource] as GPVeterinario;
				else
					newEntityData.IdVeterinarioSource = GPGranjaBase.MakeCopyOf(this.IdVeterinarioSource, existingCopies) as GPVeterinario; if(this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					newEntityData.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				else
					newEntityData.IdPaisSource = GPGranjaBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises; 
				// Unlike the parameterless Clone, these lines read the properties. A null list is
				// first created empty on this object, and the copy then gets an empty list as
				// well.
				newEntityData.GPRecetaCollection = (TList<GPReceta>)GPGranjaBase.MakeCopyOf(this.GPRecetaCollection, existingCopies);
				newEntityData.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)GPGranjaBase.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);	
				newEntityData.EntityState = this.EntityState;
				return newEntityData;
			}
			#endregion
			
			#region Entity Members
			
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get {return this.currentEntityState;}
				set {this.currentEntityState = value;}
			}
			/// <summary>
			/// New data objects start as Added, so an entity built with either constructor stays
			/// Added until something assigns another state. The property setters only move
			/// Unchanged to Changed, so they leave Added as it is.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion
		
		/// <summary>
		/// Current column values, source objects, child lists and EntityState. Every property reads
		/// and writes through this object.
		/// </summary>
		GPGranjaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until AcceptChanges has run.
		/// </summary>
		private GPGranjaEntityData _originalData;
		/// <summary>
		/// Clone taken by BeginEdit and restored by CancelEdit; it is null outside an edit.
		/// </summary>
		GPGranjaEntityData backupData;
		/// <summary>
		/// Cached tracking key, built on the first read of EntityTrackingKey.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Marked NonSerialized, so a deserialized entity has no parent collection until one is
		/// assigned again.
		/// </summary>
		[NonSerialized]
        private TList<GPGranja> parentCollection;
		/// <summary>
		/// Key object, created lazily by EntityId with a reference back to this entity.
		/// </summary>
		private GPGranjaKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, a second BeginEdit
		/// keeps the first backup and OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		
		
		
		#region Constructors
		/// <summary>
		/// Starts with a fresh data object: IdGranja and Granja are empty strings, the other
		/// strings null, numbers zero or null, bools false, and the state Added.
		/// </summary>
		public GPGranjaBase()
		{
			this.entityData = new GPGranjaEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Runs the default constructor first, then sets each column through its property setter,
		/// so ColumnChanging and ColumnChanged do fire. No handler can be attached yet and
		/// parentCollection is null, so nothing observes them, and the Added state is left
		/// unchanged. OriginalIdSysGranja is not set and stays zero.
		/// </summary>
		public GPGranjaBase(int _idSysGranja, string _idGranja, System.Nullable<long> _idSysCliente, string _codigoExplotacion, bool _desactivado, string _telefono, string _granja, string _fAX, string _web, string _eMail, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, System.Nullable<int> _idVeterinario, bool _bloqueado, string _marcaOficial, string _rega, string _nIF) : this()
		{
			this.IdSysGranja = _idSysGranja;
			this.IdGranja = _idGranja;
			this.IdSysCliente = _idSysCliente;
			this.CodigoExplotacion = _codigoExplotacion;
			this.Desactivado = _desactivado;
			this.Telefono = _telefono;
			this.Granja = _granja;
			this.FAX = _fAX;
			this.Web = _web;
			this.EMail = _eMail;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.IdVeterinario = _idVeterinario;
			this.Bloqueado = _bloqueado;
			this.MarcaOficial = _marcaOficial;
			this.Rega = _rega;
			this.NIF = _nIF;
		}
		
		/// <summary>
		/// Makes the same assignments as the column constructor, but on a new GPGranja.
		/// GetOriginalEntity uses it to turn the snapshot back into an entity. The result is Added,
		/// has OriginalIdSysGranja zero, and has no source objects or child rows.
		/// </summary>
		public static GPGranja CreateGPGranja(int _idSysGranja, string _idGranja, System.Nullable<long> _idSysCliente, string _codigoExplotacion, bool _desactivado, string _telefono, string _granja, string _fAX, string _web, string _eMail, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, System.Nullable<int> _idVeterinario, bool _bloqueado, string _marcaOficial, string _rega, string _nIF)
		{
			GPGranja newGPGranja = new GPGranja();
			newGPGranja.IdSysGranja = _idSysGranja;
			newGPGranja.IdGranja = _idGranja;
			newGPGranja.IdSysCliente = _idSysCliente;
			newGPGranja.CodigoExplotacion = _codigoExplotacion;
			newGPGranja.Desactivado = _desactivado;
			newGPGranja.Telefono = _telefono;
			newGPGranja.Granja = _granja;
			newGPGranja.FAX = _fAX;
			newGPGranja.Web = _web;
			newGPGranja.EMail = _eMail;
			newGPGranja.Direccion = _direccion;
			newGPGranja.CodigoPostal = _codigoPostal;
			newGPGranja.Municipio = _municipio;
			newGPGranja.Provincia = _provincia;
			newGPGranja.IdPais = _idPais;
			newGPGranja.IdVeterinario = _idVeterinario;
			newGPGranja.Bloqueado = _bloqueado;
			newGPGranja.MarcaOficial = _marcaOficial;
			newGPGranja.Rega = _rega;
			newGPGranja.NIF = _nIF;
			return newGPGranja;
		}
		#endregion // End of Constructors
		
		/// <summary>
		/// 	Gets or sets the IdSysGranja property. 
		/// </summary>
		/// <value>This type is int</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual int IdSysGranja
		{
			get
			{
				return entityData.IdSysGranja; 
			}
			
			set
			{
				// An equal value returns early, so assigning the current value fires no events and
				// leaves the state alone.
				if (entityData.IdSysGranja == value)
					return;
					
				// ColumnChanging receives the old value, read before the assignment. ColumnChanged
				// below receives the new one, read after it.
				OnColumnChanging(GPGranjaColumn.IdSysGranja, entityData.IdSysGranja);
			
				// The data is written before the key is updated. Reading EntityId here creates the
				// key object on first use.
				entityData.IdSysGranja = value;
				// update the key in the EntityId property
				EntityId.IdSysGranja =  value;
				
				// Only Unchanged becomes Changed; any other state is kept, so an Added entity
				// stays Added however many columns are set.
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.IdSysGranja, entityData.IdSysGranja);
				OnPropertyChanged("IdSysGranja");
			}
		}

		/// <summary>
		/// 	Gets or sets the current value and the original value of the IdSysGranja property. 
		/// </summary>
		/// <value>This type is int</value>
		[Browsable(false)]
		public virtual int OriginalIdSysGranja
		{
			get
			{
				return entityData.OriginalIdSysGranja; 
			}
			// Plain setter with no events, no state change and no effect on the key object.
			set
			{
				entityData.OriginalIdSysGranja = value;
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdGranja property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string IdGranja
		{
			get
			{
				return entityData.IdGranja; 
			}
			
			set
			{
				// String == compares by value, so assigning an equal string held in another
				// instance counts as no change. Null and the empty string count as different
				// values here.
				if (entityData.IdGranja == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.IdGranja, entityData.IdGranja);
			
				entityData.IdGranja = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.IdGranja, entityData.IdGranja);
				OnPropertyChanged("IdGranja");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdSysCliente property. 
		/// </summary>
		/// <value>This type is long</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<long> IdSysCliente
		{
			get
			{
				return entityData.IdSysCliente; 
			}
			
			set
			{
				// Nullable == is true when both sides are null or both hold the same number.
				// Setting null over null is no change, while null to 0 is a change.
				if (entityData.IdSysCliente == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.IdSysCliente, entityData.IdSysCliente);
			
				// Only the key value changes. IdSysClienteSource keeps whatever object it held
				// before.
				entityData.IdSysCliente = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.IdSysCliente, entityData.IdSysCliente);
				OnPropertyChanged("IdSysCliente");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the CodigoExplotacion property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string CodigoExplotacion
		{
			get
			{
				return entityData.CodigoExplotacion; 
			}
			
			set
			{
				// Same pattern as the other string columns. The only limit on CodigoExplotacion is
				// the 20-character validation rule, which the setter itself does not check.
				if (entityData.CodigoExplotacion == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.CodigoExplotacion, entityData.CodigoExplotacion);
			
				entityData.CodigoExplotacion = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.CodigoExplotacion, entityData.CodigoExplotacion);
				OnPropertyChanged("CodigoExplotacion");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Desactivado property. 
		/// </summary>
		/// <value>This type is bool</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual bool Desactivado
		{
			get
			{
				return entityData.Desactivado; 
			}
			
			set
			{
				if (entityData.Desactivado == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.Desactivado, entityData.Desactivado);
			
				entityData.Desactivado = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.Desactivado, entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Telefono property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string Telefono
		{
			get
			{
				return entityData.Telefono; 
			}
			
			set
			{
				// Telefono has no NotNull rule, so null is a normal value. Going from null to ""
				// still counts as a change and fires both events.
				if (entityData.Telefono == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.Telefono, entityData.Telefono);
			
				entityData.Telefono = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.Telefono, entityData.Telefono);
				OnPropertyChanged("Telefono");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Granja property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string Granja
		{
			get
			{
				return entityData.Granja; 
			}
			
			set
			{
				// Granja has a NotNull rule in AddValidationRules, but the setter stores null
				// without complaint; that rule is the only check.
				if (entityData.Granja == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.Granja, entityData.Granja);
			
				entityData.Granja = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.Granja, entityData.Granja);
				OnPropertyChanged("Granja");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the FAX property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string FAX
		{
			get
			{
				return entityData.FAX; 
			}
			
			set
			{
				if (entityData.FAX == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.FAX, entityData.FAX);
			
				entityData.FAX = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.FAX, entityData.FAX);
				OnPropertyChanged("FAX");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Web property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string Web
		{
			get
			{
				return entityData.Web; 
			}
			
			set
			{
				if (entityData.Web == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.Web, entityData.Web);
			
				entityData.Web = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.Web, entityData.Web);
				OnPropertyChanged("Web");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the EMail property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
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
					
				OnColumnChanging(GPGranjaColumn.EMail, entityData.EMail);
			
				entityData.EMail = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.EMail, entityData.EMail);
				OnPropertyChanged("EMail");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Direccion property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string Direccion
		{
			get
			{
				return entityData.Direccion; 
			}
			
			set
			{
				if (entityData.Direccion == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.Direccion, entityData.Direccion);
			
				entityData.Direccion = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the CodigoPostal property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string CodigoPostal
		{
			get
			{
				return entityData.CodigoPostal; 
			}
			
			set
			{
				if (entityData.CodigoPostal == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.CodigoPostal, entityData.CodigoPostal);
			
				entityData.CodigoPostal = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.CodigoPostal, entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Municipio property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string Municipio
		{
			get
			{
				return entityData.Municipio; 
			}
			
			set
			{
				if (entityData.Municipio == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.Municipio, entityData.Municipio);
			
				entityData.Municipio = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Provincia property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string Provincia
		{
			get
			{
				return entityData.Provincia; 
			}
			
			set
			{
				if (entityData.Provincia == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.Provincia, entityData.Provincia);
			
				entityData.Provincia = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdPais property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string IdPais
		{
			get
			{
				return entityData.IdPais; 
			}
			
			set
			{
				if (entityData.IdPais == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.IdPais, entityData.IdPais);
			
				entityData.IdPais = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdVeterinario property. 
		/// </summary>
		/// <value>This type is int</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<int> IdVeterinario
		{
			get
			{
				return entityData.IdVeterinario; 
			}
			
			set
			{
				// IdVeterinarioSource is not touched here, so after this setter runs it can still
				// hold the object for the previous IdVeterinario.
				if (entityData.IdVeterinario == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.IdVeterinario, entityData.IdVeterinario);
			
				entityData.IdVeterinario = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.IdVeterinario, entityData.IdVeterinario);
				OnPropertyChanged("IdVeterinario");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Bloqueado property. 
		/// </summary>
		/// <value>This type is bool</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual bool Bloqueado
		{
			get
			{
				return entityData.Bloqueado; 
			}
			
			set
			{
				// Bools compare directly. Toggling twice ends on the starting value, but the state
				// stays Changed because nothing here moves it back to Unchanged.
				if (entityData.Bloqueado == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.Bloqueado, entityData.Bloqueado);
			
				entityData.Bloqueado = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the MarcaOficial property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string MarcaOficial
		{
			get
			{
				return entityData.MarcaOficial; 
			}
			
			set
			{
				if (entityData.MarcaOficial == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.MarcaOficial, entityData.MarcaOficial);
			
				entityData.MarcaOficial = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.MarcaOficial, entityData.MarcaOficial);
				OnPropertyChanged("MarcaOficial");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Rega property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string Rega
		{
			get
			{
				return entityData.Rega; 
			}
			
			set
			{
				if (entityData.Rega == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.Rega, entityData.Rega);
			
				entityData.Rega = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.Rega, entityData.Rega);
				OnPropertyChanged("Rega");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the NIF property. 
		/// </summary>
		/// <value>This type is string</value>
        [System.ComponentModel.Description(@""), System.ComponentModel.Bindable(true)]
		public virtual string NIF
		{
			get
			{
				return entityData.NIF; 
			}
			
			set
			{
				// Last of the column setters. Each one fires events in the same order:
				// ColumnChanging, then the write, then the state change, then ColumnChanged, then
				// PropertyChanged.
				if (entityData.NIF == value)
					return;
					
				OnColumnChanging(GPGranjaColumn.NIF, entityData.NIF);
			
				entityData.NIF = value;
				
				if ( this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPGranjaColumn.NIF, entityData.NIF);
				OnPropertyChanged("NIF");
			}
		}
		
		#region Source Objects
		/// <summary>
		/// Source for IdSysClienteSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Clientes IdSysClienteSource
		{
			get
			{
				return this.entityData.IdSysClienteSource;
			}
			// Writes only the related object. IdSysCliente, EntityState and the events are
			// untouched, so keeping the object and the key column in step is up to the caller.
			set
			{
				this.entityData.IdSysClienteSource = value;
			}
		}

		/// <summary>
		/// Source for IdSysGranjaSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Domicilios IdSysGranjaSource
		{
			get
			{
				return this.entityData.IdSysGranjaSource;
			}
			set
			{
				this.entityData.IdSysGranjaSource = value;
			}
		}

		/// <summary>
		/// Source for IdVeterinarioSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual GPVeterinario IdVeterinarioSource
		{
			get
			{
				return this.entityData.IdVeterinarioSource;
			}
			set
			{
				this.entityData.IdVeterinarioSource = value;
			}
		}

		/// <summary>
		/// Source for IdPaisSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Paises IdPaisSource
		{
			get
			{
				return this.entityData.IdPaisSource;
			}
			set
			{
				this.entityData.IdPaisSource = value;
			}
		}
		
		#endregion
	
		#region Collections

		/// <summary>
		/// Holds a collection of GPReceta objects which are related to this object through the relation FK_GPReceta_GPGranja
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPReceta> GPRecetaCollection
		{
			// Returns the data object's list, which is created empty on first read, so callers can
			// add to it without a null check.
			get
			{
				return entityData.GPRecetaCollection;
			}
			set
			{
				entityData.GPRecetaCollection = value;
			}
		}
		
		/// <summary>
		/// Holds a collection of GPPesadaSalida objects which are related to this object through the relation FK_GPPesadaSalida_GPGranja
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get
			{
				return entityData.GPPesadaSalidaCollection;
			}
			set
			{
				entityData.GPPesadaSalidaCollection = value;
			}
		}
		
				
		#endregion
		
		#region Validation Rules

		// Add validation rules.
		/// <summary>
		/// The event of being registered after <see cref="AddValidationRules">AddValidationRules</see>.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Registers the column rules on this instance, then raises AfterAddValidationRules with
		/// this entity so outside handlers run once the built-in rules exist.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Property 'IdGranja'.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdGranja", "Id Granja"));
			// Property 'IdGranja'.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdGranja", "Id Granja", 20));

			// Columns with no NotNull rule, such as CodigoExplotacion and Telefono, accept null
			// and are limited only in length; for example, a 16-character Telefono breaks the
			// 15-character limit.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoExplotacion", "Codigo Explotacion", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono", "Telefono", 15));
			// Property 'Granja'.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Granja", "Granja"));
			// Property 'Granja'.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Granja", "Granja", 255));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FAX", "FAX", 15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Web", "Web", 100));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			// IdPais is limited to 3 characters, so a 3-character value passes and a 4-character
			// value fails.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MarcaOficial", "Marca Oficial", 100));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Rega", "Rega", 14));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NIF", "NIF", 10));
			// The event is static, so one handler registered anywhere runs for every instance
			// whose rules are built.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}	
		#endregion Validation Rules
		
		#region Table Schema
		/// <summary>
		/// Table name which is mapped to this object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				// Fixed table name, returned whatever the data holds.
				return "GPGranja";
			}
		}

		/// <summary>
		/// Columns name of this table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Builds a new array on every read, listing the 20 persisted columns in the same
				// order as the constructor parameters and the ToString placeholders.
				// OriginalIdSysGranja is not among them.
				return new string[] { 
					"IdSysGranja",  
					"IdGranja",  
					"IdSysCliente",  
					"CodigoExplotacion",  
					"Desactivado",  
					"Telefono",  
					"Granja",  
					"FAX",  
					"Web",  
					"EMail",  
					"Direccion",  
					"CodigoPostal",  
					"Municipio",  
					"Provincia",  
					"IdPais",  
					"IdVeterinario",  
					"Bloqueado",  
					"MarcaOficial",  
					"Rega",  
					"NIF"
				};
			}
		}
		
		#endregion
		
		#region Customized Code
		/// <summary>
		/// Handler type for CancelAddNew. It carries only the sender and empty event args.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// To track if an item is added or cancel new.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		
		
		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed. The handler is copied to a
		/// local first, so a handler removed between the null check and the call cannot cause a
		/// NullReferenceException.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#region IEditableObject
		#region Private/Protected Methods
		
		/// <summary>
		/// Only the first BeginEdit of an edit takes a backup. Nested calls made while inTxn is set
		/// are ignored, so CancelEdit returns to the data as it was before that first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is a full clone of the data object, including EntityState and copies
				// of the source objects and of any child lists already loaded.
				this.backupData = this.entityData.Clone() as GPGranjaEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Restores the backup wholesale, so column values, state, source objects and child lists
		/// all return together. No ColumnChanged or PropertyChanged events are raised for the
		/// restored values.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// bindingIsNew is not declared in this class. When it is set, the cancelled row is
				// also removed from its parent list.
				if (this.bindingIsNew)
				{
				    if(this.parentCollection != null)
				        this.parentCollection.Remove((this as GPGranja));
				}
			}
		}
		
		/// <summary>
		/// Ends the edit by dropping the backup. A dirty entity that was added through binding
		/// becomes Added; otherwise a dirty Unchanged entity becomes Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing changed, so a later edit is not treated as adding a
				// new row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[XmlIgnore, Browsable(false)]
        public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that isn't a TList<GPGranja>, null included, leaves the entity with no
			// parent.
			set { this.parentCollection = value as TList<GPGranja>; }
		}
		
		/// <summary>
		/// While an edit is open the parent list is not told about column changes. Once EndEdit
		/// clears inTxn, the next column change notifies it.
		/// </summary>
		void OnEntityChanged()
		{
			//inTxn == false implies either:
			//		Not using BindingList or
			//		EndEdit was called
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPGranja);
			}
		}
		#endregion
		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// Builds the copy. This entity and its copy are registered in existingCopies before
		/// anything else, so related objects that point back to this entity resolve to the new copy
		/// instead of recursing.
		/// </summary>
		protected virtual GPGranja Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}
			
			//Make a shallow copy of this Entity
			GPGranja newGPGranja = new GPGranja();
			// Hashtable matches keys by Equals and GetHashCode, and this class bases both on
			// column values. Another instance with identical values already in the dictionary
			// therefore counts as this entity, and no new entry is added.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, newGPGranja);
			// Events are off while the copy is filled, so its setters raise nothing. The copy
			// starts Added and setters only move Unchanged, so its state stays Added until the
			// final assignment.
			newGPGranja.SuppressEntityEvents = true;

			newGPGranja.IdSysGranja  = this.IdSysGranja;
			newGPGranja.OriginalIdSysGranja  = this.OriginalIdSysGranja;

			newGPGranja.IdGranja  = this.IdGranja;

			newGPGranja.IdSysCliente  = this.IdSysCliente;

			newGPGranja.CodigoExplotacion  = this.CodigoExplotacion;

			newGPGranja.Desactivado  = this.Desactivado;

			newGPGranja.Telefono  = this.Telefono;

			newGPGranja.Granja  = this.Granja;

			newGPGranja.FAX  = this.FAX;

			newGPGranja.Web  = this.Web;

			newGPGranja.EMail  = this.EMail;

			newGPGranja.Direccion  = this.Direccion;

			newGPGranja.CodigoPostal  = this.CodigoPostal;

			newGPGranja.Municipio  = this.Municipio;

			newGPGranja.Provincia  = this.Provincia;

			newGPGranja.IdPais  = this.IdPais;

			newGPGranja.IdVeterinario  = this.IdVeterinario;

			newGPGranja.Bloqueado  = this.Bloqueado;

			newGPGranja.MarcaOficial  = this.MarcaOficial;

			newGPGranja.Rega  = this.Rega;

			newGPGranja.NIF  = this.NIF;

			// Same reuse-or-copy rule as in the data object's Clone: a registered copy is taken as
			// is, and a null source copies to null.
			if(this.IdSysClienteSource != null && existingCopies.Contains(this.IdSysClienteSource))
				newGPGranja.IdSysClienteSource = existingCopies[this.IdSysClienteSource] as Clientes;
			else
				newGPGranja.IdSysClienteSource = GPGranjaBase.MakeCopyOf(this.IdSysClienteSource, existingCopies) as Clientes;
			if(this.IdSysGranjaSource != null && existingCopies.Contains(this.IdSysGranjaSource))
				newGPGranja.IdSysGranjaSource = existingCopies[this.IdSysGranjaSource] as Domicilios;
			else
				newGPGranja.IdSysGranjaSource = GPGranjaBase.MakeCopyOf(this.IdSysGranjaSource, existingCopies) as Domicilios;
			if(this.IdVeterinarioSource != null && existingCopies.Contains(this.IdVeterinarioSource))
				newGPGranja.IdVeterinarioSource = existingCopies[this.IdVeterinarioSource] as GPVeterinario;
			else
				newGPGranja.IdVeterinarioSource = GPGranjaBase.MakeCopyOf(this.IdVeterinarioSource, existingCopies) as GPVeterinario;
			if(this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
				newGPGranja.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				newGPGranja.IdPaisSource = GPGranjaBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
			
			// Custom properties
			foreach(DictionaryEntry de in this.CustomFields)
				newGPGranja.SetPropertyValue(de.Key.ToString(), de.Value);

			// copy collections

			newGPGranja.GPRecetaCollection = (TList<GPReceta>)GPGranjaBase.MakeCopyOf(this.GPRecetaCollection, existingCopies);
			// The snapshot, backup, parent collection and tracking key are not copied. The copy
			// has no snapshot, so IsPropertyChanged and HasDataChanged report every column of it
			// as changed.
			newGPGranja.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)GPGranjaBase.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
			// The state is assigned last, so none of the setters above can alter it.
			newGPGranja.EntityState = this.EntityState;
			// Events are switched back on only after the copy is complete.
			newGPGranja.SuppressEntityEvents = false;
			return newGPGranja;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of the current instance.</returns>
        public virtual GPGranja Copy()
        {
			// A null dictionary makes Copy start a fresh Hashtable for this copy alone.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of the current instance.</returns>
        public object Clone()
        {
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">
		/// A list of copies. This is used to prevent cycles.
		/// This instance will add its copy to this list and pass existingCopies to the
		/// Clone methods of its children, who will add their copies to the list and pass
		/// it to their children, etc.
		/// </param>
		/// <returns>
		/// A new object that is a copy of the current instance.
		/// </returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of the given object.
		/// </summary>
		/// <returns>A new object that is a copy of the given object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null copies to null, so callers need not test related objects first.
			if (x == null) return null;
		
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			// Objects with no cloning support are not shared by reference; the copy fails instead.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Prefers ICloneableEx so the dictionary keeps flowing into nested copies. Plain
		/// ICloneable objects are copied without it, so cycles through them aren't tracked.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Performs a deep copy of this object and all its children.
		/// </summary>
		/// <returns>A deep copy of this object and all its children.</returns>
		public virtual GPGranja DeepCopy()
		{
			// Delegates the whole graph copy to EntityHelper.Clone and casts the result back.
			return EntityHelper.Clone(this as GPGranja) as GPGranja;
		}
		#endregion
		
		/// <summary>
		/// First closes any open edit by restoring its backup. It then discards the current data
		/// and replaces it with a clone of the AcceptChanges snapshot, or with fresh defaults when
		/// there is none.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used so later edits don't alter the snapshot. The state becomes the
				// one stored in the snapshot.
				this.entityData = this._originalData.Clone() as GPGranjaEntityData;
			}
			else
			{
				// With no snapshot the entity returns to constructor defaults in state Added and
				// loses its source objects and child lists.
				this.entityData = new GPGranjaEntityData();
			}
		}
		
		/// <summary>
		/// The base call runs first and the snapshot is taken after it, so the snapshot holds
		/// whatever state the base call leaves. A later CancelChanges returns to that state.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as GPGranjaEntityData;
		}
		
			
		/// <summary>
		/// Determines whether the value of the given column differs from its original value.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>return true if is dirty</returns>
		public bool IsPropertyChanged(GPGranjaColumn column)
		{
			// Example: with snapshot NIF "A" and current NIF "B", the NIF case returns true.
			// Setting NIF back to "A" makes it return false, even though the setter fired events
			// both times.
			if (this._originalData == null)
				return true;
			// Each case compares only its own column, with == by value for strings and nullables.
			switch(column)
			{
				
				case GPGranjaColumn.IdSysGranja:
				  // IsPropertyChanged and HasDataChanged report a change until AcceptChanges has
				  // stored a snapshot. A freshly constructed entity has no snapshot.
				  return !(this.entityData.IdSysGranja == this._originalData.IdSysGranja);
				case GPGranjaColumn.IdGranja:
				  return !(this.entityData.IdGranja == this._originalData.IdGranja);
				case GPGranjaColumn.IdSysCliente:
				  return !(this.entityData.IdSysCliente == this._originalData.IdSysCliente);
				case GPGranjaColumn.CodigoExplotacion:
				  return !(this.entityData.CodigoExplotacion == this._originalData.CodigoExplotacion);
				case GPGranjaColumn.Desactivado:
				  return !(this.entityData.Desactivado == this._originalData.Desactivado);
				case GPGranjaColumn.Telefono:
				  return !(this.entityData.Telefono == this._originalData.Telefono);
				case GPGranjaColumn.Granja:
				  return !(this.entityData.Granja == this._originalData.Granja);
				case GPGranjaColumn.FAX:
				  return !(this.entityData.FAX == this._originalData.FAX);
				case GPGranjaColumn.Web:
				  return !(this.entityData.Web == this._originalData.Web);
				case GPGranjaColumn.EMail:
				  return !(this.entityData.EMail == this._originalData.EMail);
				case GPGranjaColumn.Direccion:
				  return !(this.entityData.Direccion == this._originalData.Direccion);
				case GPGranjaColumn.CodigoPostal:
				  return !(this.entityData.CodigoPostal == this._originalData.CodigoPostal);
				case GPGranjaColumn.Municipio:
				  return !(this.entityData.Municipio == this._originalData.Municipio);
				case GPGranjaColumn.Provincia:
				  return !(this.entityData.Provincia == this._originalData.Provincia);
				case GPGranjaColumn.IdPais:
				  return !(this.entityData.IdPais == this._originalData.IdPais);
				case GPGranjaColumn.IdVeterinario:
				  return !(this.entityData.IdVeterinario == this._originalData.IdVeterinario);
				case GPGranjaColumn.Bloqueado:
				  return !(this.entityData.Bloqueado == this._originalData.Bloqueado);
				case GPGranjaColumn.MarcaOficial:
				  return !(this.entityData.MarcaOficial == this._originalData.MarcaOficial);
				case GPGranjaColumn.Rega:
				  return !(this.entityData.Rega == this._originalData.Rega);
				case GPGranjaColumn.NIF:
				  return !(this.entityData.NIF == this._originalData.NIF);
				// A column value not listed here reports no change.
				default:
				  return false;
			}
		}

		/// <summary>
		/// ORs the per-column comparisons, and || stops evaluating once one column differs. Only
		/// column values count; source objects, child lists and EntityState are not compared.
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return true;
			bool result;
			result = !(this.entityData.IdSysGranja == this._originalData.IdSysGranja);
			result = result || !(this.entityData.IdGranja == this._originalData.IdGranja);
			result = result || !(this.entityData.IdSysCliente == this._originalData.IdSysCliente);
			result = result || !(this.entityData.CodigoExplotacion == this._originalData.CodigoExplotacion);
			result = result || !(this.entityData.Desactivado == this._originalData.Desactivado);
			result = result || !(this.entityData.Telefono == this._originalData.Telefono);
			result = result || !(this.entityData.Granja == this._originalData.Granja);
			result = result || !(this.entityData.FAX == this._originalData.FAX);
			result = result || !(this.entityData.Web == this._originalData.Web);
			result = result || !(this.entityData.EMail == this._originalData.EMail);
			result = result || !(this.entityData.Direccion == this._originalData.Direccion);
			result = result || !(this.entityData.CodigoPostal == this._originalData.CodigoPostal);
			result = result || !(this.entityData.Municipio == this._originalData.Municipio);
			result = result || !(this.entityData.Provincia == this._originalData.Provincia);
			result = result || !(this.entityData.IdPais == this._originalData.IdPais);
			result = result || !(this.entityData.IdVeterinario == this._originalData.IdVeterinario);
			result = result || !(this.entityData.Bloqueado == this._originalData.Bloqueado);
			result = result || !(this.entityData.MarcaOficial == this._originalData.MarcaOficial);
			result = result || !(this.entityData.Rega == this._originalData.Rega);
			result = result || !(this.entityData.NIF == this._originalData.NIF);
			return result;
		}
		
		/// <summary>
		/// 	Retrieves the data that was loaded from the database, for this entity.
		///		This method is internally used by the framework. Should not be called by clients.
		/// </summary>
        public GPGranja GetOriginalEntity()
        {
			// Rebuilt from the snapshot through CreateGPGranja, which gives a new Added entity
			// with column values only. Without a snapshot it returns a copy of the current values
			// instead.
			if (this._originalData != null)
				return CreateGPGranja(this._originalData.IdSysGranja, this._originalData.IdGranja, this._originalData.IdSysCliente, this._originalData.CodigoExplotacion, this._originalData.Desactivado, this._originalData.Telefono, this._originalData.Granja, this._originalData.FAX, this._originalData.Web, this._originalData.EMail, this._originalData.Direccion, this._originalData.CodigoPostal, this._originalData.Municipio, this._originalData.Provincia, this._originalData.IdPais, this._originalData.IdVeterinario, this._originalData.Bloqueado, this._originalData.MarcaOficial, this._originalData.Rega, this._originalData.NIF);
			else
				return (GPGranja)this.Clone();
		}
		
		#region Comparable
	
		/// <summary>
		/// Value equality over all 20 columns through ValueEquals. DBNull and objects of other
		/// types are never equal to an entity.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPGranjaBase)
				return ValueEquals(this, (GPGranjaBase)Object1);
			return false;
		}

		/// <summary>
		/// XORs the hash of every column, so two entities equal under ValueEquals hash alike; for
		/// example, IdSysCliente 7 is hashed as the string "7". The hash follows the column values,
		/// so it changes whenever a column is set.
		/// </summary>
		public override int GetHashCode()
		{
			// Null strings and null numbers hash as the empty string, so null and the empty string
			// produce the same hash, IdGranja and Granja included.
			return this.IdSysGranja.GetHashCode() ^ (this.IdGranja == null ? String.Empty : this.IdGranja.ToString()).GetHashCode() ^ (!this.IdSysCliente.HasValue ? String.Empty : this.IdSysCliente.ToString()).GetHashCode() ^ (this.CodigoExplotacion == null ? String.Empty : this.CodigoExplotacion.ToString()).GetHashCode() ^ this.Desactivado.GetHashCode() ^ (this.Telefono == null ? String.Empty : this.Telefono.ToString()).GetHashCode() ^ (this.Granja == null ? String.Empty : this.Granja.ToString()).GetHashCode() ^ (this.FAX == null ? String.Empty : this.FAX.ToString()).GetHashCode() ^ (this.Web == null ? String.Empty : this.Web.ToString()).GetHashCode() ^ (this.EMail == null ? String.Empty : this.EMail.ToString()).GetHashCode() ^ (this.Direccion == null ? String.Empty : this.Direccion.ToString()).GetHashCode() ^ (this.CodigoPostal == null ? String.Empty : this.CodigoPostal.ToString()).GetHashCode() ^ (this.Municipio == null ? String.Empty : this.Municipio.ToString()).GetHashCode() ^ (this.Provincia == null ? String.Empty : this.Provincia.ToString()).GetHashCode() ^ (this.IdPais == null ? String.Empty : this.IdPais.ToString()).GetHashCode() ^ (!this.IdVeterinario.HasValue ? String.Empty : this.IdVeterinario.ToString()).GetHashCode() ^ this.Bloqueado.GetHashCode() ^ (this.MarcaOficial == null ? String.Empty : this.MarcaOficial.ToString()).GetHashCode() ^ (this.Rega == null ? String.Empty : this.Rega.ToString()).GetHashCode() ^ (this.NIF == null ? String.Empty : this.NIF.ToString()).GetHashCode();
		}

		/// <summary>
		/// Typed overload that skips the type test and returns false for null.
		/// </summary>
		public virtual bool Equals(GPGranjaBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares all 20 columns and carries on after the first mismatch. EntityState, the key
		/// object, source objects and child lists play no part. Two null arguments are equal;
		/// exactly one null is unequal.
		/// </summary>
		public static bool ValueEquals(GPGranjaBase Object1, GPGranjaBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			bool result = true;

			if (!(Object1.IdSysGranja == Object2.IdSysGranja)) result = false;
			if (!(Object1.IdGranja == Object2.IdGranja)) result = false;
			// Example: IdSysCliente null on both sides matches, null against 5 fails through the
			// XOR branch, and 5 against 5 matches.
			if ( Object1.IdSysCliente != null && Object2.IdSysCliente != null)
			{			
				if (!(Object1.IdSysCliente == Object2.IdSysCliente)) result = false;
			}
			else if ( Object1.IdSysCliente == null ^ Object2.IdSysCliente == null)
			{
				result = false;
			}
			if ( Object1.CodigoExplotacion != null && Object2.CodigoExplotacion != null)
			{			
				if (!(Object1.CodigoExplotacion == Object2.CodigoExplotacion)) result = false;
			}
			else if ( Object1.CodigoExplotacion == null ^ Object2.CodigoExplotacion == null)
			{
				result = false;
			}
			if (!(Object1.Desactivado == Object2.Desactivado)) result = false;
			if ( Object1.Telefono != null && Object2.Telefono != null)
			{			
				if (!(Object1.Telefono == Object2.Telefono)) result = false;
			}
			else if ( Object1.Telefono == null ^ Object2.Telefono == null)
			{
				result = false;
			}
			// Granja, IdGranja, the bools and the key are compared directly with ==, which for
			// strings still treats two nulls as equal.
			if (!(Object1.Granja == Object2.Granja)) result = false;
			if ( Object1.FAX != null && Object2.FAX != null)
			{			
				if (!(Object1.FAX == Object2.FAX)) result = false;
			}
			else if ( Object1.FAX == null ^ Object2.FAX == null)
			{
				result = false;
			}
			if ( Object1.Web != null && Object2.Web != null)
			{			
				if (!(Object1.Web == Object2.Web)) result = false;
			}
			else if ( Object1.Web == null ^ Object2.Web == null)
			{
				result = false;
			}
			if ( Object1.EMail != null && Object2.EMail != null)
			{			
				if (!(Object1.EMail == Object2.EMail)) result = false;
			}
			else if ( Object1.EMail == null ^ Object2.EMail == null)
			{
				result = false;
			}
			if ( Object1.Direccion != null && Object2.Direccion != null)
			{			
				if (!(Object1.Direccion == Object2.Direccion)) result = false;
			}
			else if ( Object1.Direccion == null ^ Object2.Direccion == null)
			{
				result = false;
			}
			if ( Object1.CodigoPostal != null && Object2.CodigoPostal != null)
			{			
				if (!(Object1.CodigoPostal == Object2.CodigoPostal)) result = false;
			}
			else if ( Object1.CodigoPostal == null ^ Object2.CodigoPostal == null)
			{
				result = false;
			}
			if ( Object1.Municipio != null && Object2.Municipio != null)
			{			
				if (!(Object1.Municipio == Object2.Municipio)) result = false;
			}
			else if ( Object1.Municipio == null ^ Object2.Municipio == null)
			{
				result = false;
			}
			if ( Object1.Provincia != null && Object2.Provincia != null)
			{			
				if (!(Object1.Provincia == Object2.Provincia)) result = false;
			}
			else if ( Object1.Provincia == null ^ Object2.Provincia == null)
			{
				result = false;
			}
			if ( Object1.IdPais != null && Object2.IdPais != null)
			{			
				if (!(Object1.IdPais == Object2.IdPais)) result = false;
			}
			else if ( Object1.IdPais == null ^ Object2.IdPais == null)
			{
				result = false;
			}
			if ( Object1.IdVeterinario != null && Object2.IdVeterinario != null)
			{			
				if (!(Object1.IdVeterinario == Object2.IdVeterinario)) result = false;
			}
			else if ( Object1.IdVeterinario == null ^ Object2.IdVeterinario == null)
			{
				result = false;
			}
			if (!(Object1.Bloqueado == Object2.Bloqueado)) result = false;
			if ( Object1.MarcaOficial != null && Object2.MarcaOficial != null)
			{			
				if (!(Object1.MarcaOficial == Object2.MarcaOficial)) result = false;
			}
			else if ( Object1.MarcaOficial == null ^ Object2.MarcaOficial == null)
			{
				result = false;
			}
			if ( Object1.Rega != null && Object2.Rega != null)
			{			
				if (!(Object1.Rega == Object2.Rega)) result = false;
			}
			else if ( Object1.Rega == null ^ Object2.Rega == null)
			{
				result = false;
			}
			if ( Object1.NIF != null && Object2.NIF != null)
			{			
				if (!(Object1.NIF == Object2.NIF)) result = false;
			}
			else if ( Object1.NIF == null ^ Object2.NIF == null)
			{
				result = false;
			}

			return result;
		}
		
		#endregion Comparable

		#region IComponent Members
		/// <summary>
		/// Gets or sets the System.ComponentModel.ISite associated with the System.ComponentModel.IComponent.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// The System.ComponentModel.ISite object associated with the component; or
		/// null, if the component does not have a site.
		/// </returns>
		[XmlIgnore, SoapIgnore, Browsable(false)]
        public System.ComponentModel.ISite Site
		{
			// Stored only for the IComponent contract; nothing in this class reads it.
			get { return this._site; }
			set { this._site = value; }
        }
        private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Represents the method that will handle the System.ComponentModel.IComponent.Disposed
		/// event of a component.
		/// </summary>
		[field:NonSerialized]
        public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the <see cref="T:System.ComponentModel.Component"></see>.
		/// </summary>
		public virtual void Dispose()
		{
			// Drops the parent link before raising Disposed, so handlers see an entity already
			// detached from its list.
			this.parentCollection = null;
			Dispose(true);
			// Finalization is suppressed after the Disposed event has been raised.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the Component and lets 
		/// authors provide their own free routines for unmanaged resources.
		/// </summary>
		/// <param name="disposing">
		/// True to release both managed and unmanaged resources;
		/// false to release only unmanaged resources.
		/// </param>
		/// <remarks>
		/// Component itself uses unmanaged resources - <see cref="GC" />. Derived classes should
		/// override this instead of Dispose if they are using any unmanaged resources.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed fires only on the disposing path, and Dispose() passes true.
			if (disposing && this.Disposed != null)
				this.Disposed(this, EventArgs.Empty);
		}
		#endregion IComponent Members
		#endregion //#Region Customized Code

		#region Primary Key Management
		[XmlIgnore]
		public virtual GPGranjaKey EntityId
		{
			get
			{
				// Created on first read with a reference to this entity, so the IdSysGranja setter
				// can always write into it.
				if (this._entityId == null)
				{
					this._entityId = new GPGranjaKey(this);
				}
				return this._entityId;
			}
			set
			{
				// The key is pointed back at this entity. A null value is stored as is, and the
				// getter then builds a fresh key on the next read.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		#endregion

		#region Miscellaneous Members
		/// <summary>
		/// Gets or sets the <see cref="EntityState">EntityState</see> value for this entity bean.
		/// </summary>
		/// <value>This value is used to track the Entity (Bean) state.</value>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state is kept in entityData, so replacing the data object replaces the state
			// with it.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

	
		/// <summary>
		/// Gets and sets the _entityTrackingKey.
		/// </summary>
		[XmlIgnore]
        public override string EntityTrackingKey
        {
			get 
			{
			    // Built once from IdSysGranja at first read; for example, IdSysGranja 42 gives
			    // "GPGranja|42". It is not rebuilt if IdSysGranja changes afterwards.
			    if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("GPGranja").Append("|").Append( this.IdSysGranja.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				// Null assignments are ignored, so this setter cannot reset the key to lazy
				// building.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#endregion Miscellaneous
		
		#region Generated Overridden Functions
		
		/// <summary>
		/// Returns a textual representation of this entity.
		/// </summary>
		/// <returns>String that represents the public properties of this entity.</returns>
		public override string ToString()
		{
			// Placeholder 21 is the runtime type and placeholder 20 is the newline. The output
			// starts with the type name on its own line, followed by one "- Name: value" line per
			// column. Nulls print as empty, and the invariant culture keeps number and bool
			// formatting independent of the current culture.
			return string.Format(CultureInfo.InvariantCulture, "{21}{20}- IdSysGranja: {0}{20}- IdGranja: {1}{20}- IdSysCliente: {2}{20}- CodigoExplotacion: {3}{20}- Desactivado: {4}{20}- Telefono: {5}{20}- Granja: {6}{20}- FAX: {7}{20}- Web: {8}{20}- EMail: {9}{20}- Direccion: {10}{20}- CodigoPostal: {11}{20}- Municipio: {12}{20}- Provincia: {13}{20}- IdPais: {14}{20}- IdVeterinario: {15}{20}- Bloqueado: {16}{20}- MarcaOficial: {17}{20}- Rega: {18}{20}- NIF: {19}{20}", 
							this.IdSysGranja,
							this.IdGranja,
							!this.IdSysCliente.HasValue ? String.Empty : this.IdSysCliente.ToString(),
							this.CodigoExplotacion == null ? String.Empty : this.CodigoExplotacion.ToString(),
							this.Desactivado,
							this.Telefono == null ? String.Empty : this.Telefono.ToString(),
							this.Granja,
							this.FAX == null ? String.Empty : this.FAX.ToString(),
							this.Web == null ? String.Empty : this.Web.ToString(),
							this.EMail == null ? String.Empty : this.EMail.ToString(),
							this.Direccion == null ? String.Empty : this.Direccion.ToString(),
							this.CodigoPostal == null ? String.Empty : this.CodigoPostal.ToString(),
							this.Municipio == null ? String.Empty : this.Municipio.ToString(),
							this.Provincia == null ? String.Empty : this.Provincia.ToString(),
							this.IdPais == null ? String.Empty : this.IdPais.ToString(),
							!this.IdVeterinario.HasValue ? String.Empty : this.IdVeterinario.ToString(),
							this.Bloqueado,
							this.MarcaOficial == null ? String.Empty : this.MarcaOficial.ToString(),
							this.Rega == null ? String.Empty : this.Rega.ToString(),
							this.NIF == null ? String.Empty : this.NIF.ToString(),
							Environment.NewLine, 
							this.GetType()
			);
		}
		#endregion
		
		#region ColumnChanging, ColumnChanged, PropertyChanged Events
		/// <summary>
		/// Raises ColumnChanging with no value attached.
		/// </summary>
		public virtual void OnColumnChanging(GPGranjaColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises ColumnChanged with no value attached.
		/// </summary>
		public virtual void OnColumnChanged(GPGranjaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		///     This event fires prior to a change made to a property value.
		/// </summary>
		[field:NonSerialized]
		public event GPGranjaEventHandler ColumnChanging;

		/// <summary>
		///     This event fires after a change made to a property value.
		/// </summary>
		[field:NonSerialized]
		public event GPGranjaEventHandler ColumnChanged;


		/// <summary>
		/// Raised with the column and whatever value is passed; the property setters pass the old
		/// value. While events are suppressed no handler is called.
		/// </summary>
		public virtual void OnColumnChanging(GPGranjaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				GPGranjaEventHandler handler = this.ColumnChanging;
		
				if(handler != null)
				{
					handler(this, new GPGranjaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// After the handlers run, the parent list is notified through OnEntityChanged. When events
		/// are suppressed neither happens, which is how Copy fills a copy silently.
		/// </summary>
		public virtual void OnColumnChanged(GPGranjaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				GPGranjaEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new GPGranjaEventArgs(column, value));
				}

				OnEntityChanged();
			}
		}
		#endregion ColumnChanging, ColumnChanged, PropertyChanged Events
		
		#region Properties
		
		[Browsable(false)]
		public GPGranjaEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so changing its fields alters what
			// IsPropertyChanged, HasDataChanged and CancelChanges compare against or restore.
			get { return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			// Fixed at false for this entity type.
			get { return false; }
		}
			#endregion		
	}
}
