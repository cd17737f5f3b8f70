using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="GPVeterinario"/> implementation.
	/// It exposes all properties for a GPVeterinario, any method that needs to work with a
	///  GPVeterinario can work soley with a GPVeterinarioBase.
	/// Once the Validation rules specified for each property have been added,
	/// the <see cref="AfterAddValidationRules" /> event is fired.
	/// It is important to note that once the Property has been changed, 
	/// the propertyname of the column changed as well as the 
	/// <see cref="Obvobex.Altrix.Model.EntityState" />
	/// becomes EntityState.Changed.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPVeterinarioBase : EntityBase, IGPVeterinario, IEntityId<GPVeterinarioKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		
		/// <summary>	
		/// The data structure representation of this Entity.
		/// </summary>
		private GPVeterinarioEntityData entityData;
		private GPVeterinarioEntityData _originalData;

		/// <summary>
		/// The data structure representation of the Backup for cancel.
		/// </summary>
		GPVeterinarioEntityData backupData = null;

		/// <summary>
		/// Unique string to identify this entity's identity.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Parent entity's collection this instance belongs to.
		/// </summary>
		[NonSerialized]
		private TList<GPVeterinario> parentCollection;

		/// <summary>
		/// The key of this entity.
		/// </summary>
		private GPVeterinarioKey _entityId;

		/// <summary>
		/// Indicates whether an edit transaction is in progress.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// The site of this component.
		/// </summary>
		private ISite _site = null;

		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Constructors		
		/// <summary> 
		/// 	The default constructor
		/// 	Create a new instance of a <see cref="GPVeterinarioBase"/>.
		/// </summary>
		public GPVeterinarioBase()
		{
			// New data starts in the Added state, so a freshly built veterinarian is inserted, not
			// updated, on save.
			this.entityData = new GPVeterinarioEntityData();
			backupData = null;
		}

		/// <summary> 
		/// 	This constructor is provided for the mere reason to allow pre-instantiation of partial objects.
		/// 	Create a new instance of a <see cref="GPVeterinarioBase"/> based from all parameters.
		/// </summary>
		public GPVeterinarioBase(System.Int32 _idVeterinario, System.String _numColegiado, System.String _nombre, System.String _direccion, System.String _municipio, System.String _codigoPostal, System.String _provincia, System.Boolean _desactivado, System.Byte[] _imagenFirma, System.String _rutaFirma, System.Boolean _bloqueado, System.String _cIFDNI, System.String _eMail, System.String _idPais)
		{
			this.entityData = new GPVeterinarioEntityData();
			backupData = null;

			// The values go through the property setters, so change events fire. The state stays
			// Added because only Unchanged is promoted to Changed.
			this.IdVeterinario = _idVeterinario;
			this.NumColegiado = _numColegiado;
			this.Nombre = _nombre;
			this.Direccion = _direccion;
			this.Municipio = _municipio;
			this.CodigoPostal = _codigoPostal;
			this.Provincia = _provincia;
			this.Desactivado = _desactivado;
			this.ImagenFirma = _imagenFirma;
			this.RutaFirma = _rutaFirma;
			this.Bloqueado = _bloqueado;
			this.CIFDNI = _cIFDNI;
			this.EMail = _eMail;
			this.IdPais = _idPais;
		}
		
		/// <summary>
		/// Initializes an instance of a <see cref="GPVeterinario"/> class.
		/// </summary>
		/// <param name="_idVeterinario"></param>
		/// <param name="_numColegiado"></param>
		/// <param name="_nombre"></param>
		/// <param name="_direccion"></param>
		/// <param name="_municipio"></param>
		/// <param name="_codigoPostal"></param>
		/// <param name="_provincia"></param>
		/// <param name="_desactivado"></param>
		/// <param name="_imagenFirma"></param>
		/// <param name="_rutaFirma"></param>
		/// <param name="_bloqueado"></param>
		/// <param name="_cIFDNI"></param>
		/// <param name="_eMail"></param>
		/// <param name="_idPais"></param>
		/// <returns>GPVeterinario</returns>
		public static GPVeterinario CreateGPVeterinario(System.Int32 _idVeterinario, System.String _numColegiado, System.String _nombre, System.String _direccion, System.String _municipio, System.String _codigoPostal, System.String _provincia, System.Boolean _desactivado, System.Byte[] _imagenFirma, System.String _rutaFirma, System.Boolean _bloqueado, System.String _cIFDNI, System.String _eMail, System.String _idPais)
		{
			// The new instance starts as Added and the setters leave that state alone, so the
			// result is always a new, unsaved entity.
			GPVeterinario newGPVeterinario = new GPVeterinario();
			newGPVeterinario.IdVeterinario = _idVeterinario;
			newGPVeterinario.NumColegiado = _numColegiado;
			newGPVeterinario.Nombre = _nombre;
			newGPVeterinario.Direccion = _direccion;
			newGPVeterinario.Municipio = _municipio;
			newGPVeterinario.CodigoPostal = _codigoPostal;
			newGPVeterinario.Provincia = _provincia;
			newGPVeterinario.Desactivado = _desactivado;
			newGPVeterinario.ImagenFirma = _imagenFirma;
			newGPVeterinario.RutaFirma = _rutaFirma;
			newGPVeterinario.Bloqueado = _bloqueado;
			newGPVeterinario.CIFDNI = _cIFDNI;
			newGPVeterinario.EMail = _eMail;
			newGPVeterinario.IdPais = _idPais;
			return newGPVeterinario;
		}

		#endregion Constructors
		
		#region Properties
			
		/// <summary>
		///		Property for <see cref="IdVeterinario"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 IdVeterinario
		{
			get { return entityData.IdVeterinario; }
			set
			{
				// Setting the same value again raises no events and leaves the state alone. For
				// ImagenFirma the == test compares array references, so an equal but distinct
				// array still counts as a change.
				if (entityData.IdVeterinario == value)
					return;

				// ColumnChanging gets the old value and ColumnChanged gets the new one, so
				// handlers can see both sides of the change.
				OnColumnChanging(GPVeterinarioColumn.IdVeterinario, entityData.IdVeterinario);				
				entityData.IdVeterinario = value;
				// The key object is kept in step with the id, so EntityId always reflects the
				// current IdVeterinario.
				this.EntityId.IdVeterinario = value;
				// Only Unchanged is promoted. Added and other states are kept, so a new row is
				// still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.IdVeterinario, entityData.IdVeterinario);
				OnPropertyChanged("IdVeterinario");
			}
		}
		
		/// <summary>
		///		Property for original value of the <see cref="IdVeterinario"/> property	
		///	</summary>	
		[Browsable(false)]	
		public virtual System.Int32 OriginalIdVeterinario
		{
			// The original id is stored apart from IdVeterinario, so the row can still be found by
			// its stored key after the id is edited.
			get { return entityData.OriginalIdVeterinario; }

			set { entityData.OriginalIdVeterinario = value; }
		}

		/// <summary>
		///		Property for <see cref="NumColegiado"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String NumColegiado
		{
			get { return entityData.NumColegiado; }
			set
			{
				if (entityData.NumColegiado == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.NumColegiado, entityData.NumColegiado);				
				entityData.NumColegiado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.NumColegiado, entityData.NumColegiado);
				OnPropertyChanged("NumColegiado");
			}
		}
		
		/// <summary>
		///		Property for <see cref="Nombre"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String Nombre
		{
			get { return entityData.Nombre; }
			set
			{
				if (entityData.Nombre == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.Nombre, entityData.Nombre);				
				entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		
		/// <summary>
		///		Property for <see cref="Direccion"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String Direccion
		{
			get { return entityData.Direccion; }
			set
			{
				if (entityData.Direccion == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.Direccion, entityData.Direccion);				
				entityData.Direccion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}
		
		/// <summary>
		///		Property for <see cref="Municipio"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String Municipio
		{
			get { return entityData.Municipio; }
			set
			{
				if (entityData.Municipio == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.Municipio, entityData.Municipio);				
				entityData.Municipio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		
		/// <summary>
		///		Property for <see cref="CodigoPostal"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String CodigoPostal
		{
			get { return entityData.CodigoPostal; }
			set
			{
				if (entityData.CodigoPostal == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.CodigoPostal, entityData.CodigoPostal);				
				entityData.CodigoPostal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.CodigoPostal, entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}
		
		/// <summary>
		///		Property for <see cref="Provincia"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String Provincia
		{
			get { return entityData.Provincia; }
			set
			{
				if (entityData.Provincia == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.Provincia, entityData.Provincia);				
				entityData.Provincia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		
		/// <summary>
		///		Property for <see cref="Desactivado"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Boolean Desactivado
		{
			get { return entityData.Desactivado; }
			set
			{
				if (entityData.Desactivado == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.Desactivado, entityData.Desactivado);				
				entityData.Desactivado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.Desactivado, entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}
		
		/// <summary>
		///		Property for <see cref="ImagenFirma"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Byte[] ImagenFirma
		{
			get { return entityData.ImagenFirma; }
			set
			{
				if (entityData.ImagenFirma == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.ImagenFirma, entityData.ImagenFirma);				
				entityData.ImagenFirma = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.ImagenFirma, entityData.ImagenFirma);
				OnPropertyChanged("ImagenFirma");
			}
		}
		
		/// <summary>
		///		Property for <see cref="RutaFirma"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String RutaFirma
		{
			get { return entityData.RutaFirma; }
			set
			{
				if (entityData.RutaFirma == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.RutaFirma, entityData.RutaFirma);				
				entityData.RutaFirma = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.RutaFirma, entityData.RutaFirma);
				OnPropertyChanged("RutaFirma");
			}
		}
		
		/// <summary>
		///		Property for <see cref="Bloqueado"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Boolean Bloqueado
		{
			get { return entityData.Bloqueado; }
			set
			{
				if (entityData.Bloqueado == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.Bloqueado, entityData.Bloqueado);				
				entityData.Bloqueado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		
		/// <summary>
		///		Property for <see cref="CIFDNI"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String CIFDNI
		{
			get { return entityData.CIFDNI; }
			set
			{
				if (entityData.CIFDNI == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.CIFDNI, entityData.CIFDNI);				
				entityData.CIFDNI = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.CIFDNI, entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");
			}
		}
		
		/// <summary>
		///		Property for <see cref="EMail"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String EMail
		{
			get { return entityData.EMail; }
			set
			{
				if (entityData.EMail == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.EMail, entityData.EMail);				
				entityData.EMail = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.EMail, entityData.EMail);
				OnPropertyChanged("EMail");
			}
		}
		
		/// <summary>
		///		Property for <see cref="IdPais"/> Member
		///	</summary>		
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdPais
		{
			get { return entityData.IdPais; }
			set
			{
				if (entityData.IdPais == value)
					return;

				OnColumnChanging(GPVeterinarioColumn.IdPais, entityData.IdPais);				
				entityData.IdPais = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
									
				OnColumnChanged(GPVeterinarioColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}		
		
		/// <summary>
		///		Property for collection of GPReceta objects
		///		that are related to this object through a relationship between 
		///		GPReceta.IdVeterinario and GPVeterinario.IdVeterinario
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<GPReceta> GPRecetaCollection
		{
			get { return entityData.GPRecetaCollection; }
			set { entityData.GPRecetaCollection = value; }
		}
		
		/// <summary>
		///		Property for collection of GPGranja objects
		///		that are related to this object through a relationship between 
		///		GPGranja.IdVeterinario and GPVeterinario.IdVeterinario
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<GPGranja> GPGranjaCollection
		{
			get { return entityData.GPGranjaCollection; }
			set { entityData.GPGranjaCollection = value; }
		}
		#endregion Properties	
		
		#region Validation
		
		/// <summary>
		/// Assigns validation rules to this object based on model definition.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The lengths match the column widths. NumColegiado, Nombre and Direccion must not be
			// null; NumColegiado is at most 25 characters, Nombre 75 and Direccion 200. The other
			// strings may be null but have their own limits, down to 3 characters for IdPais.
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("NumColegiado", "Num Colegiado"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("NumColegiado", "Num Colegiado", 25));
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("Nombre", "Nombre"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("Direccion", "Direccion"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("RutaFirma", "Ruta Firma", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));

			// The handler is copied to a local so that an unsubscribe between the null test and
			// the call cannot leave a null delegate.
			EntityEventHandler handler = AfterAddValidationRules;
			if (handler != null)
			{
				handler(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
		#region Table Meta Data
		/// <summary>
		///		The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "GPVeterinario"; }
		}
		
		/// <summary>
		///		The name of the underlying database table's columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The names follow the same order as the constructor parameters and the fields of
				// the data class.
				return new string[] {"IdVeterinario", "NumColegiado", "Nombre", "Direccion", "Municipio", "CodigoPostal", "Provincia", "Desactivado", "ImagenFirma", "RutaFirma", "Bloqueado", "CIFDNI", "EMail", "IdPais"};
			}
		}
		#endregion
		
		#region Custom Property(ies)
		#endregion

		#region IBindingList / IEditableObject
		/// <summary>
		/// Cancels Add New Transaction for IBindingList
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Occurs when the current Add New Transaction is Cancelled
		/// </summary>
		public void OnCancelAddNew() 
		{
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local for the same null-race reason as above. Nothing
				// is raised while entity events are suppressed.
				CancelAddNewEventHandler handler = CancelAddNew; 
				if(handler != null) 
				{
					handler(this, EventArgs.Empty);
				} 
			}
		}
		
		void IEditableObject.BeginEdit() 
		{ 
			// Only the first BeginEdit takes a snapshot. Nested calls keep the earlier backup, so
			// CancelEdit returns to the state from before the first call.
			if (!inTxn) 
			{ 
				backupData = entityData.Clone() as GPVeterinarioEntityData; 
				inTxn = true; 
			} 
		} 

		void IEditableObject.CancelEdit() 
		{ 
			if (inTxn) 
			{ 
				// This restores the snapshot taken by BeginEdit. A row that binding had just added
				// is also taken out of its parent collection, which undoes the add-new.
				entityData = backupData; 
				backupData = null; 
				inTxn = false; 
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((GPVeterinario) this);
				}
			} 
		} 
		
		void IEditableObject.EndEdit() 
		{ 
			if (inTxn) 
			{ 
				backupData = null; 
				if(this.IsDirty)
				{
					// A row added through binding becomes Added once it holds data. An existing
					// row moves from Unchanged to Changed.
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// The new-row flag is cleared even when nothing was typed in, so a later
				// CancelEdit will not remove the row from its collection.
				this.bindingIsNew = false;
				inTxn = false; 
			}
		} 

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection{
			get {
				return parentCollection;
			}
			set {
				// Any object that is not a TList<GPVeterinario> is stored as null, which turns off
				// change notification to a parent.
				this.parentCollection = value as TList<GPVeterinario>;
			}
		}

		/// <summary>
		/// EntityChanged Method.  Notifies The Parent Collection
		/// </summary>
		void OnEntityChanged()
		{
			if(!SuppressEntityEvents)
			{
				// The parent is not told about changes while an edit is open. It hears only of
				// changes made outside BeginEdit and EndEdit.
				if(!this.inTxn)
				{
					if(this.parentCollection != null)
					{
						this.parentCollection.EntityChanged(this as GPVeterinario);
					}
				}
			}
		}
		#endregion


		#region Data Properties

		/// <summary>
		/// 	Copies this instance.
		/// </summary>
		/// <returns>GPVeterinario Instance</returns>
		/// <remarks>See <see cref="DeepCopy() "/> for full object Graph copy.</remarks>
        protected virtual GPVeterinario Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// Each top-level copy gets its own map of copies already made.
				existingCopies = new Hashtable();
			}

            GPVeterinario copy = new GPVeterinario();
			
			// This entity is registered before its collections are copied, so children that point
			// back to it reuse this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are muted so the copy notifies no one while its fields are filled.
			copy.SuppressEntityEvents = true;
			copy.IdVeterinario = this.IdVeterinario;
			// The original id is copied directly; the setter for IdVeterinario does not touch it.
			copy.OriginalIdVeterinario = this.OriginalIdVeterinario;
			copy.NumColegiado = this.NumColegiado;
			copy.Nombre = this.Nombre;
			copy.Direccion = this.Direccion;
			copy.Municipio = this.Municipio;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Provincia = this.Provincia;
			copy.Desactivado = this.Desactivado;
			// The signature image array is shared with the source, not duplicated.
			copy.ImagenFirma = this.ImagenFirma;
			copy.RutaFirma = this.RutaFirma;
			copy.Bloqueado = this.Bloqueado;
			copy.CIFDNI = this.CIFDNI;
			copy.EMail = this.EMail;
			copy.IdPais = this.IdPais;
			foreach (DictionaryEntry entry in CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
		
			copy.GPRecetaCollection = (TList<GPReceta>) GPVeterinarioBase.MakeCopyOf(this.GPRecetaCollection, existingCopies);
			copy.GPGranjaCollection = (TList<GPGranja>) GPVeterinarioBase.MakeCopyOf(this.GPGranjaCollection, existingCopies);
			// The state is copied last, so it matches the source no matter what the setters did to
			// it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}


		/// <summary>
		/// 	Copies this instance.
		/// </summary>
		/// <returns>GPVeterinario Instance</returns>
		/// <remarks>See <see cref="DeepCopy() "/> for full object Graph copy.</remarks>
        public virtual GPVeterinario Copy()
		{
			// Passing null makes Copy start a fresh map of existing copies.
			return this.Copy(null);
		}


		#region ICloneableEx Members
		
		/// <summary>
		/// 	Copies this instance.
		/// </summary>
		/// <returns>GPVeterinario Instance</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Copies this instance, reusing the copies already made.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		#endregion
		
		#region MakeCopyOf methods	
		/// <summary>
		///		This Method assigns an entity Array ( Type[] ) to another Array	( Type[] )
		///		If Not Null
		/// </summary>
		/// <param name="x">The Source Array</param>
		/// <returns>The Cloned Array ( Type[] )</returns>
		/// <remarks>The Items for this Array must implement IClonable AND have a Copy() method!</remarks>
		public static object MakeCopyOf(object x)
		{
            // Null gives null. Anything that is not ICloneable throws NotSupportedException.
            if (x == null) 
				return null;
            else if (x is ICloneable)
            {     
                return ((ICloneable)x).Clone();
            }
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

		/// <summary>
		/// MakeCopyOf Method for Deep Cloning
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so that the shared map of copies reaches nested objects.
			// Plain ICloneable cannot pass the map on.
			if (x == null) 
				return null;
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			
		}
		#endregion MakeCopyOf methods

		/// <summary>
		/// Returns a DeepCopy of this GPVeterinario Instance including all Children
		/// Use Copy() for shallow copy.
		/// </summary>
		/// <returns>GPVeterinario GPVeterinario</returns>
		public virtual GPVeterinario DeepCopy()
		{
			// This copies the whole object graph through EntityHelper, unlike Copy, which works
			// field by field.
			return EntityHelper.Clone<GPVeterinario>(this as GPVeterinario);
		}


		#endregion Data Properties
			
		#region Methods

		/// <summary>
		/// Cancel Changes that were made to the Entity
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is cancelled before the data is replaced, so its backup cannot
			// overwrite the restored values later.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			// With a snapshot from AcceptChanges, the data goes back to that snapshot. Without
			// one, it falls back to empty data in the Added state.
			if (this._originalData != null)
			{
				// A clone is used so that later edits cannot alter the stored snapshot.
				this.entityData = this._originalData.Clone() as GPVeterinarioEntityData;
			}
			else
			{
				this.entityData = new GPVeterinarioEntityData();
			}
		}
		
		/// <summary>
		/// Accepts changes made to the Entity
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is taken after the base call, so it records the state that the base
			// accept leaves behind.
			this._originalData = this.entityData.Clone() as GPVeterinarioEntityData;
		}

		/// <summary>
		/// Determines if a property has changed from the database value.
		/// </summary>
		/// <param name="column"></param>
		/// <returns>
		/// 	<c>true</c> if changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(GPVeterinarioColumn column)
		{
			// Each column is compared against the snapshot from AcceptChanges. Columns not listed
			// report no change.
			if (this._originalData == null)
				return true;
			switch (column)
				{
					case GPVeterinarioColumn.IdVeterinario:
						// Before the first AcceptChanges _originalData is null and the entity
						// counts as changed.
						return this.entityData.IdVeterinario != this._originalData.IdVeterinario;
					case GPVeterinarioColumn.NumColegiado:
						return this.entityData.NumColegiado != this._originalData.NumColegiado;
					case GPVeterinarioColumn.Nombre:
						return this.entityData.Nombre != this._originalData.Nombre;
					case GPVeterinarioColumn.Direccion:
						return this.entityData.Direccion != this._originalData.Direccion;
					case GPVeterinarioColumn.Municipio:
						return this.entityData.Municipio != this._originalData.Municipio;
					case GPVeterinarioColumn.CodigoPostal:
						return this.entityData.CodigoPostal != this._originalData.CodigoPostal;
					case GPVeterinarioColumn.Provincia:
						return this.entityData.Provincia != this._originalData.Provincia;
					case GPVeterinarioColumn.Desactivado:
						return this.entityData.Desactivado != this._originalData.Desactivado;
					case GPVeterinarioColumn.ImagenFirma:
						return this.entityData.ImagenFirma != this._originalData.ImagenFirma;
					case GPVeterinarioColumn.RutaFirma:
						return this.entityData.RutaFirma != this._originalData.RutaFirma;
					case GPVeterinarioColumn.Bloqueado:
						return this.entityData.Bloqueado != this._originalData.Bloqueado;
					case GPVeterinarioColumn.CIFDNI:
						return this.entityData.CIFDNI != this._originalData.CIFDNI;
					case GPVeterinarioColumn.EMail:
						return this.entityData.EMail != this._originalData.EMail;
					case GPVeterinarioColumn.IdPais:
						return this.entityData.IdPais != this._originalData.IdPais;
				}
			return false;
		}
		
		/// <summary>
		/// Determines whether data fields in this instance has changed from the database value
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if data fields in this instance has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged() 
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;
			// The || short-circuits, so once a difference is found the remaining fields are not
			// compared.
			retVal = retVal || this.entityData.IdVeterinario != this._originalData.IdVeterinario;
			retVal = retVal || this.entityData.NumColegiado != this._originalData.NumColegiado;
			retVal = retVal || this.entityData.Nombre != this._originalData.Nombre;
			retVal = retVal || this.entityData.Direccion != this._originalData.Direccion;
			retVal = retVal || this.entityData.Municipio != this._originalData.Municipio;
			retVal = retVal || this.entityData.CodigoPostal != this._originalData.CodigoPostal;
			retVal = retVal || this.entityData.Provincia != this._originalData.Provincia;
			retVal = retVal || this.entityData.Desactivado != this._originalData.Desactivado;
			// The array test compares references, not contents.
			retVal = retVal || this.entityData.ImagenFirma != this._originalData.ImagenFirma;
			retVal = retVal || this.entityData.RutaFirma != this._originalData.RutaFirma;
			retVal = retVal || this.entityData.Bloqueado != this._originalData.Bloqueado;
			retVal = retVal || this.entityData.CIFDNI != this._originalData.CIFDNI;
			retVal = retVal || this.entityData.EMail != this._originalData.EMail;
			retVal = retVal || this.entityData.IdPais != this._originalData.IdPais;
			return retVal;
		}
		
		/// <summary>
		/// Gets the Original Entity prior to changes made.
		/// </summary>
		/// <returns>
		/// Entity Reference to the Original Entity
		/// </returns>		
		public GPVeterinario GetOriginalEntity()
		{
            // The original entity is rebuilt through the factory, so it is always in the Added
            // state whatever this entity's state is.
            if (this._originalData != null)
                return GPVeterinario.CreateGPVeterinario(this._originalData.IdVeterinario, this._originalData.NumColegiado, this._originalData.Nombre, this._originalData.Direccion, this._originalData.Municipio, this._originalData.CodigoPostal, this._originalData.Provincia, this._originalData.Desactivado, this._originalData.ImagenFirma, this._originalData.RutaFirma, this._originalData.Bloqueado, this._originalData.CIFDNI, this._originalData.EMail, this._originalData.IdPais);
            // Without a snapshot, the "original" is just a copy of the current values.
            return (GPVeterinario) this.Clone();
		}
		
		#region IComparable Members

		/// <summary>
		/// Compares the values of this instance with another GPVeterinarioBase.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>
		///     <see langword="true" /> if the objects have the same values; otherwise false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPVeterinarioBase)
				return GPVeterinarioBase.ValueEquals(this, (GPVeterinarioBase)Object1);
			return false;
		}
		
		/// <summary>
		/// Returns a hash code built from the values of this instance.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// The fields are combined with XOR. Nullable fields hash as the empty string when
			// null, so null and "" give the same hash.
			return this.IdVeterinario.GetHashCode()^ 
				(this.NumColegiado == null ? String.Empty : this.NumColegiado.ToString()).GetHashCode()^ 
				(this.Nombre == null ? String.Empty : this.Nombre.ToString()).GetHashCode()^ 
				(this.Direccion == null ? String.Empty : this.Direccion.ToString()).GetHashCode()^ 
				(this.Municipio == null ? String.Empty : this.Municipio.ToString()).GetHashCode()^ 
				(this.CodigoPostal == null ? String.Empty : this.CodigoPostal.ToString()).GetHashCode()^ 
				(this.Provincia == null ? String.Empty : this.Provincia.ToString()).GetHashCode()^ 
				this.Desactivado.GetHashCode()^ 
				(this.ImagenFirma == null ? String.Empty : this.ImagenFirma.ToString()).GetHashCode()^ 
				(this.RutaFirma == null ? String.Empty : this.RutaFirma.ToString()).GetHashCode()^ 
				this.Bloqueado.GetHashCode()^ 
				(this.CIFDNI == null ? String.Empty : this.CIFDNI.ToString()).GetHashCode()^ 
				(this.EMail == null ? String.Empty : this.EMail.ToString()).GetHashCode()^ 
				(this.IdPais == null ? String.Empty : this.IdPais.ToString()).GetHashCode();
		}

		/// <summary>
		/// This method forces a value comparison of two objects of type GPVeterinario
		///  all values are compared with the exception of the collections within
		///  the entity being compared.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>
		///		<see langword="true" /> if the objects have the same values; otherwise, <see langword="false" />.
		///	</returns>
		public virtual bool Equals(GPVeterinarioBase toObject)
		{
			if (toObject == null)
				return false;
			return GPVeterinarioBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// This method forces a value comparison of two objects of type GPVeterinario
		///  all values are compared with the exception of the collections within
		///  the entity being compared.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>
		///		<see langword="true" /> if the objects have the same values; otherwise, <see langword="false" />.
		///	</returns>
		public static bool ValueEquals(GPVeterinarioBase Object1, GPVeterinarioBase Object2)
		{
			// Two nulls count as equal, and exactly one null counts as unequal.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			if (Object1.IdVeterinario != Object2.IdVeterinario)
				equal = false;
			if (Object1.NumColegiado != Object2.NumColegiado)
				equal = false;
			if (Object1.Nombre != Object2.Nombre)
				equal = false;
			if (Object1.Direccion != Object2.Direccion)
				equal = false;
			// & evaluates both sides; values are compared only when both are non-null. Two nulls
			// leave the result unchanged, and one null makes the objects unequal.
			if (Object1.Municipio != null & Object2.Municipio != null)
			{
				if (Object1.Municipio != Object2.Municipio)
					equal = false;
			}
			else if (Object1.Municipio == null ^ Object2.Municipio == null)
				equal = false;
			if (Object1.CodigoPostal != null & Object2.CodigoPostal != null)
			{
				if (Object1.CodigoPostal != Object2.CodigoPostal)
					equal = false;
			}
			else if (Object1.CodigoPostal == null ^ Object2.CodigoPostal == null)
				equal = false;
			if (Object1.Provincia != null & Object2.Provincia != null)
			{
				if (Object1.Provincia != Object2.Provincia)
					equal = false;
			}
			else if (Object1.Provincia == null ^ Object2.Provincia == null)
				equal = false;
			if (Object1.Desactivado != Object2.Desactivado)
				equal = false;
			// The image arrays are compared by reference, not by content.
			if (Object1.ImagenFirma != null & Object2.ImagenFirma != null)
			{
				if (Object1.ImagenFirma != Object2.ImagenFirma)
					equal = false;
			}
			else if (Object1.ImagenFirma == null ^ Object2.ImagenFirma == null)
				equal = false;
			if (Object1.RutaFirma != null & Object2.RutaFirma != null)
			{
				if (Object1.RutaFirma != Object2.RutaFirma)
					equal = false;
			}
			else if (Object1.RutaFirma == null ^ Object2.RutaFirma == null)
				equal = false;
			if (Object1.Bloqueado != Object2.Bloqueado)
				equal = false;
			if (Object1.CIFDNI != null & Object2.CIFDNI != null)
			{
				if (Object1.CIFDNI != Object2.CIFDNI)
					equal = false;
			}
			else if (Object1.CIFDNI == null ^ Object2.CIFDNI == null)
				equal = false;
			if (Object1.EMail != null & Object2.EMail != null)
			{
				if (Object1.EMail != Object2.EMail)
					equal = false;
			}
			else if (Object1.EMail == null ^ Object2.EMail == null)
				equal = false;
			if (Object1.IdPais != null & Object2.IdPais != null)
			{
				if (Object1.IdPais != Object2.IdPais)
					equal = false;
			}
			else if (Object1.IdPais == null ^ Object2.IdPais == null)
				equal = false;
			return equal;
		}
		#endregion


		#region IComponent Members

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
        public ISite Site
        {
            get { return _site; }
            set
            {
                _site = value;
            }
        }

		[field : NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Disposes this instance.
		/// </summary>
		public virtual void Dispose() 
		{
			// The link to the parent collection is dropped before Disposed fires, so handlers see
			// a detached entity.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		 /// <summary>
		/// On Disposal
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing) 
		{
			// Disposed is raised only on the explicit disposing path.
			if (disposing) 
			{ 
					if (Disposed != null)
					Disposed(this, EventArgs.Empty);				
			}
		}
		#endregion
		
		#endregion Methods
		
		#region IEntityId<GPVeterinarioKey> Members

		[XmlIgnore]
		public virtual GPVeterinarioKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this entity. It always returns a
				// non-null key after that.
				if (this._entityId == null)
				{
					this._entityId = new GPVeterinarioKey(this);
				}
				return this._entityId;
			}
			set
			{
				// An assigned key is rebound to this entity. Null clears the key, and the next
				// read builds a new one.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		

		#endregion
		
		#region IEntity Members
		
		/// <summary>
		/// The <see cref="EntityState" /> of the Entity
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// The state lives in the data object, so swapping entityData on cancel or restore
				// also swaps the state.
				return entityData.EntityState;
			}

			set
			{
				entityData.EntityState = value;
			}
		}

		/// <summary>
		/// Returns a string that uniquely identifies this instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{	
			get {
				// The key is built once from IdVeterinario and cached, so later id changes do not
				// alter it. For example, id 42 gives "GPVeterinario|42".
				if ( null == this.entityTrackingKey )
					this.entityTrackingKey = new StringBuilder("GPVeterinario")
					.Append("|").Append( this.IdVeterinario.ToString() ).ToString();

				return this.entityTrackingKey;
			}
			// Null is ignored, so the cached key cannot be cleared through the setter.
			set { if( null != value ) this.entityTrackingKey = value; }
		}

		#endregion

		#region Object Overrides
		/// <summary>
		/// Returns a string representation of this Instance.
		/// </summary>
		/// <returns>XML Encoded String</returns>
		public override string ToString()
		{
			// Placeholder {15} puts the type name first, and {14} inserts a new line before each
			// field. Null strings print as empty.
			return	string.Format(System.Globalization.CultureInfo.InvariantCulture ,
						"{15}{14}- IdVeterinario: {0}{14}- NumColegiado: {1}{14}- Nombre: {2}{14}- Direccion: {3}{14}- Municipio: {4}{14}- CodigoPostal: {5}{14}- Provincia: {6}{14}- Desactivado: {7}{14}- ImagenFirma: {8}{14}- RutaFirma: {9}{14}- Bloqueado: {10}{14}- CIFDNI: {11}{14}- EMail: {12}{14}- IdPais: {13}{14}" , 
						this.IdVeterinario , 
						this.NumColegiado , 
						this.Nombre , 
						this.Direccion , 
						this.Municipio == null ? String.Empty : this.Municipio.ToString() , 
						this.CodigoPostal == null ? String.Empty : this.CodigoPostal.ToString() , 
						this.Provincia == null ? String.Empty : this.Provincia.ToString() , 
						this.Desactivado , 
						this.ImagenFirma == null ? String.Empty : this.ImagenFirma.ToString() , 
						this.RutaFirma == null ? String.Empty : this.RutaFirma.ToString() , 
						this.Bloqueado , 
						this.CIFDNI == null ? String.Empty : this.CIFDNI.ToString() , 
						this.EMail == null ? String.Empty : this.EMail.ToString() , 
						this.IdPais == null ? String.Empty : this.IdPais.ToString() , 
						System.Environment.NewLine , 
						this.GetType());
		}
		
		#endregion Object Overrides
		
		#region EntityEvents

		/// <summary>
		/// 	An instance of <see cref="GPVeterinarioEventHandler"/> which represents the method(s) to invoke
		/// 	when the event is raised.
		/// </summary>
		/// <remarks>
		/// 	Occurs while the Entity is being changed.
		/// </remarks>
		[field:NonSerialized]
		public event GPVeterinarioEventHandler ColumnChanging;
		
		/// <summary>
		/// 	An instance of <see cref="GPVeterinarioEventHandler"/> which represents the method(s) to invoke
		/// 	when the event is raised.
		/// </summary>
		/// <remarks>
		/// 	Occurs after the Entity has been changed.
		/// </remarks>
		[field:NonSerialized]
		public event GPVeterinarioEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <remarks>
		/// <para>
		/// 	Raises this event before internal changes have been made to the Entity.
		/// </para>
		/// <para>
		/// 	To cancel the changes that have been made to the Entity, call the
		/// 	<see cref="Obvobex.Altrix.Model.EntityBase.CancelChanges()"/> method.
		/// </para>
		/// </remarks>
		public virtual void OnColumnChanging(GPVeterinarioColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <remarks>
		/// 	Raises this event after internal changes have been made to the Entity.
		/// </remarks>
		public virtual void OnColumnChanged(GPVeterinarioColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <remarks>
		/// <para>
		/// 	Raises this event before internal changes have been made to the Entity.
		/// </para>
		/// <para>
		/// 	To cancel the changes that have been made to the Entity, call the
		/// 	<see cref="Obvobex.Altrix.Model.EntityBase.CancelChanges()"/> method.
		/// </para>
		/// </remarks>
		public virtual void OnColumnChanging(GPVeterinarioColumn column, object value)
		{
			// No event is raised, and the parent is not notified, while entity events are
			// suppressed.
			if (!SuppressEntityEvents)
			{
				GPVeterinarioEventHandler handler = ColumnChanging;
				if ( handler != null )
				{
					handler(this, new GPVeterinarioEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <remarks>
		/// 	Raises this event after internal changes have been made to the Entity.
		/// </remarks>
		public virtual void OnColumnChanged(GPVeterinarioColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				GPVeterinarioEventHandler handler = ColumnChanged;
				if ( handler != null )
				{
					handler(this, new GPVeterinarioEventArgs(column, value));
				}
				// fire event for entity changed
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Original Data
		
		/// <summary>
		/// Gets the data as it was last accepted.
		/// </summary>
		[Browsable(false)]
		public GPVeterinarioEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Indicates whether this entity is for internal use only.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#endregion
		
		#region DataStructures

		#region GPVeterinarioEntityData Struct
		
		/// <summary>
		/// This class stores the raw data for the <see cref="GPVeterinario" /> object.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class GPVeterinarioEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary> 
			/// Current Entity State
			///	Added by default.
			/// </summary>
			/// <remarks>You should not modify this value</remarks>
			private EntityState currentEntityState = EntityState.Added; 

			/// <summary>
			/// 
			/// </summary>
			public System.Int32 IdVeterinario;
			
			/// <summary>
			/// 
			/// </summary>
			public System.Int32 OriginalIdVeterinario;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String NumColegiado = string.Empty;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String Nombre = string.Empty;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String Direccion = string.Empty;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String Municipio = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String CodigoPostal = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String Provincia = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.Boolean Desactivado = false;
			
			/// <summary>
			/// 
			/// </summary>
			public System.Byte[] ImagenFirma = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String RutaFirma = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.Boolean Bloqueado = false;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String CIFDNI = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String EMail = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String IdPais = null;

			private TList<GPReceta> _gPRecetaIdVeterinario;
			private TList<GPGranja> _gPGranjaIdVeterinario;
			#endregion		
			
			#region Properties		

			/// <summary>
			/// 	Gets or sets the GPReceta collection.
			/// </summary>
			/// <value>The GPReceta collection.</value>
			public TList<GPReceta> GPRecetaCollection
			{
				get
				{
					// The collection is created on first read, so the getter never returns null.
					if (this._gPRecetaIdVeterinario == null)
					{
						this._gPRecetaIdVeterinario = new TList<GPReceta>();
					}
					return this._gPRecetaIdVeterinario;
				}
				set { this._gPRecetaIdVeterinario = value; }
			}

			/// <summary>
			/// 	Gets or sets the GPGranja collection.
			/// </summary>
			/// <value>The GPGranja collection.</value>
			public TList<GPGranja> GPGranjaCollection
			{
				get
				{
					if (this._gPGranjaIdVeterinario == null)
					{
						this._gPGranjaIdVeterinario = new TList<GPGranja>();
					}
					return this._gPGranjaIdVeterinario;
				}
				set { this._gPGranjaIdVeterinario = value; }
			}
			#endregion

			#region ICloneable Members
		
			/// <summary>
			/// Deep copies this instance.
			/// </summary>
			/// <returns>GPVeterinarioEntityData Instance</returns>
			public object Clone()
			{
				GPVeterinarioEntityData _data = new GPVeterinarioEntityData();

				_data.IdVeterinario = this.IdVeterinario;
				_data.OriginalIdVeterinario = this.OriginalIdVeterinario;
				_data.NumColegiado = this.NumColegiado;
				_data.Nombre = this.Nombre;
				_data.Direccion = this.Direccion;
				_data.Municipio = this.Municipio;
				_data.CodigoPostal = this.CodigoPostal;
				_data.Provincia = this.Provincia;
				_data.Desactivado = this.Desactivado;
				// The signature array is shared with the clone, not duplicated.
				_data.ImagenFirma = this.ImagenFirma;
				_data.RutaFirma = this.RutaFirma;
				_data.Bloqueado = this.Bloqueado;
				_data.CIFDNI = this.CIFDNI;
				_data.EMail = this.EMail;
				_data.IdPais = this.IdPais;

				// The null test reads the backing field, so cloning does not create empty lists on
				// the source through the getter. A collection that was never created stays
				// uncreated in the clone.
				if (this._gPRecetaIdVeterinario != null)
					_data.GPRecetaCollection = (TList<GPReceta>)GPVeterinarioBase.MakeCopyOf(this.GPRecetaCollection);
				if (this._gPGranjaIdVeterinario != null)
					_data.GPGranjaCollection = (TList<GPGranja>)GPVeterinarioBase.MakeCopyOf(this.GPGranjaCollection);
				// The state is copied, so a restored snapshot brings back the state it had when
				// taken.
				_data.EntityState = this.EntityState;
				return _data;
			}

		
			/// <summary>
			/// Deep copies this instance.
			/// </summary>
			/// <param name="existingCopies">The collection of existing copies.</param>
			/// <returns>GPVeterinarioEntityData Instance</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced so that nested clones can still record their copies.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				GPVeterinarioEntityData _data = new GPVeterinarioEntityData();

				_data.IdVeterinario = this.IdVeterinario;
				_data.OriginalIdVeterinario = this.OriginalIdVeterinario;
				_data.NumColegiado = this.NumColegiado;
				_data.Nombre = this.Nombre;
				_data.Direccion = this.Direccion;
				_data.Municipio = this.Municipio;
				_data.CodigoPostal = this.CodigoPostal;
				_data.Provincia = this.Provincia;
				_data.Desactivado = this.Desactivado;
				_data.ImagenFirma = this.ImagenFirma;
				_data.RutaFirma = this.RutaFirma;
				_data.Bloqueado = this.Bloqueado;
				_data.CIFDNI = this.CIFDNI;
				_data.EMail = this.EMail;
				_data.IdPais = this.IdPais;

				// These go through the getters, so empty lists are created on the source and
				// copied into the clone even when none existed.
				_data.GPRecetaCollection = (TList<GPReceta>)GPVeterinarioBase.MakeCopyOf(this.GPRecetaCollection, existingCopies);
				_data.GPGranjaCollection = (TList<GPGranja>)GPVeterinarioBase.MakeCopyOf(this.GPGranjaCollection, existingCopies);
				_data.EntityState = this.EntityState;
				return _data;
			}
			#endregion
            
			#region IEntity Properties
            
            /// <summary>
            /// Gets or sets EntityState of the Entity.
            /// </summary>
            [XmlIgnore]
            [Browsable(false)]
            public Obvobex.Altrix.Model.EntityState EntityState
            {
                get { return this.currentEntityState; }
                set { this.currentEntityState = value; }
            }
		
		    #endregion
		}
		
		
		#endregion GPVeterinarioEntityData Struct
		
		#endregion

		/// <summary>
		/// 	Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
