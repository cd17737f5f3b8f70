using System; 
using System.Data; 
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;  
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Text;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record of the 'NotificacionIncidencia'table.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public abstract class NotificacionIncidenciaBase : EntityBase, INotificacionIncidencia, IEntityId<NotificacionIncidenciaKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
	{	
		#region	Variables
		
		#region NotificacionIncidenciaEntityData class
		/// <summary>
		/// Plain field bag holding one row's values plus its state; the entity swaps whole
		/// instances of it for edit rollback and change tracking.
		/// </summary>
		[Serializable()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class NotificacionIncidenciaEntityData : ICloneable, ICloneableEx
		{
			public long IdNotificacionIncidencia;
			/// <summary>
			/// Keeps the id as first loaded so a changed primary key can still locate the stored
			/// row; nothing in this class updates it.
			/// </summary>
			public long OriginalIdNotificacionIncidencia;
			public long IdIncidencia = 0;
			public System.DateTime FechaAlta = System.DateTime.MinValue;
			public string NotificadoPor = string.Empty;
			public string DescripcionAfectacion = string.Empty;
			public int EstadoEnvio = 0;
			private Incidencia _idIncidenciaSource = null;
			private Usuarios _notificadoPorSource = null;

			#region Foreign Keys
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Incidencia IdIncidenciaSource
			{
				get { return _idIncidenciaSource; }
				set { _idIncidenciaSource = value; }
			}
			
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Usuarios NotificadoPorSource
			{
				get { return _notificadoPorSource; }
				set { _notificadoPorSource = value; }
			}
			
			#endregion Foreign Keys
			#region Virtual properties
			private TList<LineaNotificacionIncidencia> _lineaNotificacionIncidenciaIdNotificacionIncidencia; 
			
			public TList<LineaNotificacionIncidencia> LineaNotificacionIncidenciaCollection
			{
				get
				{
					// Created on first read, so the getter never returns null and a lazily created
					// empty list is indistinguishable from a loaded empty one.
					if (_lineaNotificacionIncidenciaIdNotificacionIncidencia == null)
					{
						_lineaNotificacionIncidenciaIdNotificacionIncidencia = new TList<LineaNotificacionIncidencia>();
					}
					return _lineaNotificacionIncidenciaIdNotificacionIncidencia;
				}				
				set { _lineaNotificacionIncidenciaIdNotificacionIncidencia = value; }
			}
			
			#endregion
			
			#region ICloneable Members

			public object Clone()
			{
				NotificacionIncidenciaBase.NotificacionIncidenciaEntityData copy = new NotificacionIncidenciaBase.NotificacionIncidenciaEntityData();
				copy.IdNotificacionIncidencia = this.IdNotificacionIncidencia;
				copy.OriginalIdNotificacionIncidencia = this.OriginalIdNotificacionIncidencia;
				copy.IdIncidencia = this.IdIncidencia;
				copy.FechaAlta = this.FechaAlta;
				copy.NotificadoPor = this.NotificadoPor;
				copy.DescripcionAfectacion = this.DescripcionAfectacion;
				copy.EstadoEnvio = this.EstadoEnvio;
				copy.IdIncidenciaSource = NotificacionIncidenciaBase.MakeCopyOf(this.IdIncidenciaSource) as Incidencia;
				copy.NotificadoPorSource = NotificacionIncidenciaBase.MakeCopyOf(this.NotificadoPorSource) as Usuarios;
				// Reads the field, not the property, so cloning does not create an empty child
				// list that was never loaded.
				if (this._lineaNotificacionIncidenciaIdNotificacionIncidencia != null)
					copy.LineaNotificacionIncidenciaCollection = (TList<LineaNotificacionIncidencia>) NotificacionIncidenciaBase.MakeCopyOf(this.LineaNotificacionIncidenciaCollection);
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// existingCopies maps each original to its copy so shared or circular references
				// are copied once and reused.
				if (existingCopies == null) existingCopies = new Hashtable();
				NotificacionIncidenciaBase.NotificacionIncidenciaEntityData copy = new NotificacionIncidenciaBase.NotificacionIncidenciaEntityData();
				copy.IdNotificacionIncidencia = this.IdNotificacionIncidencia;
				copy.OriginalIdNotificacionIncidencia = this.OriginalIdNotificacionIncidencia;
				copy.IdIncidencia = this.IdIncidencia;
				copy.FechaAlta = this.FechaAlta;
				copy.NotificadoPor = this.NotificadoPor;
				copy.DescripcionAfectacion = this.DescripcionAfectacion;
				copy.EstadoEnvio = this.EstadoEnvio;
				if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
					copy.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
				else
					copy.IdIncidenciaSource = NotificacionIncidenciaBase.MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Incidencia;
				if (this.NotificadoPorSource != null && existingCopies.Contains(this.NotificadoPorSource))
					copy.NotificadoPorSource = existingCopies[this.NotificadoPorSource] as Usuarios;
				else
					copy.NotificadoPorSource = NotificacionIncidenciaBase.MakeCopyOf(this.NotificadoPorSource, existingCopies) as Usuarios;
				// Unlike Clone(), this goes through the property, so the source list is created if
				// it was null and the copy always has a list.
				copy.LineaNotificacionIncidenciaCollection = (TList<LineaNotificacionIncidencia>) NotificacionIncidenciaBase.MakeCopyOf(this.LineaNotificacionIncidenciaCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// New data starts as Added; a loader is expected to move it to Unchanged.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;	
			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion 
		} // End NotificacionIncidenciaEntityData class
		
		#endregion NotificacionIncidenciaEntityData class
		
		/// <summary>
		/// Live values read and written by the properties.
		/// </summary>
		private NotificacionIncidenciaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until then, and the change checks below then
		/// count the entity as changed.
		/// </summary>
		private NotificacionIncidenciaEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit and restored by CancelEdit; null outside an edit.
		/// </summary>
		private NotificacionIncidencia.NotificacionIncidenciaEntityData backupData;
		
		#region Privates
		private string entityTrackingKey;
		[NonSerialized]
		private TList<NotificacionIncidencia> parentCollection;
		NotificacionIncidenciaKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; suppresses parent collection
		/// notifications meanwhile.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Statics
		/// <summary>
		/// Static, so a handler added here runs for every instance when its rules are built.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		[field: NonSerialized]
		public event NotificacionIncidenciaEventHandler ColumnChanging;
		[field: NonSerialized]
		public event NotificacionIncidenciaEventHandler ColumnChanged;
		#endregion
		
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionIncidencia"/> class.			
		/// </summary>		
		public NotificacionIncidenciaBase()
		{
			entityData = new NotificacionIncidenciaEntityData();
			backupData = null;
		}	
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NotificacionIncidencia"/> class.			
		/// </summary>
public NotificacionIncidenciaBase(long _idNotificacionIncidencia, long _idIncidencia, System.DateTime _fechaAlta, string _notificadoPor, string _descripcionAfectacion, int _estadoEnvio)
		{
			entityData = new NotificacionIncidenciaEntityData();
			backupData = null;

			// Goes through the setters, so column events fire and the key is updated; state stays
			// Added because only Unchanged flips to Changed.
			this.IdNotificacionIncidencia = _idNotificacionIncidencia;
			this.IdIncidencia = _idIncidencia;
			this.FechaAlta = _fechaAlta;
			this.NotificadoPor = _notificadoPor;
			this.DescripcionAfectacion = _descripcionAfectacion;
			this.EstadoEnvio = _estadoEnvio;
		}
 
		/// <summary>
		/// Static create instance method.
		/// </summary>
		public static NotificacionIncidencia CreateNotificacionIncidencia(long _idNotificacionIncidencia, long _idIncidencia, System.DateTime _fechaAlta, string _notificadoPor, string _descripcionAfectacion, int _estadoEnvio)
		{
			NotificacionIncidencia newNotificacionIncidencia = new NotificacionIncidencia();
			newNotificacionIncidencia.IdNotificacionIncidencia = _idNotificacionIncidencia;
			newNotificacionIncidencia.IdIncidencia = _idIncidencia;
			newNotificacionIncidencia.FechaAlta = _fechaAlta;
			newNotificacionIncidencia.NotificadoPor = _notificadoPor;
			newNotificacionIncidencia.DescripcionAfectacion = _descripcionAfectacion;
			newNotificacionIncidencia.EstadoEnvio = _estadoEnvio;

			return newNotificacionIncidencia;
		}
				
		#endregion Constructors
  
		#region Public Properties
		/// <summary>
		///	Gets or sets the IdNotificacionIncidencia property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdNotificacionIncidencia
		{
			get
			{
				return this.entityData.IdNotificacionIncidencia; 
			}
			
			set
			{
				// Setting the same value is a no-op: no events, no state change.
				if (this.entityData.IdNotificacionIncidencia == value) return;

	  			this.OnColumnChanging(NotificacionIncidenciaColumn.IdNotificacionIncidencia, this.entityData.IdNotificacionIncidencia);
				this.entityData.IdNotificacionIncidencia = value;
				// Keeps the cached key in step; reading EntityId here creates the key on first
				// use.
				this.EntityId.IdNotificacionIncidencia = value;	 
				// Only Unchanged becomes Changed, so an Added entity stays Added after edits.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
	  				this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
	  			this.OnColumnChanged(NotificacionIncidenciaColumn.IdNotificacionIncidencia, this.entityData.IdNotificacionIncidencia);
	  			this.OnPropertyChanged("IdNotificacionIncidencia");
			}
		}    
    		
		/// <summary>
		/// Not raised through change events and not marked dirty; it is bookkeeping, not a column
		/// edit.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdNotificacionIncidencia
		{
			get { return this.entityData.OriginalIdNotificacionIncidencia; }
			set { this.entityData.OriginalIdNotificacionIncidencia = value; }
		}
			
		/// <summary>
		///	Gets or sets the IdIncidencia property.
		/// </summary>
		/// <value>This type is bigint.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdIncidencia
		{
			get
			{
				return this.entityData.IdIncidencia; 
			}
			
			set
			{
				if (this.entityData.IdIncidencia == value) return;

	  			this.OnColumnChanging(NotificacionIncidenciaColumn.IdIncidencia, this.entityData.IdIncidencia);
				this.entityData.IdIncidencia = value;
	  			if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
	  				this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
	  			this.OnColumnChanged(NotificacionIncidenciaColumn.IdIncidencia, this.entityData.IdIncidencia);
	  			this.OnPropertyChanged("IdIncidencia");
			}
		}    
	
		/// <summary>
		///	Gets or sets the FechaAlta property.
		/// </summary>
		/// <value>This type is datetime.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaAlta
		{
			get
			{
				return this.entityData.FechaAlta; 
			}
			
			set
			{
				if (this.entityData.FechaAlta == value) return;

	  			this.OnColumnChanging(NotificacionIncidenciaColumn.FechaAlta, this.entityData.FechaAlta);
				this.entityData.FechaAlta = value;
	  			if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
	  				this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
	  			this.OnColumnChanged(NotificacionIncidenciaColumn.FechaAlta, this.entityData.FechaAlta);
	  			this.OnPropertyChanged("FechaAlta");
			}
		}    
	
		/// <summary>
		///	Gets or sets the NotificadoPor property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string NotificadoPor
		{
			get
			{
				return this.entityData.NotificadoPor; 
			}
			
			set
			{
				if (this.entityData.NotificadoPor == value) return;

	  			this.OnColumnChanging(NotificacionIncidenciaColumn.NotificadoPor, this.entityData.NotificadoPor);
				this.entityData.NotificadoPor = value;
	  			if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
	  				this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
	  			this.OnColumnChanged(NotificacionIncidenciaColumn.NotificadoPor, this.entityData.NotificadoPor);
	  			this.OnPropertyChanged("NotificadoPor");
			}
		}    
	
		/// <summary>
		///	Gets or sets the DescripcionAfectacion property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionAfectacion
		{
			get
			{
				return this.entityData.DescripcionAfectacion; 
			}
			
			set
			{
				if (this.entityData.DescripcionAfectacion == value) return;

	  			this.OnColumnChanging(NotificacionIncidenciaColumn.DescripcionAfectacion, this.entityData.DescripcionAfectacion);
				this.entityData.DescripcionAfectacion = value;
	  			if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
	  				this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
	  			this.OnColumnChanged(NotificacionIncidenciaColumn.DescripcionAfectacion, this.entityData.DescripcionAfectacion);
	  			this.OnPropertyChanged("DescripcionAfectacion");
			}
		}    
	
		/// <summary>
		///	Gets or sets the EstadoEnvio property.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoEnvio
		{
			get
			{
				return this.entityData.EstadoEnvio; 
			}
			
			set
			{
				if (this.entityData.EstadoEnvio == value) return;

	  			this.OnColumnChanging(NotificacionIncidenciaColumn.EstadoEnvio, this.entityData.EstadoEnvio);
				this.entityData.EstadoEnvio = value;
	  			if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
	  				this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
	  			this.OnColumnChanged(NotificacionIncidenciaColumn.EstadoEnvio, this.entityData.EstadoEnvio);
	  			this.OnPropertyChanged("EstadoEnvio");
			}
		}    
		#endregion
				
		#region Source Foreign Key Property
	
		/// <summary>
		/// 	Gets or sets the IdIncidenciaSource property.
		///		Represents a foreign key to the Incidencia property.
		/// </summary>
        [System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Incidencia IdIncidenciaSource
		{
			// Setting the related object does not change IdIncidencia or the entity state; the two
			// can drift apart.
			get { return this.entityData.IdIncidenciaSource; }
			set { this.entityData.IdIncidenciaSource = value; }
		}
					
		/// <summary>
		/// 	Gets or sets the NotificadoPorSource property.
		///		Represents a foreign key to the Usuarios property.
		/// </summary>
        [System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios NotificadoPorSource
		{
			get { return this.entityData.NotificadoPorSource; }
			set { this.entityData.NotificadoPorSource = value; }
		}
				
		#endregion
		
		#region Children Collections
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaNotificacionIncidencia> LineaNotificacionIncidenciaCollection
		{
			get	{ return this.entityData.LineaNotificacionIncidenciaCollection; }
			set { this.entityData.LineaNotificacionIncidenciaCollection = value; }
		}
		
		#endregion Children Collections
			
		#region Validation
		
		/// <summary>
		/// Add validation rules which can be applied to properties
		/// </summary>
		protected override void AddValidationRules()
		{
		// Length limits mirror the column sizes: 50 for NotificadoPor, 512 for
		// DescripcionAfectacion.
		this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("NotificadoPor", "Notificado Por"));			
		this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("NotificadoPor", "Notificado Por", 50));			
		this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("DescripcionAfectacion", "Descripcion Afectacion"));			
		this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DescripcionAfectacion", "Descripcion Afectacion", 512));			
					
			// Runs after the built-in rules so subscribers can add or extend rules for this type.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
				
		#endregion
			
		#region misc
		
		/// <summary>
		/// The SQL table name that the object maps to
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "NotificacionIncidencia"; }
		}
   		/// <summary>
		/// The SQL table column names that the object maps to
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Order matches the declared columns; a new array is returned each call so callers
				// cannot alter it.
				return new string[] {
	"IdNotificacionIncidencia"
	,"IdIncidencia"
	,"FechaAlta"
	,"NotificadoPor"
	,"DescripcionAfectacion"
	,"EstadoEnvio"};
			}
		}
		#endregion misc
		
		#region IComponent Event handlers
		
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew; //Event for cancelling the AddNew method.
		
		/// <summary>
		/// Called when cancelling the AddNew method 
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{	
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
   		}
   		
		#endregion
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// push into transaction
			if (!this.inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls from binding keep the
				// earliest one.
				this.backupData = this.entityData.Clone() as NotificacionIncidenciaEntityData;
				this.inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// restore from transaction
				entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added by a binding list and then cancelled is removed from its parent
				// collection.
				if(bindingIsNew)
				{
					if(parentCollection != null) parentCollection.Remove((NotificacionIncidencia) this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				// commit transaction
				this.backupData = null;
				// IsDirty comes from the base class; a new binding row becomes Added, an existing
				// one only moves from Unchanged to Changed.
				if (this.IsDirty)
				{
					if(bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else
		  				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row.
				bindingIsNew = false;
				
				this.inTxn = false;
			}
		}
		#endregion
		
		#region Failover Properties		
		/// <summary>
		/// Reference to the collection that contains this object. 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything other than a TList of this type is stored as null.
			set { parentCollection = value as TList<NotificacionIncidencia>; }
		}
		
        private void OnEntityChanged()
        {
            // No notification while events are suppressed or inside an edit, so the collection
            // sees one change after EndEdit rather than one per field.
            if(!SuppressEntityEvents && !inTxn && parentCollection != null)
            {
                parentCollection.EntityChanged(this as NotificacionIncidencia);
            }
        }
        
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// Deep copy of all nested objects.
		/// </summary>
		protected virtual NotificacionIncidencia Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			NotificacionIncidencia copy = new NotificacionIncidencia();

			// Registered before copying references so a cycle back to this entity gets this copy
			// rather than recursing.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppressed so filling the copy raises no column or collection events; re-enabled at
			// the end.
			copy.SuppressEntityEvents = true;
			copy.IdNotificacionIncidencia = this.IdNotificacionIncidencia;
			copy.OriginalIdNotificacionIncidencia = this.OriginalIdNotificacionIncidencia;
			copy.IdIncidencia = this.IdIncidencia;
			copy.FechaAlta = this.FechaAlta;
			copy.NotificadoPor = this.NotificadoPor;
			copy.DescripcionAfectacion = this.DescripcionAfectacion;
			copy.EstadoEnvio = this.EstadoEnvio;
			if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
				copy.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
			else
				copy.IdIncidenciaSource = MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Incidencia;
			if (this.NotificadoPorSource != null && existingCopies.Contains(this.NotificadoPorSource))
				copy.NotificadoPorSource = existingCopies[this.NotificadoPorSource] as Usuarios;
			else
				copy.NotificadoPorSource = MakeCopyOf(this.NotificadoPorSource, existingCopies) as Usuarios;

			// Custom fields are copied through SetPropertyValue by name.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			copy.LineaNotificacionIncidenciaCollection = (TList<LineaNotificacionIncidencia>)MakeCopyOf(this.LineaNotificacionIncidenciaCollection, existingCopies); 
			// State is copied last because the setters above could have moved it from Unchanged to
			// Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>
		/// A new NotificacionIncidencia object.
		/// </returns>
		public virtual NotificacionIncidencia Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone method. 
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clone method. 
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Copy old Object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Copy old Object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so the existingCopies map is shared; plain ICloneable
			// loses it and may duplicate shared objects.
			if (x == null) return null;
			
			else if (x is ICloneableEx) 
				return ((ICloneableEx)x).Clone(existingCopies);
			
			else if (x is ICloneable) 
				return ((ICloneable)x).Clone();
			
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Current Object makes duplicate of itself
		/// </summary>
		public virtual NotificacionIncidencia DeepCopy()
		{
			return EntityHelper.Clone<NotificacionIncidencia>(this as NotificacionIncidencia);
		}
		#endregion
		
		/// <summary>
		///	Removes all pending changes to the underlying entity, this 
		///	being the original state of the object.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject objectWithEditing = this;
			// Rolls back an open edit first; the result is then thrown away in favour of the
			// accepted snapshot.
			objectWithEditing.CancelEdit();
			this.entityData = null;

			// Without a snapshot the entity is reset to blank values in the Added state, not to
			// what was loaded.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as NotificacionIncidenciaEntityData;
			}
			else
			{
				this.entityData = new NotificacionIncidenciaEntityData();
			}
		}

		/// <summary>
		///	Removes all pending changes to the underlying entity and resets 
		///	change tracking from this point.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits to the live data do not reach it.
			this._originalData = entityData.Clone() as NotificacionIncidenciaEntityData;
		}
		
