#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Model.Properties;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="Documento"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class DocumentoBase : EntityBase, Obvobex.Altrix.Model.IDocumento, Obvobex.Altrix.Model.IEntityId<DocumentoKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		
		/// <summary>
		/// Property data storage. Each column in the current table is
		/// represented in the data structure.
		/// </summary>
		private DocumentoEntityData entityData;
		
		/// <summary>
		/// Data structure that holds the original state of the data.
		/// </summary>
		private DocumentoEntityData _originalData;
		
		/// <summary>
		/// Backup data structure, for implementing cancel features
		/// </summary>
		private DocumentoEntityData backupData;
		
		/// <summary>
		/// A string that can be used to uniquely identify an instance of this entity.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Represents the parent composite list which this entity has been added to.
		/// </summary>
		[NonSerialized]
		private TList<Documento> parentCollection;

		/// <summary>
		/// Indicates whether an edit started by BeginEdit is in progress.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// The site of the original typed DataSource control.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		#endregion

		#region Extended Property Variables
		
		/// <summary>
		/// Created on first read of EntityId and kept in step with IdDocumento by its setter.
		/// </summary>
		private DocumentoKey _entityId;
		#endregion

		#region Constructors
		///	<summary>
		///	Default constructor.
		///	Initializes a new instance of the <see cref="DocumentoBase"/> class.
		///	</summary>
		public DocumentoBase()
		{
			this.entityData = new DocumentoEntityData();
		backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="DocumentoBase"/> class.
		/// </summary>
		/// <param name="_fechaRegistro"></param>
		/// <param name="_nombre"></param>
		/// <param name="_mimeType"></param>
		/// <param name="_idUsuario"></param>
		/// <param name="_contenido"></param>
		/// <param name="_idIncidencia"></param>
		/// <param name="_idSeguimientoTarea"></param>
		public DocumentoBase(System.Nullable<System.DateTime> _fechaRegistro, System.String _nombre, System.String _mimeType, System.String _idUsuario, System.Byte[] _contenido, System.Nullable<System.Int64> _idIncidencia, System.Nullable<System.Int32> _idSeguimientoTarea)
		{
			this.entityData = new DocumentoEntityData();
		backupData = null;
		
			this.FechaRegistro = _fechaRegistro;
			this.Nombre = _nombre;
			this.MimeType = _mimeType;
			this.IdUsuario = _idUsuario;
			this.Contenido = _contenido;
			this.IdIncidencia = _idIncidencia;
			this.IdSeguimientoTarea = _idSeguimientoTarea;
		}
		
		#endregion
		
		#region Static Factory methods
		/// <summary>
		/// Method for creating a new instance of the <see cref="Documento"/> class.
		/// </summary>
		/// <param name="_fechaRegistro"></param>
		/// /// <param name="_nombre"></param>
		/// /// <param name="_mimeType"></param>
		/// /// <param name="_idUsuario"></param>
		/// /// <param name="_contenido"></param>
		/// /// <param name="_idIncidencia"></param>
		/// /// <param name="_idSeguimientoTarea"></param>
		public static Documento CreateDocumento(System.Nullable<System.DateTime> _fechaRegistro, System.String _nombre, System.String _mimeType, System.String _idUsuario, System.Byte[] _contenido, System.Nullable<System.Int64> _idIncidencia, System.Nullable<System.Int32> _idSeguimientoTarea)
		{
			Documento newinstance = new Documento();
			newinstance.FechaRegistro = _fechaRegistro;
			newinstance.Nombre = _nombre;
			newinstance.MimeType = _mimeType;
			newinstance.IdUsuario = _idUsuario;
			newinstance.Contenido = _contenido;
			newinstance.IdIncidencia = _idIncidencia;
			newinstance.IdSeguimientoTarea = _idSeguimientoTarea;
		
			return newinstance;
		}

		#endregion Static Factory methods 

		#region Properties
		///<summary>
		/// Holds value of <see cref="Documento.IdDocumento"/> property. 		
		///</summary>	
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.ReadOnly(false)]
		public virtual System.Int32 IdDocumento
		{
			get { return entityData.IdDocumento; }
			set
			{
				// Assigning the current value returns early, so no events are raised and the
				// entity state is not touched.
				if (entityData.IdDocumento == value)
					return;
				
				// The changing event gets the old value and the changed event gets the new one, so
				// handlers can see both sides of the edit.
				this.OnColumnChanging(DocumentoColumn.IdDocumento, this.entityData.IdDocumento);
				this.entityData.IdDocumento = value;
				// The compound key object mirrors IdDocumento, so it stays in step with this
				// setter; reading EntityId here creates the key on first use.
				this.EntityId.IdDocumento = value;
			
				// Only Unchanged moves to Changed; Added or Deleted entities keep their state so a
				// new row is not turned into an update.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				
				this.OnColumnChanged(DocumentoColumn.IdDocumento, this.entityData.IdDocumento);
				
				this.OnPropertyChanged("IdDocumento");
			}
		}
		///<summary>
		/// Holds value of <see cref="Documento.FechaRegistro"/> property. 		
		///</summary>	
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaRegistro
		{
			get { return entityData.FechaRegistro; }
			set
			{
				if (entityData.FechaRegistro == value)
					return;
				
				this.OnColumnChanging(DocumentoColumn.FechaRegistro, this.entityData.FechaRegistro);
				this.entityData.FechaRegistro = value;
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				
				this.OnColumnChanged(DocumentoColumn.FechaRegistro, this.entityData.FechaRegistro);
				
				this.OnPropertyChanged("FechaRegistro");
			}
		}
		///<summary>
		/// Holds value of <see cref="Documento.Nombre"/> property. 		
		///</summary>	
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String Nombre
		{
			get { return entityData.Nombre; }
			set
			{
				if (entityData.Nombre == value)
					return;
				
				this.OnColumnChanging(DocumentoColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value;
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				
				this.OnColumnChanged(DocumentoColumn.Nombre, this.entityData.Nombre);
				
				this.OnPropertyChanged("Nombre");
			}
		}
		///<summary>
		/// Holds value of <see cref="Documento.MimeType"/> property. 		
		///</summary>	
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String MimeType
		{
			get { return entityData.MimeType; }
			set
			{
				if (entityData.MimeType == value)
					return;
				
				this.OnColumnChanging(DocumentoColumn.MimeType, this.entityData.MimeType);
				this.entityData.MimeType = value;
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				
				this.OnColumnChanged(DocumentoColumn.MimeType, this.entityData.MimeType);
				
				this.OnPropertyChanged("MimeType");
			}
		}
		///<summary>
		/// Holds value of <see cref="Documento.IdUsuario"/> property. 		
		///</summary>	
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.String IdUsuario
		{
			get { return entityData.IdUsuario; }
			set
			{
				if (entityData.IdUsuario == value)
					return;
				
				this.OnColumnChanging(DocumentoColumn.IdUsuario, this.entityData.IdUsuario);
				this.entityData.IdUsuario = value;
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				
				this.OnColumnChanged(DocumentoColumn.IdUsuario, this.entityData.IdUsuario);
				
				this.OnPropertyChanged("IdUsuario");
			}
		}
		///<summary>
		/// Holds value of <see cref="Documento.Contenido"/> property. 		
		///</summary>	
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Byte[] Contenido
		{
			get { return entityData.Contenido; }
			set
			{
				// This compares array references, so setting a different array with the same bytes
				// still counts as a change.
				if (entityData.Contenido == value)
					return;
				
				this.OnColumnChanging(DocumentoColumn.Contenido, this.entityData.Contenido);
				this.entityData.Contenido = value;
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				
				this.OnColumnChanged(DocumentoColumn.Contenido, this.entityData.Contenido);
				
				this.OnPropertyChanged("Contenido");
			}
		}
		///<summary>
		/// Holds value of <see cref="Documento.IdIncidencia"/> property. 		
		///</summary>	
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int64> IdIncidencia
		{
			get { return entityData.IdIncidencia; }
			set
			{
				if (entityData.IdIncidencia == value)
					return;
				
				this.OnColumnChanging(DocumentoColumn.IdIncidencia, this.entityData.IdIncidencia);
				this.entityData.IdIncidencia = value;
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				
				this.OnColumnChanged(DocumentoColumn.IdIncidencia, this.entityData.IdIncidencia);
				
				this.OnPropertyChanged("IdIncidencia");
			}
		}
		///<summary>
		/// Holds value of <see cref="Documento.IdSeguimientoTarea"/> property. 		
		///</summary>	
		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual System.Nullable<System.Int32> IdSeguimientoTarea
		{
			get { return entityData.IdSeguimientoTarea; }
			set
			{
				if (entityData.IdSeguimientoTarea == value)
					return;
				
				this.OnColumnChanging(DocumentoColumn.IdSeguimientoTarea, this.entityData.IdSeguimientoTarea);
				this.entityData.IdSeguimientoTarea = value;
			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				
				this.OnColumnChanged(DocumentoColumn.IdSeguimientoTarea, this.entityData.IdSeguimientoTarea);
				
				this.OnPropertyChanged("IdSeguimientoTarea");
			}
		}
		///<summary>
		/// Holds value of <see cref="Documento.IdIncidencia"/>'s Parent property
		/// 
		/// The Entity containing the referenced value.
		///</summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Incidencia IdIncidenciaSource
		{
			get { return entityData.IdIncidenciaSource; }
			set { entityData.IdIncidenciaSource = value; }
		}
		///<summary>
		/// Holds value of <see cref="Documento.IdUsuario"/>'s Parent property
		/// 
		/// The Entity containing the referenced value.
		///</summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Usuarios IdUsuarioSource
		{
			get { return entityData.IdUsuarioSource; }
			set { entityData.IdUsuarioSource = value; }
		}
		///<summary>
		/// Represents the Entity by the SeguimientoTarea.IdDocumento foreign key relationship.
		///</summary>
		[System.ComponentModel.Bindable(false)]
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

		#endregion 

		#region Validation
		/// <summary>
		/// Occurs after the validation rules of an entity of this type have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Adds the validation rules for the current object.
		/// </summary>
		protected override void AddValidationRules()
		{
			//Validate the Nombre property
			this.ValidationRules.AddRule(
				Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 255));
			//Validate the MimeType property
			this.ValidationRules.AddRule(
				Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MimeType", "Mime Type", 255));
			//Validate the IdUsuario property
			this.ValidationRules.AddRule(
				Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			
			// Copying the handler to a local first keeps it from changing between the null check
			// and the call.
			EntityEventHandler handler = AfterAddValidationRules;
			if (handler != null)
			{
				handler(this, new EntityEventArgs(this));
			}
		}
		
		#endregion

		#region Table Meta Data
		
		/// <summary>
		/// Returns the name of the underlying database table represented by this entity.
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override string TableName 
		{
			get { return "Documento"; }
		}
		
		/// <summary>
		/// Returns the list of columns in the database table represented by this entity.  Useful for
		/// automatically INSERT/UPDATE/DELETE putting queries together.
		///
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				return new string[]
				{
					"IdDocumento", "FechaRegistro", "Nombre", "MimeType", "IdUsuario", "Contenido", "IdIncidencia", "IdSeguimientoTarea" };
			}
		}
		#endregion Table Meta Data

		#region IEditableObject Members

		#region CancelAddNew

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Occurs when an Entity is cancelled and removed while it is being added.
		/// </summary>
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion CancelAddNew

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit() //IEditableObject
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls while an edit is open
				// keep the earlier backup, so CancelEdit returns to the state before the first
				// one.
				this.backupData = this.entityData.Clone() as DocumentoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last <see cref="System.ComponentModel.IEditableObject.BeginEdit()">BeginEdit</see> call.
		/// </summary>
		void IEditableObject.CancelEdit() //IEditableObject
		{
			if (inTxn)
			{
				// The live data is swapped for the backup object itself, not a copy, and the
				// backup is then dropped.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through data binding and then cancelled is removed from its parent
				// list, so the add is undone as well as the edits.
				if (this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((Documento)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <see cref="System.ComponentModel.IEditableObject.BeginEdit()">BeginEdit</see> or
		/// <see cref="System.ComponentModel.IBindingList.AddNew()">IBindingList.AddNew</see> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit() //IEditableObject
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// A new binding row that was never changed is not marked Added, though
				// bindingIsNew is still cleared below.
				if(this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// This is cleared even when nothing changed, so a later CancelEdit will not remove
				// this row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
			#endregion
			
		#region Misc
		#region ParentCollection
		///<summary>
		/// The internal private variable for the parent collection class
		/// </summary>
		/// <remarks>
		/// Represents the parent composite list which this entity has been added to.
		/// </remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection;}
		    set {parentCollection = value as Obvobex.Altrix.Model.TList<Documento>;}
		}

		#endregion
		
		#region OnEntityChanged
		/// <summary>
		/// 	Called when the entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// List notifications are held back during a BeginEdit/EndEdit edit and while events
			// are suppressed, so the list is not told about each partial change.
			if(!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Obvobex.Altrix.Model.Documento);
			}
		}
		#endregion
		#endregion


		#region util methods


     
		#region Copy

		/// <summary>
		/// Copies the values of this object to a new object.
		/// </summary>
		/// <returns></returns>
		protected virtual Documento Copy(System.Collections.IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			Documento copy;
			copy = new Documento();
			
			// The copy is registered before related objects are copied, so a cycle that leads back
			// to this entity reuses this copy instead of recursing without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			
			// Events are off while the copy is filled so its setters raise nothing; the state set
			// further down then overwrites whatever the setters produced.
			copy.SuppressEntityEvents = true;
			copy.IdDocumento = this.IdDocumento;
			copy.FechaRegistro = this.FechaRegistro;
			copy.Nombre = this.Nombre;
			copy.MimeType = this.MimeType;
			copy.IdUsuario = this.IdUsuario;
			copy.Contenido = this.Contenido;
			copy.IdIncidencia = this.IdIncidencia;
			copy.IdSeguimientoTarea = this.IdSeguimientoTarea;
			
			// A related object already copied in this pass is reused, so shared references stay
			// shared in the copied graph.
			if(this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
				copy.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Obvobex.Altrix.Model.Incidencia;
			else
				copy.IdIncidenciaSource = MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Obvobex.Altrix.Model.Incidencia;
			if(this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
				copy.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Obvobex.Altrix.Model.Usuarios;
			else
				copy.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;

			foreach(System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// The child list is always copied; reading it on the source creates an empty list if
			// there was none.
			copy.SeguimientoTareaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguimientoTarea>)MakeCopyOf(this.SeguimientoTareaCollection, existingCopies);
			// The source's state is set after all setters, so a copy of an Unchanged entity stays
			// Unchanged instead of Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual Documento Copy() 
		{
			return this.Copy(null);
		}

		#region ICloneable Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone() //ICloneable
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Method called from Clone and Copy methods in collections.
		/// If a copy has already been created for this object then it
		/// returns a reference to the copy, otherwise it copies this
		/// object.
		///
		/// This method is used to clone the current object and any
		/// child objects.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(System.Collections.IDictionary existingCopies) //ICloneableEx
		{
			return Copy(existingCopies);
		}
		
		#endregion ICloneable Members

		#region MakeCopyOf...
		/// <summary>
		/// Creates a copy of the given object by calling its
		/// <see cref="System.ICloneable.Clone"/> method.
		/// Throws a <see cref="NotSupportedException"/> for objects that are not cloneable.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if ( x == null ) 
				return null;
			else if( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Method called from Clone and Copy methods in collections.
		///
		/// This method calls the Clone(IDictionary) method of the object
		/// for <seealso cref="ICloneableEx"/> objects, falling back to just calling 
		/// Clone for <seealso cref="ICloneable"/> objects, and throws a
		/// <see cref="NotSupportedException"/> for objects that are not cloneable.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null ) 
				return null;
			else if( x is Obvobex.Altrix.Model.ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);				
			}
			else if( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		#region DeepCopy
		/// <summary>
		/// Performs a Deep Copy of the object.
		/// </summary>
		/// <returns></returns>
		public virtual Documento DeepCopy()
		{
			return EntityHelper.Clone<Documento>(this as Documento);
		}
		#endregion
		#endregion

		#region Reset
		/// <summary>
		/// Cancel all changes to the object by restoring its original data.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first so its backup is not left behind after
			// the reset.
			IEditableObject ieditableObject = (IEditableObject) this;
			ieditableObject.CancelEdit();
			
			this.entityData = null;
			
			if(_originalData != null)
			{
				// A clone is restored, so later edits do not reach the saved original values.
				this.entityData = _originalData.Clone() as DocumentoEntityData;
			}
			else
			{
				// With no accepted original the entity goes back to an empty record whose state is
				// Added.
				this.entityData = new DocumentoEntityData();
			}
		}

		/// <summary>
		/// Resets this object's changed state
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			// The snapshot is a clone, so later edits to the live data do not show in the
			// original.
			this._originalData = this.entityData.Clone() as DocumentoEntityData;
		}
		#endregion
		
		#region IsPropertyChanged
		
		/// <summary>
		/// Gets a value indicating whether the specified property has changed.
		/// </summary>
		/// <param name="column">The <see cref="DocumentoColumn"/> enumerated value for the specified column.</param>
		/// <returns>True if property has changed, False otherwise.</returns>
		public bool IsPropertyChanged(DocumentoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch( column)
			{
				case DocumentoColumn.IdDocumento:
				{
					// _originalData is only set by AcceptChanges, so an entity that has never
					// been accepted counts as changed.
					return this.entityData.IdDocumento != this._originalData.IdDocumento;
				}
				
				case DocumentoColumn.FechaRegistro:
				{
					return this.entityData.FechaRegistro != this._originalData.FechaRegistro;
				}
				
				case DocumentoColumn.Nombre:
				{
					return this.entityData.Nombre != this._originalData.Nombre;
				}
				
				case DocumentoColumn.MimeType:
				{
					return this.entityData.MimeType != this._originalData.MimeType;
				}
				
				case DocumentoColumn.IdUsuario:
				{
					return this.entityData.IdUsuario != this._originalData.IdUsuario;
				}
				
				case DocumentoColumn.Contenido:
				{
					// Contenido is compared by array reference, so replacing the content with a
					// new array holding the same bytes still counts as a change, and editing bytes
					// inside the same array does not.
					return this.entityData.Contenido != this._originalData.Contenido;
				}
				
				case DocumentoColumn.IdIncidencia:
				{
					return this.entityData.IdIncidencia != this._originalData.IdIncidencia;
				}
				
				case DocumentoColumn.IdSeguimientoTarea:
				{
					return this.entityData.IdSeguimientoTarea != this._originalData.IdSeguimientoTarea;
				}
				
				default:
					return false;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Gets a value indicating whether the current <see cref="Documento"/> has changes;
		/// </summary>
		/// <returns><c>True</c> is value has been changed.</returns>
		public bool HasDataChanged()
        {
			bool result = false;
			if (this._originalData == null)
				return true;

			// Like IsPropertyChanged this counts the entity as changed before the first
			// AcceptChanges; the || short-circuits, so comparison stops at the first differing
			// column.
			result = result || this.entityData.IdDocumento != this._originalData.IdDocumento;
			result = result || this.entityData.FechaRegistro != this._originalData.FechaRegistro;
			result = result || this.entityData.Nombre != this._originalData.Nombre;
			result = result || this.entityData.MimeType != this._originalData.MimeType;
			result = result || this.entityData.IdUsuario != this._originalData.IdUsuario;
			result = result || this.entityData.Contenido != this._originalData.Contenido;
			result = result || this.entityData.IdIncidencia != this._originalData.IdIncidencia;
			result = result || this.entityData.IdSeguimientoTarea != this._originalData.IdSeguimientoTarea;

			return result;
		}

		#region GetOriginalEntity
		/// <summary>
		/// Get the original (unmodified) version of the current object as it was last loaded from the database.
		/// </summary>
		/// <returns>
		/// The original version of the <see cref="Documento"/> object.
		/// </returns>
		/// <remarks>
		/// This method should only be called by the Business Logic Layer (BLL).
		/// </remarks>
		public Documento GetOriginalEntity()
		{
			if (this._originalData != null)
			{
				// The rebuilt entity has no IdDocumento, related objects or children and starts as
				// Added; only the constructor fields are carried over.
				return Obvobex.Altrix.Model.Documento.CreateDocumento(this._originalData.FechaRegistro, this._originalData.Nombre, this._originalData.MimeType, this._originalData.IdUsuario, this._originalData.Contenido, this._originalData.IdIncidencia, this._originalData.IdSeguimientoTarea);
			}
			else
			{
				// With no accepted original, the current values are returned as a copy instead.
				return (Documento)this.Clone();
			}
		}
	
		#endregion
		
		#region Equality implementation
		/// <summary>
		/// Indicates whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>True if equal.</returns>
		public override bool Equals(object Object1)
		{
			// Added null check and equality check to avoid StackOverflow exception when Equals
			// is called and the parameter is null.
			return (Object1 != null && Object1 != DBNull.Value && Object1 is DocumentoBase) ? ValueEquals(this, (DocumentoBase)Object1) : false;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>Returns the object's hashcode.</returns>
		public override int GetHashCode()
		{
			return 
				this.IdDocumento.GetHashCode() ^ 
				((!this.FechaRegistro.HasValue) ? string.Empty : this.FechaRegistro.ToString()).GetHashCode() ^ 
				((this.Nombre == null)  ? string.Empty : this.Nombre.ToString()).GetHashCode() ^ 
				((this.MimeType == null)  ? string.Empty : this.MimeType.ToString()).GetHashCode() ^ 
				((this.IdUsuario == null)  ? string.Empty : this.IdUsuario.ToString()).GetHashCode() ^ 
				((this.Contenido == null)  ? string.Empty : this.Contenido.ToString()).GetHashCode() ^ 
				((!this.IdIncidencia.HasValue) ? string.Empty : this.IdIncidencia.ToString()).GetHashCode() ^ 
				((!this.IdSeguimientoTarea.HasValue) ? string.Empty : this.IdSeguimientoTarea.ToString()).GetHashCode();
		}

		/// <summary>
		/// Indicates whether the current <see cref="Documento"/> is equal to another object of the same type.
		/// </summary>
		/// <param name="toObject">A <see cref="Documento"/> to compare with this instance.</param>
		/// <returns>True if equal.</returns>
		public virtual bool Equals(DocumentoBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}

			return ValueEquals (this, toObject);
		}
		
		/// <summary>
		/// Static function to test equality of all public properties for two objects of the same type.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>True if equal.</returns>
		public static bool ValueEquals (DocumentoBase Object1, DocumentoBase Object2)
		{
			if ((( Object1 == null ) && ( Object2 == null )))
			{
				return true;
			}
			
			// XOR is true when exactly one side is null; both null was handled above, so past this
			// point both objects are non-null.
			if (( Object1 == null ^ Object2 == null ))
			{
				return false;
			}
			
			bool result = true;
			
			if (Object1.IdDocumento != Object2.IdDocumento)
				result = false;
			// Begin Nullable Compare
			if (Object1.FechaRegistro != null && Object2.FechaRegistro != null)
			{
				if (Object1.FechaRegistro != Object2.FechaRegistro)
					result = false;
			}
			else if ((Object1.FechaRegistro == null) ^ (Object2.FechaRegistro == null))
			{
				result = false;
			}
			// End Nullable Compare
			
			if (Object1.Nombre != null && Object2.Nombre != null)
			{
				if (Object1.Nombre != Object2.Nombre)
					result = false;
			}
			else if ((Object1.Nombre == null) ^ (Object2.Nombre == null))
			{
				result = false;
			}
			
			if (Object1.MimeType != null && Object2.MimeType != null)
			{
				if (Object1.MimeType != Object2.MimeType)
					result = false;
			}
			else if ((Object1.MimeType == null) ^ (Object2.MimeType == null))
			{
				result = false;
			}
			
			if (Object1.IdUsuario != null && Object2.IdUsuario != null)
			{
				if (Object1.IdUsuario != Object2.IdUsuario)
					result = false;
			}
			else if ((Object1.IdUsuario == null) ^ (Object2.IdUsuario == null))
			{
				result = false;
			}
			
			if (Object1.Contenido != null && Object2.Contenido != null)
			{
				// Byte arrays compare by reference here, so two documents with identical content
				// bytes but separate arrays are not equal; only the same array instance matches.
				if (Object1.Contenido != Object2.Contenido)
					result = false;
			}
			else if ((Object1.Contenido == null) ^ (Object2.Contenido == null))
			{
				result = false;
			}
			// Begin Nullable Compare
			if (Object1.IdIncidencia != null && Object2.IdIncidencia != null)
			{
				if (Object1.IdIncidencia != Object2.IdIncidencia)
					result = false;
			}
			else if ((Object1.IdIncidencia == null) ^ (Object2.IdIncidencia == null))
			{
				result = false;
			}
			// End Nullable Compare
			// Begin Nullable Compare
			if (Object1.IdSeguimientoTarea != null && Object2.IdSeguimientoTarea != null)
			{
				if (Object1.IdSeguimientoTarea != Object2.IdSeguimientoTarea)
					result = false;
			}
			else if ((Object1.IdSeguimientoTarea == null) ^ (Object2.IdSeguimientoTarea == null))
			{
				result = false;
			}
			// End Nullable Compare
			return result;
		}

		#endregion
		
		#region IComparable Members

		/// <summary>
		/// IComparable CompareTo method.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			// CompareTo always throws, so sorting a list of these entities through the non-generic
			// IComparable path fails at run time rather than ordering anything.
			throw new System.NotImplementedException();
		}
		#endregion
		
		#region IDisposable Members

		/// <summary>Information about the site of the original "Documento" typed DataSource control</summary>
		/// <value>An <see cref="System.ComponentModel.ISite"/> object representing the site of the original "Documento" typed DataSource control</value>
		/// <remarks>This property is used by the designers</remarks>
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>Occurs when this instance is disposed.</summary>
		/// <remarks>This event is not related to database transactions</remarks>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The list link is dropped first so disposing raises no further list notifications.
			parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
/// <summary>
/// Releases the unmanaged resources used by this instance and optionally releases the managed resources.
/// </summary>
/// <param name="disposing">
/// 	<b>true</b> to release both managed and unmanaged resources; 
/// otherwise, <b>false</b> to releases only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.EventHandler handler = Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityKey

		/// <summary>
		/// Specialized /DefaultEntityKey that represents the Compound Key.
		/// </summary>
		[XmlIgnore]
		public virtual DocumentoKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// The key is created on first read and bound to this entity.
					this._entityId = new DocumentoKey(this);			
				}
				return this._entityId;			
			}
			set
			{
				if(value != null)
				{
					// An assigned key is pointed back at this entity so the two stay linked.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
	
		#region EntityState
		/// <summary>
		/// EntityState property
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		#endregion

		#region IEntity Members

		///<summary>
		/// Key to be used when putting this object in a collection.
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("Documento")
	.Append("|").Append( this.IdDocumento.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can be replaced but never
				// cleared back to being rebuilt.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		#region IPropertyChanged Methods

		#region ToString
		
		/// <summary>
		/// Override the ToString() method to display property information as a string.
		/// </summary>
		/// <remarks>
		/// This may be useful for troubleshooting logic in the Business Layer.
		/// </remarks>
		/// <returns>A formatted string containing the <see cref="Documento"/> property information.</returns>
		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture,
								 "{9}" +
            		"{8}- IdDocumento: {0}" +
				"{8}- FechaRegistro: {1}" +
				"{8}- Nombre: {2}" +
				"{8}- MimeType: {3}" +
				"{8}- IdUsuario: {4}" +
				"{8}- Contenido: {5}" +
				"{8}- IdIncidencia: {6}" +
				"{8}- IdSeguimientoTarea: {7}" +
				"{8}",
					this.IdDocumento,
					(this.FechaRegistro == null) ? String.Empty : this.FechaRegistro.ToString(),				 
					(this.Nombre == null)  ? String.Empty : this.Nombre.ToString(),				 
					(this.MimeType == null)  ? String.Empty : this.MimeType.ToString(),				 
					(this.IdUsuario == null)  ? String.Empty : this.IdUsuario.ToString(),				 
					(this.Contenido == null)  ? String.Empty : this.Contenido.ToString(),				 
					(this.IdIncidencia == null) ? String.Empty : this.IdIncidencia.ToString(),				 
					(this.IdSeguimientoTarea == null) ? String.Empty : this.IdSeguimientoTarea.ToString(),System.Environment.NewLine, GetType());
		}
		
		#endregion
		#region OnColumnChanged

		/// <summary>
		/// OnColumnChanging Method
		/// </summary>
		public virtual void OnColumnChanging(DocumentoColumn column)
		{
			this.OnColumnChanging(column, null);
		}

        /// <summary>
		/// OnColumnChanged Method
		/// </summary>
		public virtual void OnColumnChanged(DocumentoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// OnColumnChanging Method
		/// </summary>
		public virtual void OnColumnChanging(DocumentoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				// The null check guards against no handlers; events are skipped entirely while
				// SuppressEntityEvents is set.
				if (ColumnChanging != null)
				{
					ColumnChanging(this, new DocumentoEventArgs(column, value));
				}
			}
		}

        /// <summary>
		/// OnColumnChanged Method
		/// </summary>
		public virtual void OnColumnChanged(DocumentoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				if (ColumnChanged != null)
				{
					ColumnChanged(this, new DocumentoEventArgs(column, value));
				}
				// The list is told about the change only after column handlers have run.
				this.OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		/// Occurs when a value is being changed for the specified column.
		/// </summary>
		[field:NonSerialized()]
		public event DocumentoEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a value has been changed for the specified column.
		/// </summary>
		[field:NonSerialized()]
		public event DocumentoEventHandler ColumnChanged;

		#region EntityData
		/// <summary>
		/// The <see cref="DocumentoEntityData"/> object contains the
		/// extended properties and data.
		/// </summary>
		[Browsable(false)]
		public DocumentoEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		#endregion
		
		#region EntityData Structure
		
		/// <summary>
		/// The data structure representation of the <see cref="Documento"/> type.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class DocumentoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			///	The underlying field for <see cref="DocumentoBase.EntityState"/>.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			/// <summary>
			/// The underlying field for the <see cref="DocumentoBase.IdDocumento"/> property.
			/// </summary>
			public Int32 IdDocumento = (int)0;

			/// <summary>
			/// The underlying field for the <see cref="DocumentoBase.FechaRegistro"/> property.
			/// </summary>
			public DateTime? FechaRegistro = null;

			/// <summary>
			/// The underlying field for the <see cref="DocumentoBase.Nombre"/> property.
			/// </summary>
			public String Nombre = null;

			/// <summary>
			/// The underlying field for the <see cref="DocumentoBase.MimeType"/> property.
			/// </summary>
			public String MimeType = null;

			/// <summary>
			/// The underlying field for the <see cref="DocumentoBase.IdUsuario"/> property.
			/// </summary>
			public String IdUsuario = null;

			/// <summary>
			/// The underlying field for the <see cref="DocumentoBase.Contenido"/> property.
			/// </summary>
			public Byte[] Contenido = null;

			/// <summary>
			/// The underlying field for the <see cref="DocumentoBase.IdIncidencia"/> property.
			/// </summary>
			public Int64? IdIncidencia = null;

			/// <summary>
			/// The underlying field for the <see cref="DocumentoBase.IdSeguimientoTarea"/> property.
			/// </summary>
			public Int32? IdSeguimientoTarea = null;
			
			
	
			private Incidencia _idIncidenciaSource = null;
			
			
			private Usuarios _idUsuarioSource = null;
			
			
			private TList<SeguimientoTarea> _seguimientoTareaIdDocumento;

	

			#region Source Properties
			
			/// <summary>
			/// Provides access to the underlying data for the source IdIncidenciaSource property.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Incidencia IdIncidenciaSource
			{
				get { return this._idIncidenciaSource; }
				set { this._idIncidenciaSource = value; }
			}
			
			/// <summary>
			/// Provides access to the underlying data for the source IdUsuarioSource property.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get { return this._idUsuarioSource; }
				set { this._idUsuarioSource = value; }
			}
			
			#endregion	

			#region Children Properties

			/// <summary>
			/// Provides access to the underlying data for the IdDocumento children property.
			/// </summary>
			public TList<SeguimientoTarea> SeguimientoTareaCollection
			{
				get
				{
					if (this._seguimientoTareaIdDocumento == null)
					{
						// The child list is created on first read, so this getter never returns
						// null.
						this._seguimientoTareaIdDocumento = new TList<SeguimientoTarea>();
					}
					return this._seguimientoTareaIdDocumento;
				}
				set
				{
					this._seguimientoTareaIdDocumento = value;
				}
			}
			#endregion 
	

			#region ICloneable Members

			/// <summary>
			/// Clone method
			/// </summary>
			public object Clone()
			{	
				DocumentoEntityData _tmp = new DocumentoEntityData();

				_tmp.IdDocumento = this.IdDocumento;
				_tmp.FechaRegistro = this.FechaRegistro;
				_tmp.Nombre = this.Nombre;
				_tmp.MimeType = this.MimeType;
				_tmp.IdUsuario = this.IdUsuario;
				// The content array is shared, not duplicated, so the clone and the original point
				// at the same bytes.
				_tmp.Contenido = this.Contenido;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.IdSeguimientoTarea = this.IdSeguimientoTarea;
				if(this.IdIncidenciaSource != null) 
					_tmp.IdIncidenciaSource = DocumentoBase.MakeCopyOf(this.IdIncidenciaSource) as Obvobex.Altrix.Model.Incidencia;
				if(this.IdUsuarioSource != null) 
					_tmp.IdUsuarioSource = DocumentoBase.MakeCopyOf(this.IdUsuarioSource) as Obvobex.Altrix.Model.Usuarios;
				// The private field is tested instead of the property so cloning does not create
				// an empty child list when there is none.
				if(this._seguimientoTareaIdDocumento != null)
					_tmp.SeguimientoTareaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguimientoTarea>)DocumentoBase.MakeCopyOf(this.SeguimientoTareaCollection);				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Clone method that reuses copies already made of related objects.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{	
				if(existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				
				DocumentoEntityData _tmp = new DocumentoEntityData();
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.FechaRegistro = this.FechaRegistro;
				_tmp.Nombre = this.Nombre;
				_tmp.MimeType = this.MimeType;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.Contenido = this.Contenido;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.IdSeguimientoTarea = this.IdSeguimientoTarea;
				
				if(this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
					_tmp.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Obvobex.Altrix.Model.Incidencia;
				else
					_tmp.IdIncidenciaSource = DocumentoBase.MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Obvobex.Altrix.Model.Incidencia;
				if(this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
					_tmp.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Obvobex.Altrix.Model.Usuarios;
				else
					_tmp.IdUsuarioSource = DocumentoBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
				// Unlike the other Clone this always copies the child list, creating an empty one
				// on the source if it was null.
				_tmp.SeguimientoTareaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguimientoTarea>)DocumentoBase.MakeCopyOf(this.SeguimientoTareaCollection, existingCopies);				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion ICloneable Members
			
			/// <summary>
			///	Represents the state of the current entity.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		
		} // End DocumentoEntityData class
		#endregion //End EntityData Structure		//End Struct EntityData
	}	
}