#region Changed Column(s) Methods

		/// <summary>
		/// Returns true or false depending if the entity has been marked as dirty.
		/// </summary>
		/// <param name="column">The column investigated.</param>
		/// <returns>Retruns a bool depending on property.</returns>
		public bool IsPropertyChanged(NotificacionIncidenciaColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case NotificacionIncidenciaColumn.IdNotificacionIncidencia:
					// Before the first AcceptChanges _originalData is null and the entity
					// counts as changed.
					return this.entityData.IdNotificacionIncidencia != _originalData.IdNotificacionIncidencia;
				case NotificacionIncidenciaColumn.IdIncidencia:
					return this.entityData.IdIncidencia != _originalData.IdIncidencia;
				case NotificacionIncidenciaColumn.FechaAlta:
					return this.entityData.FechaAlta != _originalData.FechaAlta;
				case NotificacionIncidenciaColumn.NotificadoPor:
					return this.entityData.NotificadoPor != _originalData.NotificadoPor;
				case NotificacionIncidenciaColumn.DescripcionAfectacion:
					return this.entityData.DescripcionAfectacion != _originalData.DescripcionAfectacion;
				case NotificacionIncidenciaColumn.EstadoEnvio:
					return this.entityData.EstadoEnvio != _originalData.EstadoEnvio;
				default:
					// Columns not listed report unchanged.
					return false;
			}
		}
		
		/// <summary>
		/// Returns true or false depending if the entity has been marked as dirty.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;

				// As in IsPropertyChanged, before the first AcceptChanges the entity counts
				// as changed.
				result = result || this.entityData.IdNotificacionIncidencia != _originalData.IdNotificacionIncidencia;	
				result = result || this.entityData.IdIncidencia != _originalData.IdIncidencia;	
				result = result || this.entityData.FechaAlta != _originalData.FechaAlta;	
				result = result || this.entityData.NotificadoPor != _originalData.NotificadoPor;	
				result = result || this.entityData.DescripcionAfectacion != _originalData.DescripcionAfectacion;	
				result = result || this.entityData.EstadoEnvio != _originalData.EstadoEnvio;	
			return result;
		}  	
#endregion

		/// <summary>
		/// Gets the original entity. This is from data loaded from the database.
		///	Returns a new entity if the entity is new.
		/// </summary>
		public NotificacionIncidencia GetOriginalEntity()
		{
			// Builds a fresh entity from the snapshot; through the setters its state stays Added.
			// Without a snapshot it returns a deep copy of the current values.
			if(this._originalData != null)
				return CreateNotificacionIncidencia(this._originalData.IdNotificacionIncidencia, this._originalData.IdIncidencia, this._originalData.FechaAlta, this._originalData.NotificadoPor, this._originalData.DescripcionAfectacion, this._originalData.EstadoEnvio);
			else
				return (NotificacionIncidencia) this.Clone();
		}
		
		#region Comparison
		public override bool Equals(object Object1)
		{
			// DBNull counts as not equal so values read from a data row compare safely.
			if (Object1 != null &&
				Object1 != System.DBNull.Value &&
				Object1 is NotificacionIncidenciaBase)
				return ValueEquals(this, (NotificacionIncidenciaBase) Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// Either string contributes zero when null, which the setters accept.
			return this.IdNotificacionIncidencia.GetHashCode() ^ this.IdIncidencia.GetHashCode() ^ this.FechaAlta.GetHashCode() ^ (this.NotificadoPor == null ? 0 : this.NotificadoPor.GetHashCode()) ^ (this.DescripcionAfectacion == null ? 0 : this.DescripcionAfectacion.GetHashCode()) ^ this.EstadoEnvio.GetHashCode() ;
		}		

		/// <summary>
		/// Equals Method
		/// </summary>
		public virtual bool Equals(NotificacionIncidenciaBase toObject)
		{
			if (toObject == null) return false;
			return NotificacionIncidenciaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// ValueEquals Method
		/// </summary>
		public static bool ValueEquals(NotificacionIncidenciaBase Object1, NotificacionIncidenciaBase Object2)
		{
			// Two nulls are equal; one null is not.
			if(Object1 == null && Object2 == null) return true;
			if((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;
			
			bool equal = true;

			// Compares the six column values only; related objects, child lines and state are
			// ignored.
			if(Object1.IdNotificacionIncidencia != Object2.IdNotificacionIncidencia)
				equal = false;
			if(Object1.IdIncidencia != Object2.IdIncidencia)
				equal = false;
			if(Object1.FechaAlta != Object2.FechaAlta)
				equal = false;
			if(Object1.NotificadoPor != Object2.NotificadoPor)
				equal = false;
			if(Object1.DescripcionAfectacion != Object2.DescripcionAfectacion)
				equal = false;
			if(Object1.EstadoEnvio != Object2.EstadoEnvio)
				equal = false;
			return equal;
		}
		#endregion
		
#region ISite Members

		ISite _site = null;
		/// <summary>
		/// Gets or sets the site. 
		/// </summary>
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
#endregion

#region IDisposable Members

		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases the resources used by the component.
		/// </summary>
		public virtual new void Dispose()
		{	
			// Detached first so the collection no longer holds or is notified by this entity.
			parentCollection = null;
			Dispose(true);
            GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the resources used by the component.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposing only raises Disposed; no other resource is released here.
			if (disposing && this.Disposed != null)
				this.Disposed(this, System.EventArgs.Empty);
		}
		
		#endregion
		
#region Identity properties
		/// <summary>
		/// Identity EntityID property.
		/// </summary>		
		[XmlIgnore]		
		public virtual NotificacionIncidenciaKey EntityId
		{
			get
			{
				// Created on first use from the current id; the id setter keeps it current
				// afterwards.
				if (this._entityId == null)
				{
					this._entityId = new NotificacionIncidenciaKey(this); 
				}
				return this._entityId;
			}
			set
			{
				if ( value != null )
				{
					// The assigned key is tied to this entity, so later key id changes write back
					// into it.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		/// <summary>
		/// EntityState property.
		/// </summary>		
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }		
            set { this.entityData.EntityState = value; }
        }
		/// <summary>
		/// Identity TrackingGuid property.
		/// </summary>		
		[XmlIgnore]		
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id at first read, e.g. "NotificacionIncidencia|42"; later id
				// changes do not rebuild it.
				if (null == this.entityTrackingKey)
					this.entityTrackingKey = new StringBuilder("NotificacionIncidencia")
					.Append("|").Append( this.IdNotificacionIncidencia.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{		
				// Null is ignored, so the key cannot be reset to rebuild it.
				if (null != value)
					this.entityTrackingKey = value;
			}
		}
#endregion

		/// <summary>
		/// Generates a comma-delimited string that contains the property name and the reflected property value of 
		/// this NotificacionIncidenciaBase.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Type name and a line per column; placeholder 6 is the newline, 7 the type.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{7}{6}- IdNotificacionIncidencia: {0}{6}- IdIncidencia: {1}{6}- FechaAlta: {2}{6}- NotificadoPor: {3}{6}- DescripcionAfectacion: {4}{6}- EstadoEnvio: {5}{6}",
				this.IdNotificacionIncidencia
				, this.IdIncidencia
				, this.FechaAlta
				, this.NotificadoPor
				, this.DescripcionAfectacion
				, this.EstadoEnvio
				, System.Environment.NewLine
				, this.GetType());
		}   
		
#region Events
 
		/// <summary>
		/// Occurs after a NotificacionIncidencia property value is changing.
		///</summary>
		/// <seealso cref="OnColumnChanging(NotificacionIncidenciaColumn)"/>
		/// <seealso cref="OnColumnChanging(NotificacionIncidenciaColumn, object)"/>
		public virtual void OnColumnChanging(NotificacionIncidenciaColumn column)
		{
		   // Passes a null value; use the two-argument overload to report the old value.
		   OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs after a NotificacionIncidencia property value is changed.
		/// </summary>
		/// <seealso cref="OnColumnChanged(NotificacionIncidenciaColumn)"/>
		/// <seealso cref="OnColumnChanged(NotificacionIncidenciaColumn, object)"/>
		public virtual void OnColumnChanged(NotificacionIncidenciaColumn column)
		{
		   OnColumnChanged(column, null);
		}	

		
		/// <summary>
		/// Occurs after a NotificacionIncidencia property value is changing.
		/// </summary>
		/// <seealso cref="NotificacionIncidenciaColumn"/>
		/// <seealso cref="OnColumnChanged(NotificacionIncidenciaColumn)"/>
		/// <seealso cref="OnColumnChanged(NotificacionIncidenciaColumn, object)"/>		
		public virtual void OnColumnChanging(NotificacionIncidenciaColumn column, object value)
		{		
			if (!SuppressEntityEvents)
			{	
				// Copied to a local so a handler removed on another thread cannot null it between
				// check and call.
				NotificacionIncidenciaEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new NotificacionIncidenciaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Occurs after a NotificacionIncidencia property value is changed.
		/// </summary>
		/// <seealso cref="NotificacionIncidenciaColumn"/>
		/// <seealso cref="OnColumnChanged(NotificacionIncidenciaColumn)"/>
		/// <seealso cref="OnColumnChanged(NotificacionIncidenciaColumn, object)"/>
		public virtual void OnColumnChanged(NotificacionIncidenciaColumn column, object value)
		{		
			if (!SuppressEntityEvents)
			{	
				NotificacionIncidenciaEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new NotificacionIncidenciaEventArgs(column, value));
				}
				// The parent collection is only told after ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}
#endregion
		/// <summary>
		/// Gets NotificacionIncidenciaEntityData from current NotificacionIncidenciaBase object.
		/// </summary>
		[Browsable(false)]
		public NotificacionIncidenciaEntityData OriginalData
		{
			// Null until AcceptChanges has run.
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Returns false.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }	
		}
		
	} // End Class

	#region NotificacionIncidenciaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary> 
	public class NotificacionIncidenciaEventArgs : System.EventArgs
	{
		private NotificacionIncidenciaColumn column;
		private object value;
	
		/// <summary>
		/// Initializes a new instance of the NotificacionIncidenciaEventArgs class.
		/// </summary>
		/// <param name="column">The NotificacionIncidenciaColumn that is associated with the event.</param>	
		public NotificacionIncidenciaEventArgs(NotificacionIncidenciaColumn column)
		{
			this.column = column;
		}
 
		/// <summary>
		/// Initializes a new instance of the NotificacionIncidenciaEventArgs class.
		/// </summary>
		/// <param name="column">The NotificacionIncidenciaColumn that is associated with the event.</param>
		/// <param name="value">An System.Object value associated with the event.</param>
		public NotificacionIncidenciaEventArgs(NotificacionIncidenciaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
 
		/// <summary>
		/// The column associated with the NotificacionIncidenciaColumn event.
		/// </summary>
		public NotificacionIncidenciaColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// The value associated with the NotificacionIncidenciaColumn event.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	} // End NotificacionIncidenciaEventArgs class
	#endregion
	#region NotificacionIncidenciaComparer class
	/// <summary>
	/// Provides a class for comparing one NotificacionIncidencia object to another.
	/// </summary>
	public class NotificacionIncidenciaComparer : System.Collections.Generic.IComparer<NotificacionIncidencia>
	{	
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		private NotificacionIncidenciaColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the NotificacionIncidenciaComparer class.
		/// </summary>
		public NotificacionIncidenciaComparer()
		{
			this.whichComparison = (NotificacionIncidenciaColumn)Enum.GetValues(typeof(NotificacionIncidenciaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the NotificacionIncidenciaComparer class.
		/// </summary>
		/// <param name="column">The NotificacionIncidenciaColumn column to sort on.</param>
		public NotificacionIncidenciaComparer(NotificacionIncidenciaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Overloaded. Compares two NotificacionIncidencia objects
		/// </summary>
		/// <param name="a">A NotificacionIncidencia object</param>
		/// <param name="b">A NotificacionIncidencia object</param>
		/// <returns>Equals or NotEquals</returns>
		public bool Equals(NotificacionIncidencia a, NotificacionIncidencia b)
		{	
			return this.Compare(a, b) == 0;
		}	

		///<summary>
		/// Overloaded.
		/// </summary>
		public int GetHashCode(NotificacionIncidencia entity)
		{ 			
			// Throws NullReferenceException for a null entity.
			return entity.GetHashCode();
		}	

		/// <summary>
		/// Compares two object and returns 
		/// an indication of their relative values.
		/// </summary>
		/// <param name="a">A NotificacionIncidencia object.</param>
		/// <param name="b">A NotificacionIncidencia object.</param>
		/// <returns>A signed number indicating the relative values of a and b.</returns>
		/// <remarks>This method uses EntityPropertyComparer to determine the sort order.</remarks>
		/// <seealso cref="NotificacionIncidenciaColumn"/>
		/// <seealso cref="EntityPropertyComparer"/>
		public int Compare(NotificacionIncidencia a, NotificacionIncidencia b)
		{
		// Sorts by the property whose name matches the column enum member; a new comparer is built
		// on every call.
		EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			
		return comparer.Compare(a, b);
		}
		
		/// <summary>
		///  The NotificacionIncidenciaColumn column to sort on.
		/// </summary>
		public NotificacionIncidenciaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		
	} // End Class	
	#endregion

} // End Namespace
