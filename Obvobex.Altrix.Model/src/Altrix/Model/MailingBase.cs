#region Using Directives
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{	
	///	<summary>
	///		A strong typed entity class that encapsulates 
	/// 	a row of data in the Mailing table.
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class MailingBase 
		: EntityBase,
		Obvobex.Altrix.Model.IMailing,
		IEntityId<MailingKey>,
		System.ComponentModel.IEditableObject,
		ICloneable, ICloneableEx
		{
		#region Variable Declarations
		private MailingEntityData entityData;
		
		private MailingEntityData _originalData;
		
		private MailingEntityData backupData;
		private bool inTxn=false;
		
		private string entityTrackingKey;		
		[NonSerialized]
		private TList<Mailing> parentCollection;
		private MailingKey _entityId;
		
		#endregion Variable Declarations

        #region Events

	
        /// <summary>
        /// Occurs after the validation rules of the MailingBase entity have been added.
        /// For more information on this event please refer to the Mailing entity.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
        
        /// <summary>
		/// Represents the method that will handle the <see cref="Mailing.ColumnChanging"/> event of a <see cref="Mailing"/>.
		/// For more information on this event please refer to the Mailing entity. 
		/// </summary>
		[field:NonSerialized]
        public event MailingEventHandler ColumnChanging;
        
        /// <summary>
        /// Occurs when the value of the designated property of the Mailing object as been successfully changed.
        /// For more information on this event please refer to the Mailing entity.
        /// </summary>
        [field:NonSerialized]
        public event MailingEventHandler ColumnChanged;
		
		#endregion
		#region Constructors
		
		///	<summary>
		///		Initializes a new instance of the <see cref="MailingBase"/> class.
		/// </summary>
		public MailingBase()
		{
    		entityData = new MailingEntityData();
    		backupData = null;
		}
		
		///	<summary>
		///		Initializes a new instance of the <see cref="MailingBase"/> class.
		/// </summary>
		/// <param name="_idMailing"></param>
		/// <param name="_fechaMailing"></param>
		/// <param name="_mailing"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_observacionesMailing"></param>
		/// <param name="_estadoMailing"></param>
		/// <param name="_fechaEnvio"></param>
		/// <param name="_asuntoMail"></param>
		/// <param name="_cuerpoMail"></param>
		/// <param name="_idIdioma"></param>
		/// <param name="_idMotivoMailing"></param>
		/// <param name="_idTipoMailing"></param>
		/// <param name="_idCampanyaComercial"></param>
		public MailingBase(int _idMailing, System.DateTime _fechaMailing, string _mailing, string _descripcion, string _observacionesMailing, int _estadoMailing, System.DateTime? _fechaEnvio, string _asuntoMail, string _cuerpoMail, string _idIdioma, int? _idMotivoMailing, int? _idTipoMailing, string _idCampanyaComercial)
		{
    		// The data object must exist before the property setters run, because every setter
    		// reads and writes entityData.
    		entityData = new MailingEntityData();
    		backupData = null;

			this.IdMailing = _idMailing;
			this.FechaMailing = _fechaMailing;
			this.Mailing = _mailing;
			this.Descripcion = _descripcion;
			this.ObservacionesMailing = _observacionesMailing;
			this.EstadoMailing = _estadoMailing;
			this.FechaEnvio = _fechaEnvio;
			this.AsuntoMail = _asuntoMail;
			this.CuerpoMail = _cuerpoMail;
			this.IdIdioma = _idIdioma;
			this.IdMotivoMailing = _idMotivoMailing;
			this.IdTipoMailing = _idTipoMailing;
			this.IdCampanyaComercial = _idCampanyaComercial;
		}

		/// <summary>
		/// CreateMailing Factory Method
		/// </summary>
		public static Mailing CreateMailing(int _idMailing, System.DateTime _fechaMailing, string _mailing, string _descripcion, string _observacionesMailing, int _estadoMailing, System.DateTime? _fechaEnvio, string _asuntoMail, string _cuerpoMail, string _idIdioma, int? _idMotivoMailing, int? _idTipoMailing, string _idCampanyaComercial)
		{
			// Values go through the public setters, so the new entity leaves Added state only if
			// something else changes it. This is the same path GetOriginalEntity uses.
			Mailing newMailing = new Mailing();
			newMailing.IdMailing = _idMailing;
			newMailing.FechaMailing = _fechaMailing;
			newMailing.Mailing = _mailing;
			newMailing.Descripcion = _descripcion;
			newMailing.ObservacionesMailing = _observacionesMailing;
			newMailing.EstadoMailing = _estadoMailing;
			newMailing.FechaEnvio = _fechaEnvio;
			newMailing.AsuntoMail = _asuntoMail;
			newMailing.CuerpoMail = _cuerpoMail;
			newMailing.IdIdioma = _idIdioma;
			newMailing.IdMotivoMailing = _idMotivoMailing;
			newMailing.IdTipoMailing = _idTipoMailing;
			newMailing.IdCampanyaComercial = _idCampanyaComercial;
			return newMailing;
		}
	
		#endregion Constructors
		
		#region Public Properties
		
		/// <summary>
		///		Entity ID.Usado en los JOINs del web.
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsRequired
		/// </remarks>
		/// <value>This property is not Nullable.</value>
		[Description("Entity ID.Usado en los JOINs del web.")]
		[Bindable(true)]
		public virtual System.Int32 IdMailing
		{
			get
			{
				return entityData.IdMailing;
			}
			
			// Every setter follows the same order. It returns early when the value is unchanged,
			// so no events fire and the state is not set to Changed. Otherwise it raises
			// ColumnChanging with the old value, stores the new one, promotes Unchanged to Changed
			// (Added stays Added), then raises ColumnChanged and PropertyChanged.
			set
			{
				if(entityData.IdMailing == value)
					return;
					
				OnColumnChanging(MailingColumn.IdMailing, entityData.IdMailing);
				entityData.IdMailing = value;
				// The cached key object is kept in step with the primary key column. Reading
				// EntityId here creates the key if it is not yet cached.
				EntityId.IdMailing = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// The value passed is the new value, although the handler's documentation calls it
				// the old column value.
				OnColumnChanged(MailingColumn.IdMailing, entityData.IdMailing);
				OnPropertyChanged("IdMailing");
			}
		}
		
		/// <summary>
		///		Entity OriginalID.
		/// </summary>
		/// <remarks>
		///		BindTable			: False
		///		NullBehavior		: IsRequired
		/// </remarks>
		/// <value>This property is not Nullable.</value>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdMailing
		{
			get
			{
				return entityData.OriginalIdMailing;
			}
			
			// There is no change tracking or event here. This setter is written directly by Copy
			// and by the data layer.
			set
			{
				entityData.OriginalIdMailing = value;
			}
		}
		
		/// <summary>
		///		FechaMailing
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsRequired
		/// </remarks>
		/// <value>This property is not Nullable.</value>
		[Description("The date the invoice was issued to the customer.  ")]
		[Bindable(true)]
		public virtual System.DateTime FechaMailing
		{
			get
			{
				return entityData.FechaMailing;
			}
			
			set
			{
				if(entityData.FechaMailing == value)
					return;
					
				OnColumnChanging(MailingColumn.FechaMailing, entityData.FechaMailing);
				entityData.FechaMailing = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.FechaMailing, entityData.FechaMailing);
				OnPropertyChanged("FechaMailing");
			}
		}
		
		/// <summary>
		///		Mailing
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsRequired
		/// </remarks>
		/// <value>This property is not Nullable.</value>
		/// <value>This property is required.</value>
		[Description("Mailing")]
		[Bindable(true)]
		public virtual System.String Mailing
		{
			get
			{
				return entityData.Mailing;
			}
			
			set
			{
				if(entityData.Mailing == value)
					return;
					
				OnColumnChanging(MailingColumn.Mailing, entityData.Mailing);
				entityData.Mailing = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.Mailing, entityData.Mailing);
				OnPropertyChanged("Mailing");
			}
		}
		
		/// <summary>
		///		Descripcion
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsNullable
		/// </remarks>
		/// <value>This property is Nullable.</value>
		[Description("Descripcion")]
		[Bindable(true)]
		public virtual System.String Descripcion
		{
			get
			{
				return entityData.Descripcion;
			}
			
			set
			{
				if(entityData.Descripcion == value)
					return;
					
				OnColumnChanging(MailingColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		
		/// <summary>
		///		ObservacionesMailing
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsNullable
		/// </remarks>
		/// <value>This property is Nullable.</value>
		[Description("Notes about the invoice. Not displayed pon the invoice form to the customer and is intended as an internal memo.")]
		[Bindable(true)]
		public virtual System.String ObservacionesMailing
		{
			get
			{
				return entityData.ObservacionesMailing;
			}
			
			set
			{
				if(entityData.ObservacionesMailing == value)
					return;
					
				OnColumnChanging(MailingColumn.ObservacionesMailing, entityData.ObservacionesMailing);
				entityData.ObservacionesMailing = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.ObservacionesMailing, entityData.ObservacionesMailing);
				OnPropertyChanged("ObservacionesMailing");
			}
		}
		
		/// <summary>
		///		EstadoMailing
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsRequired
		/// </remarks>
		/// <value>This property is not Nullable.</value>
		[Description("EstadoMailing")]
		[Bindable(true)]
		public virtual System.Int32 EstadoMailing
		{
			get
			{
				return entityData.EstadoMailing;
			}
			
			set
			{
				if(entityData.EstadoMailing == value)
					return;
					
				OnColumnChanging(MailingColumn.EstadoMailing, entityData.EstadoMailing);
				entityData.EstadoMailing = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.EstadoMailing, entityData.EstadoMailing);
				OnPropertyChanged("EstadoMailing");
			}
		}
		
		/// <summary>
		///		FechaEnvio
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsNullable
		/// </remarks>
		/// <value>This property is Nullable.</value>
		[Description("FechaEnvio")]
		[Bindable(true)]
		public virtual System.DateTime? FechaEnvio
		{
			get
			{
				return entityData.FechaEnvio;
			}
			
			set
			{
				if(entityData.FechaEnvio == value)
					return;
					
				OnColumnChanging(MailingColumn.FechaEnvio, entityData.FechaEnvio);
				entityData.FechaEnvio = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.FechaEnvio, entityData.FechaEnvio);
				OnPropertyChanged("FechaEnvio");
			}
		}
		
		/// <summary>
		///		AsuntoMail
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsRequired
		/// </remarks>
		/// <value>This property is not Nullable.</value>
		/// <value>This property is required.</value>
		[Description("AsuntoMail")]
		[Bindable(true)]
		public virtual System.String AsuntoMail
		{
			get
			{
				return entityData.AsuntoMail;
			}
			
			set
			{
				if(entityData.AsuntoMail == value)
					return;
					
				OnColumnChanging(MailingColumn.AsuntoMail, entityData.AsuntoMail);
				entityData.AsuntoMail = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.AsuntoMail, entityData.AsuntoMail);
				OnPropertyChanged("AsuntoMail");
			}
		}
		
		/// <summary>
		///		CuerpoMail
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsRequired
		/// </remarks>
		/// <value>This property is not Nullable.</value>
		/// <value>This property is required.</value>
		[Description("CuerpoMail")]
		[Bindable(true)]
		public virtual System.String CuerpoMail
		{
			get
			{
				return entityData.CuerpoMail;
			}
			
			set
			{
				if(entityData.CuerpoMail == value)
					return;
					
				OnColumnChanging(MailingColumn.CuerpoMail, entityData.CuerpoMail);
				entityData.CuerpoMail = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.CuerpoMail, entityData.CuerpoMail);
				OnPropertyChanged("CuerpoMail");
			}
		}
		
		/// <summary>
		///		ID Idioma.Utilizado en la SP.
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsNullable
		/// </remarks>
		/// <value>This property is Nullable.</value>
		[Description("ID Idioma.Utilizado en la SP.")]
		[Bindable(true)]
		public virtual System.String IdIdioma
		{
			get
			{
				return entityData.IdIdioma;
			}
			
			set
			{
				if(entityData.IdIdioma == value)
					return;
					
				OnColumnChanging(MailingColumn.IdIdioma, entityData.IdIdioma);
				entityData.IdIdioma = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.IdIdioma, entityData.IdIdioma);
				OnPropertyChanged("IdIdioma");
			}
		}
		
		/// <summary>
		///		idMotivoMailing
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsNullable
		/// </remarks>
		/// <value>This property is Nullable.</value>
		[Description("idMotivoMailing")]
		[Bindable(true)]
		public virtual System.Int32? IdMotivoMailing
		{
			get
			{
				return entityData.IdMotivoMailing;
			}
			
			set
			{
				if(entityData.IdMotivoMailing == value)
					return;
					
				OnColumnChanging(MailingColumn.IdMotivoMailing, entityData.IdMotivoMailing);
				entityData.IdMotivoMailing = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.IdMotivoMailing, entityData.IdMotivoMailing);
				OnPropertyChanged("IdMotivoMailing");
			}
		}
		
		/// <summary>
		///		idTipoMailing
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsNullable
		/// </remarks>
		/// <value>This property is Nullable.</value>
		[Description("idTipoMailing")]
		[Bindable(true)]
		public virtual System.Int32? IdTipoMailing
		{
			get
			{
				return entityData.IdTipoMailing;
			}
			
			set
			{
				if(entityData.IdTipoMailing == value)
					return;
					
				OnColumnChanging(MailingColumn.IdTipoMailing, entityData.IdTipoMailing);
				entityData.IdTipoMailing = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.IdTipoMailing, entityData.IdTipoMailing);
				OnPropertyChanged("IdTipoMailing");
			}
		}
		
		/// <summary>
		///		ID de la campanya comercial a la que va asignada
		/// </summary>
		/// <remarks>
		///		BindTable			: True
		///		NullBehavior		: IsNullable
		/// </remarks>
		/// <value>This property is Nullable.</value>
		[Description("ID de la campanya comercial a la que va asignada")]
		[Bindable(true)]
		public virtual System.String IdCampanyaComercial
		{
			get
			{
				return entityData.IdCampanyaComercial;
			}
			
			set
			{
				if(entityData.IdCampanyaComercial == value)
					return;
					
				OnColumnChanging(MailingColumn.IdCampanyaComercial, entityData.IdCampanyaComercial);
				entityData.IdCampanyaComercial = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(MailingColumn.IdCampanyaComercial, entityData.IdCampanyaComercial);
				OnPropertyChanged("IdCampanyaComercial");
			}
		}

		/// <summary>
		///		Holds the reference to the parent <see cref="CampanyaComercial"/> object.
		///		If there is no parent <see cref="CampanyaComercial"/> this property will return Nothing.
		/// </summary>
		/// <value>This property is treated as read only by the property grid even though it has a public accessor.
		/// You CAN change the source object that will cause the aggregation object to be changed, however you can NOT
		/// change the actual source object, use the foreign key properties to change the source, use the source properties
		/// to have the entity refetched or place the cursor over the property and click on the arrow to open and 
		/// navigate the object graph.
		/// </value>
		[XmlIgnoreAttribute]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.CampanyaComercial IdCampanyaComercialSource
		{
			get
			{
				return entityData.IdCampanyaComercialSource;
			}
			set
			{
				entityData.IdCampanyaComercialSource = value;
			}
		}

		/// <summary>
		///		Holds the reference to the parent <see cref="Idiomas"/> object.
		///		If there is no parent <see cref="Idiomas"/> this property will return Nothing.
		/// </summary>
		/// <value>This property is treated as read only by the property grid even though it has a public accessor.
		/// You CAN change the source object that will cause the aggregation object to be changed, however you can NOT
		/// change the actual source object, use the foreign key properties to change the source, use the source properties
		/// to have the entity refetched or place the cursor over the property and click on the arrow to open and 
		/// navigate the object graph.
		/// </value>
		[XmlIgnoreAttribute]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Idiomas IdIdiomaSource
		{
			get
			{
				return entityData.IdIdiomaSource;
			}
			set
			{
				entityData.IdIdiomaSource = value;
			}
		}

		/// <summary>
		///		Holds the reference to the parent <see cref="MotivoMailing"/> object.
		///		If there is no parent <see cref="MotivoMailing"/> this property will return Nothing.
		/// </summary>
		/// <value>This property is treated as read only by the property grid even though it has a public accessor.
		/// You CAN change the source object that will cause the aggregation object to be changed, however you can NOT
		/// change the actual source object, use the foreign key properties to change the source, use the source properties
		/// to have the entity refetched or place the cursor over the property and click on the arrow to open and 
		/// navigate the object graph.
		/// </value>
		[XmlIgnoreAttribute]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.MotivoMailing IdMotivoMailingSource
		{
			get
			{
				return entityData.IdMotivoMailingSource;
			}
			set
			{
				entityData.IdMotivoMailingSource = value;
			}
		}

		/// <summary>
		///		Holds the reference to the parent <see cref="TipoMailing"/> object.
		///		If there is no parent <see cref="TipoMailing"/> this property will return Nothing.
		/// </summary>
		/// <value>This property is treated as read only by the property grid even though it has a public accessor.
		/// You CAN change the source object that will cause the aggregation object to be changed, however you can NOT
		/// change the actual source object, use the foreign key properties to change the source, use the source properties
		/// to have the entity refetched or place the cursor over the property and click on the arrow to open and 
		/// navigate the object graph.
		/// </value>
		[XmlIgnoreAttribute]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoMailing IdTipoMailingSource
		{
			get
			{
				return entityData.IdTipoMailingSource;
			}
			set
			{
				entityData.IdTipoMailingSource = value;
			}
		}
		
		/// <summary>
		/// Represents the collection of LineaAdjuntoMailing objects for the current Mailing object.
		/// This type of object can be found at the <c>Mailing</c> table with the following relationship(s):
		/// LineaAdjuntoMailing.IdMailing - Mailing.IdMailing
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.LineaAdjuntoMailing> LineaAdjuntoMailingCollection
		{
			get
			{
                return entityData.LineaAdjuntoMailingCollection;
			}
			set
			{
                entityData.LineaAdjuntoMailingCollection = value;
			}
		}
		/// <summary>
		/// Represents the collection of LineaMailing objects for the current Mailing object.
		/// This type of object can be found at the <c>Mailing</c> table with the following relationship(s):
		/// LineaMailing.IdMailing - Mailing.IdMailing
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.LineaMailing> LineaMailingCollection
		{
			get
			{
                return entityData.LineaMailingCollection;
			}
			set
			{
                entityData.LineaMailingCollection = value;
			}
		}
		
		#endregion
		
		#region Validation
        /// <summary>
        /// Adds the validations rules for this object. This method is called from the OnValidate method
		/// and should not be called from your code.
        /// </summary>
        protected override void AddValidationRules()
        {
    		// Length limits are in characters: Mailing and Descripcion 255, ObservacionesMailing
    		// 512, AsuntoMail 150, IdIdioma 3, IdCampanyaComercial 10. Mailing, AsuntoMail and
    		// CuerpoMail must not be null. CuerpoMail has no length limit.
    		ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("Mailing", "Mailing"));
    		ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Mailing", "Mailing", 255));
    		ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
    		ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesMailing", "Observaciones Mailing", 512));
    		ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("AsuntoMail", "Asunto Mail"));
    		ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("AsuntoMail", "Asunto Mail", 150));
    		ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("CuerpoMail", "Cuerpo Mail"));
    		ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdIdioma", "Id Idioma", 3));
    		ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdCampanyaComercial", "Id Campanya Comercial", 10));
            // The static event runs after the built-in rules, so subscribers can add rules to
            // every Mailing instance.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        #endregion
        
		#region Source Based Properties
		
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override string TableName 
		{
			get { return "Mailing"; }
		}
		
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override string[] TableColumns 
		{
			// The column order matches the constructor and CreateMailing parameters.
			// OriginalIdMailing is not included.
			get { return new string[] {	"IdMailing", "FechaMailing", "Mailing", "Descripcion", "ObservacionesMailing", "EstadoMailing", "FechaEnvio", "AsuntoMail", "CuerpoMail", "IdIdioma", "IdMotivoMailing", "IdTipoMailing", "IdCampanyaComercial"}; }
		}
		
		#endregion
		#region ICancelAddNew Members
	    [field:NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
        /// <summary>
        /// Delegate definition for CancelAddingNew Event.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raises the <see cref="Mailing.CancelAddNew"/> event.
        /// </summary>
        public void OnCancelAddNew()
        {
            // No cancel notice is sent while events are suppressed, for example during Copy.
            if(SuppressEntityEvents) return;
            
            // The delegate is copied to a local first so a handler removed between the null check
            // and the call cannot cause a null invocation.
            var handler = CancelAddNew;
            if (null != handler)
            {
                handler(this, EventArgs.Empty);
            }
        }
		#endregion
		#region IEditableObject Members
        /// <summary>
        /// BeginEdit is idempotent while a transaction is open. Data-bound grids may call it
        /// several times for one edit, and only the first call takes the backup, so CancelEdit
        /// restores the state from before the first call.
        /// </summary>
        void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as MailingEntityData;
				this.inTxn = true;	
			}
		}

		/// <summary>
		/// CancelEdit puts the backup back as the live data, and that includes its EntityState. A
		/// row that a grid added and then abandoned (bindingIsNew) is also removed from its parent
		/// collection.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{			
			if(this.inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Mailing) this);
				}
			}
		}

		/// <summary>
		/// EndEdit drops the backup and settles the state. A new binding row that was edited
		/// becomes Added; an edited Unchanged row becomes Changed. bindingIsNew is cleared either
		/// way, so a later CancelEdit no longer removes the row.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		#region EntityManager Hookup
		/// <summary>
		///		Gets or sets the entity collection that this entity is a member
		///		of.  Used to notify the collection when internal state has 
		///		changed in this entity.
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The value is stored only when it is a TList<Mailing>; any other type leaves the
			// field null.
			set { parentCollection = value as TList<Mailing>; }
		}
	
		/// <summary>
		///		Entity has changed - notify collection if we are not in the middle
		///		of a transaction.
		/// </summary>
		private void OnEntityChanged()
		{
			// No collection notice is sent while a grid edit is in progress (inTxn) or events are
			// suppressed. This keeps intermediate per-cell changes from reaching the parent
			// collection.
			if (!SuppressEntityEvents
				&& !inTxn 
				&& parentCollection != null)
			{
				parentCollection.EntityChanged(this as Mailing);
			}
		}
		
		#endregion EntityManager Hookup
		#region ICloneable Members
		/// <summary>
		///		Returns a copy of the <see cref="Mailing"/> object.
		///		Enumerates through IDictionary.
		/// </summary>
		/// <returns>A copy of the Mailing Object.</returns>
		///	<seealso cref="Copy()"/>	
		protected virtual Mailing Copy(IDictionary existingCopies)
		{
			// existingCopies maps each source object to its copy for the whole graph. Parents and
			// children that point back at this mailing get the same copy instead of recursing
			// forever.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Mailing newMailing = new Mailing();
			// The mapping is registered before any related object is copied, so a cycle that leads
			// back here finds the copy that is in progress.
			if( !existingCopies.Contains(this))
				existingCopies.Add(this, newMailing);
			// Events are suppressed while fields are copied so the new object raises no
			// ColumnChanging or ColumnChanged events. They are turned back on before the copy is
			// returned.
			newMailing.SuppressEntityEvents = true;
				newMailing.IdMailing = IdMailing;
				newMailing.OriginalIdMailing = OriginalIdMailing;
				newMailing.FechaMailing = FechaMailing;
				newMailing.Mailing = this.Mailing;
				newMailing.Descripcion = this.Descripcion;
				newMailing.ObservacionesMailing = this.ObservacionesMailing;
				newMailing.EstadoMailing = this.EstadoMailing;
				newMailing.FechaEnvio = this.FechaEnvio;
				newMailing.AsuntoMail = this.AsuntoMail;
				newMailing.CuerpoMail = this.CuerpoMail;
				newMailing.IdIdioma = this.IdIdioma;
				newMailing.IdMotivoMailing = this.IdMotivoMailing;
				newMailing.IdTipoMailing = this.IdTipoMailing;
				newMailing.IdCampanyaComercial = this.IdCampanyaComercial;
				// A parent that was already copied elsewhere in the graph is reused, so shared
				// parents stay shared in the result. Otherwise it is copied with the same map; a
				// null source gives null.
				if (IdCampanyaComercialSource != null && existingCopies.Contains(IdCampanyaComercialSource))
					newMailing.IdCampanyaComercialSource = existingCopies[IdCampanyaComercialSource] as Obvobex.Altrix.Model.CampanyaComercial;
				else
					newMailing.IdCampanyaComercialSource = MakeCopyOf(IdCampanyaComercialSource, existingCopies) as Obvobex.Altrix.Model.CampanyaComercial;
				if (IdIdiomaSource != null && existingCopies.Contains(IdIdiomaSource))
					newMailing.IdIdiomaSource = existingCopies[IdIdiomaSource] as Obvobex.Altrix.Model.Idiomas;
				else
					newMailing.IdIdiomaSource = MakeCopyOf(IdIdiomaSource, existingCopies) as Obvobex.Altrix.Model.Idiomas;
				if (IdMotivoMailingSource != null && existingCopies.Contains(IdMotivoMailingSource))
					newMailing.IdMotivoMailingSource = existingCopies[IdMotivoMailingSource] as Obvobex.Altrix.Model.MotivoMailing;
				else
					newMailing.IdMotivoMailingSource = MakeCopyOf(IdMotivoMailingSource, existingCopies) as Obvobex.Altrix.Model.MotivoMailing;
				if (IdTipoMailingSource != null && existingCopies.Contains(IdTipoMailingSource))
					newMailing.IdTipoMailingSource = existingCopies[IdTipoMailingSource] as Obvobex.Altrix.Model.TipoMailing;
				else
					newMailing.IdTipoMailingSource = MakeCopyOf(IdTipoMailingSource, existingCopies) as Obvobex.Altrix.Model.TipoMailing;

			// Custom fields are copied by name through SetPropertyValue, after the typed columns.
			foreach (DictionaryEntry entry in this.CustomFields)
			{
				newMailing.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}

    		newMailing.LineaAdjuntoMailingCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAdjuntoMailing>) MakeCopyOf(LineaAdjuntoMailingCollection, existingCopies);
    		newMailing.LineaMailingCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing>) MakeCopyOf(LineaMailingCollection, existingCopies);
		// The state is copied last because every setter call above moves the new object's state
		// away from the source's.
		newMailing.EntityState = this.EntityState;
			
		newMailing.SuppressEntityEvents = false;
			return newMailing;
		}
		
		/// <summary>
		///		Returns a copy of the <see cref="Mailing"/> object.		
		/// </summary>
		/// <returns>A copy of the MailingBase Object.</returns>
		///	<seealso cref="Copy()"/>	
		public virtual Mailing Copy()
		{
			return Copy(null);
		}
			
		/// <summary>
		///		Force a recurisve copy of all child collections
		/// </summary>
        public object Clone()
		{
			return Copy(null);
		}
		#endregion ICloneable Members
		
		#region ICloneableEx Members
		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		///		Used to return a strongly typed copy of this
		///		<see cref="Mailing"/> object.  This method calls
		///		Clone() and casts the returned object.
		/// </summary>
		/// <seealso cref="Clone"/>
		/// <returns>A strongly typed <see cref="Mailing"/> object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. An object that is not ICloneable throws
			// NotSupportedException.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		///		Used to return a strongly typed copy of this
		///		<see cref="Mailing"/> object.  This method calls
		///		Clone() and casts the returned object.
		/// </summary>
		/// <seealso cref="Clone"/>
		/// <returns>A strongly typed <see cref="Mailing"/> object.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is preferred so the shared existingCopies map travels down the graph. A
			// plain ICloneable object is cloned on its own and does not take part in cycle
			// tracking.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		///		Returns a deep copy of the <see cref="Mailing"/> object.		
		/// </summary>
		/// <remarks>
		///		This method takes into account the fact that this
		///		entity has Parents and returns a DeepCopy of those
		///		parents as well.
		/// </remarks>
		/// <returns>A deep copy of the MailingBase Object.</returns>
		public virtual Mailing DeepCopy()
		{
			return EntityHelper.Clone<Mailing>(this as Mailing);
		}
		#endregion
		
		#region Methods	
			
		///<summary>
		///  Revert all changes and restore original values.
		///</summary>
		public override void CancelChanges()
		{
			// The edit transaction is cancelled first so a pending BeginEdit backup cannot later
			// overwrite the restored data. entityData is then replaced: it becomes a clone of the
			// accepted originals, or empty defaults if nothing was ever accepted. EntityState
			// lives inside entityData, so it is reset along with it.
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();

			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as MailingEntityData;
			}
			else
			{
				this.entityData = new MailingEntityData();
			}
		}	
		
		/// <summary>
		/// Accepts the changes made to this object and keeps a copy of the current values as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, then the current values are snapshotted. A clone is
			// stored rather than a reference, so later edits to entityData do not reach the
			// snapshot that IsPropertyChanged and HasDataChanged compare against.
			base.AcceptChanges();

			this._originalData = null;
			this._originalData = this.entityData.Clone() as MailingEntityData;
		}
		#endregion
		
		#region Compare and Equals
		
		#region IsPropertyChanged
		
		/// <summary>
		/// Determines whether the specified property exists has changed since it was last loaded.
		/// </summary>
		/// <param name="column">The <see cref="MailingColumn"/> that represents the property to check.</param>
		/// <returns>
		/// <c>true</c> if the property exists and has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(MailingColumn column)
		{
			// _originalData is assigned only in AcceptChanges, so an entity whose changes were
			// never accepted counts as changed. Columns not listed fall to default and report
			// false.
			if (_originalData == null)
				return true;
			switch(column) 
			{
				case MailingColumn.IdMailing:
					return !(entityData.IdMailing == _originalData.IdMailing);
				case MailingColumn.FechaMailing:
					return entityData.FechaMailing != _originalData.FechaMailing;
				case MailingColumn.Mailing:
					return entityData.Mailing != _originalData.Mailing;
				case MailingColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				case MailingColumn.ObservacionesMailing:
					return entityData.ObservacionesMailing != _originalData.ObservacionesMailing;
				case MailingColumn.EstadoMailing:
					return !(entityData.EstadoMailing == _originalData.EstadoMailing);
				case MailingColumn.FechaEnvio:
					return entityData.FechaEnvio != _originalData.FechaEnvio;
				case MailingColumn.AsuntoMail:
					return entityData.AsuntoMail != _originalData.AsuntoMail;
				case MailingColumn.CuerpoMail:
					return entityData.CuerpoMail != _originalData.CuerpoMail;
				case MailingColumn.IdIdioma:
					return entityData.IdIdioma != _originalData.IdIdioma;
				case MailingColumn.IdMotivoMailing:
					return entityData.IdMotivoMailing != _originalData.IdMotivoMailing;
				case MailingColumn.IdTipoMailing:
					return entityData.IdTipoMailing != _originalData.IdTipoMailing;
				case MailingColumn.IdCampanyaComercial:
					return entityData.IdCampanyaComercial != _originalData.IdCampanyaComercial;
				default:
					return false;
			}
		}
		
		#endregion IsPropertyChanged
		
		/// <summary>
		///		Determines if the object's data has been modified since the last Select/Load/Fill, Insert or Update.
		/// </summary>
		public bool HasDataChanged()
		{
			// The OR chain stops comparing at the first difference. Like IsPropertyChanged, it
			// counts the entity as changed until a prior AcceptChanges sets _originalData.
			bool retVal = false;
			if (_originalData == null)
				return true;
			
			retVal = retVal || (entityData.IdMailing != _originalData.IdMailing);
			retVal = retVal || (entityData.FechaMailing != _originalData.FechaMailing);
			retVal = retVal || (entityData.Mailing != _originalData.Mailing);
			retVal = retVal || (entityData.Descripcion != _originalData.Descripcion);
			retVal = retVal || (entityData.ObservacionesMailing != _originalData.ObservacionesMailing);
			retVal = retVal || (entityData.EstadoMailing != _originalData.EstadoMailing);
			retVal = retVal || (entityData.FechaEnvio != _originalData.FechaEnvio);
			retVal = retVal || (entityData.AsuntoMail != _originalData.AsuntoMail);
			retVal = retVal || (entityData.CuerpoMail != _originalData.CuerpoMail);
			retVal = retVal || (entityData.IdIdioma != _originalData.IdIdioma);
			retVal = retVal || (entityData.IdMotivoMailing != _originalData.IdMotivoMailing);
			retVal = retVal || (entityData.IdTipoMailing != _originalData.IdTipoMailing);
			retVal = retVal || (entityData.IdCampanyaComercial != _originalData.IdCampanyaComercial);
			return retVal;
		}
		
        /// <summary>
        /// Creates a new <see cref="Obvobex.Altrix.Model.Mailing"/> object
        /// based off the original data from the database.
        /// </summary>
        /// <returns>A <see cref="Obvobex.Altrix.Model.Mailing"/> object from data that is currently in the database.</returns>
        public Mailing GetOriginalEntity()
        {
            // Without accepted original data there is nothing to rebuild from, so the current
            // values are copied through Clone instead. CreateMailing runs the setters, so the
            // rebuilt entity is in Changed state, not Unchanged.
            if(_originalData != null)
                return CreateMailing(_originalData.IdMailing, _originalData.FechaMailing, _originalData.Mailing, _originalData.Descripcion, _originalData.ObservacionesMailing, _originalData.EstadoMailing, _originalData.FechaEnvio, _originalData.AsuntoMail, _originalData.CuerpoMail, _originalData.IdIdioma, _originalData.IdMotivoMailing, _originalData.IdTipoMailing, _originalData.IdCampanyaComercial);
            else
                return (Mailing)this.Clone();
        }

		/// <summary>
		/// Equals compares field values through ValueEquals, never reference identity, so two
		/// distinct instances holding the same column values are equal. Any MailingBase subclass
		/// can match, because only the base type is checked.
		/// </summary>
		public override bool Equals(object Object1)
		{
			return Object1 is MailingBase && ValueEquals(this, (MailingBase)Object1);
		}
		
		/// <summary>
		/// XOR of the per-field hashes, built from the same columns ValueEquals compares, so
		/// instances that are equal hash alike. A null Mailing, AsuntoMail or CuerpoMail hashes
		/// like an empty string. The hash changes whenever a
		/// column changes, so an instance must not be edited while it is a key in a hash-based
		/// collection.
		/// </summary>
		public override int GetHashCode()
		{
			return
				this.IdMailing.GetHashCode() ^
				this.FechaMailing.GetHashCode() ^
				(this.Mailing == null ? string.Empty : this.Mailing.ToString()).GetHashCode() ^
				(this.Descripcion == null ? string.Empty : this.Descripcion).GetHashCode() ^
				(this.ObservacionesMailing == null ? string.Empty : this.ObservacionesMailing).GetHashCode() ^
				this.EstadoMailing.GetHashCode() ^
				(this.FechaEnvio == null ? string.Empty : this.FechaEnvio.ToString()).GetHashCode() ^
				(this.AsuntoMail == null ? string.Empty : this.AsuntoMail.ToString()).GetHashCode() ^
				(this.CuerpoMail == null ? string.Empty : this.CuerpoMail.ToString()).GetHashCode() ^
				(this.IdIdioma == null ? string.Empty : this.IdIdioma).GetHashCode() ^
				(this.IdMotivoMailing == null ? string.Empty : this.IdMotivoMailing.ToString()).GetHashCode() ^
				(this.IdTipoMailing == null ? string.Empty : this.IdTipoMailing.ToString()).GetHashCode() ^
				(this.IdCampanyaComercial == null ? string.Empty : this.IdCampanyaComercial).GetHashCode();
		}
		
		///	<summary>
		///		Gets a value indicating whether the current <see cref="Mailing"/> is equal to 
		///		the specified <see cref="MailingBase">Object</see>.
		/// </summary>
		/// <param name="toObject">The <see cref="MailingBase">Object</see> object to compare this instance with.</param>
		///	<returns>true if the specified <see cref="Object"/> is equal to the current Object; otherwise, false.</returns>
		public virtual bool Equals(MailingBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
        /// <summary>
        /// Tests whether two <c>Obvobex.Altrix.Model.MailingBase</c> objects are considered equivalent.
        /// </summary>
        /// <param name="Object1">The first <c>Obvobex.Altrix.Model.MailingBase</c> object to compare.</param>
        /// <param name="Object2">The second <c>Obvobex.Altrix.Model.MailingBase</c> object to compare.</param>
		/// <returns>true if the objects are equal</returns>
		public static bool ValueEquals(MailingBase Object1, MailingBase Object2)
		{
			// Two nulls count as equal. The XOR on the next line returns false when exactly one
			// side is null, so both later dereferences see non-null objects.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			// Every column is checked even after a mismatch; eq only moves from true to false. For
			// the nullable columns the null/non-null split is tested separately, so null and a
			// value are unequal and two nulls are equal.
			bool eq = true;
			if (Object1.IdMailing != Object2.IdMailing) eq = false;
			if (Object1.FechaMailing != Object2.FechaMailing) eq = false;
			if (Object1.Mailing != Object2.Mailing) eq = false;
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion) eq = false;
			}
			else if (Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				eq = false;
			}
			if (Object1.ObservacionesMailing != null && Object2.ObservacionesMailing != null)
			{
				if (Object1.ObservacionesMailing != Object2.ObservacionesMailing) eq = false;
			}
			else if (Object1.ObservacionesMailing == null ^ Object2.ObservacionesMailing == null)
			{
				eq = false;
			}
			if (Object1.EstadoMailing != Object2.EstadoMailing) eq = false;
			if (Object1.FechaEnvio != null && Object2.FechaEnvio != null)
			{ 
				if (Object1.FechaEnvio != Object2.FechaEnvio) eq = false;
			}
			else if (Object1.FechaEnvio == null ^ Object2.FechaEnvio == null)
			{		
				eq = false;
			}
			if (Object1.AsuntoMail != Object2.AsuntoMail) eq = false;
			if (Object1.CuerpoMail != Object2.CuerpoMail) eq = false;
			if (Object1.IdIdioma != null && Object2.IdIdioma != null)
			{
				if (Object1.IdIdioma != Object2.IdIdioma) eq = false;
			}
			else if (Object1.IdIdioma == null ^ Object2.IdIdioma == null)
			{
				eq = false;
			}
			if (Object1.IdMotivoMailing != null && Object2.IdMotivoMailing != null)
			{
				if (Object1.IdMotivoMailing != Object2.IdMotivoMailing) eq = false;
			}
			else if (Object1.IdMotivoMailing == null ^ Object2.IdMotivoMailing == null)
			{		
				eq = false;
			}
			if (Object1.IdTipoMailing != null && Object2.IdTipoMailing != null)
			{ 
				if (Object1.IdTipoMailing != Object2.IdTipoMailing) eq = false;
			}
			else if (Object1.IdTipoMailing == null ^ Object2.IdTipoMailing == null)
			{		
				eq = false;
			}
			if (Object1.IdCampanyaComercial != null && Object2.IdCampanyaComercial != null)
			{
				if (Object1.IdCampanyaComercial != Object2.IdCampanyaComercial) eq = false;
			}
			else if (Object1.IdCampanyaComercial == null ^ Object2.IdCampanyaComercial == null)
			{
				eq = false;
			}
			return eq;
		}
		#endregion

		#region IComponent Members
		/// <summary>
		/// 	Gets or sets the site of the <see cref="Obvobex.Altrix.Model.MailingBase"/>.
		/// </summary>
		[XmlIgnore]
		[SoapIgnoreAttribute]
		[BrowsableAttribute(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
        
		private ISite _site = null;
		#endregion
		#region IDisposable Members
        /// <summary>
        /// Occurs when the component is disposed of by a call to the 
        /// <see cref="MailingBase.Dispose()"/> method.
        /// </summary>
        [field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Provides the implementation of <see cref="System.IDisposable.Dispose">IDisposable.Dispose</see>. 
		/// </summary>
		///	<seealso cref="System.IDisposable.Dispose"/> 
		public virtual void Dispose()
		{
			// The parent collection reference is dropped before the Disposed event fires, so
			// handlers already see the entity detached from its collection.
			parentCollection = null;

			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Provides the implementation of <see cref="System.IDisposable.Dispose">IDisposable.Dispose</see>. 
		/// </summary>
		///	<seealso cref="System.IDisposable.Dispose"/> 
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Call the user's Disposed Event Handler (if they set one)
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
		[XmlIgnore]
		public virtual MailingKey EntityId
		{
			get 
			{
				// The key is created lazily and bound to this entity. The setter rebinds any key
				// it is given to this instance, so one key object must not be shared between
				// entities.
				if(_entityId == null)
				{
					_entityId = new MailingKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
        
		#region EntityState
		/// <summary>
		///		Used to get or set the entity state.
		/// </summary>
		/// <remarks>
		///		EntityState is used to determine what kind
		///		of CRUD op to perform on a particular update.
		/// </remarks>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state is kept inside entityData, so it is replaced whenever entityData is
			// swapped by CancelEdit or CancelChanges.
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}
		#endregion
		#region EntityTrackingKey
		/// <summary>
		///		Used to get or set the entity tracking key.
		/// </summary>
		/// <remarks>
		///		The EntityTrackingKey is used to track a particular entity being tracked
		///		in an <see cref="Obvobex.Altrix.Model.EntityLocator"/> instance.
		///		<para>
		///		This property represents a unique value based on Type+PK for a particular row that
		///		is used to locate a row in an external entity (one that is outside the local <see cref="Obvobex.Altrix.Model.IEntityLocator"/>) 
		///		instance.
		///		</para>
		/// </remarks>
		/// <value>The EntityTrackingKey.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// The key is computed once, on first read, and then cached as
				// "Mailing|<IdMailing>" (for example "Mailing|42"). Changing IdMailing afterwards
				// does not refresh it.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Mailing")
					.Append("|").Append( this.IdMailing.ToString()).ToString();
			
				return entityTrackingKey; 
			}
			set 
			{
				// A null assignment is ignored, so once the key has been computed or set it can
				// never be cleared back to lazy recomputation.
				if(value != null)				
					entityTrackingKey = value; 
			}
		}
		#endregion
		/// <summary>
		///     Returns a text listing the type and the values of all columns.
		/// </summary>
		/// <returns>The text representation of this entity.</returns>
		public override string ToString()
		{
			// The index comments mark each argument's format slot. Slot 13 is the line break and
			// slot 14 the runtime type, so the text begins with the type name. Null optional
			// values print as empty.
			return 
			    String.Format
                (
			        CultureInfo.InvariantCulture,
			        @"{14}{13}- IdMailing: {0}{13}- FechaMailing: {1}{13}- Mailing: {2}{13}- Descripcion: {3}{13}- ObservacionesMailing: {4}{13}- EstadoMailing: {5}{13}- FechaEnvio: {6}{13}- AsuntoMail: {7}{13}- CuerpoMail: {8}{13}- IdIdioma: {9}{13}- IdMotivoMailing: {10}{13}- IdTipoMailing: {11}{13}- IdCampanyaComercial: {12}{13}",
                    IdMailing,     //0
                    FechaMailing,     //1
                    Mailing,     //2
                    Descripcion == null ? string.Empty : Descripcion,     //3
                    ObservacionesMailing == null ? string.Empty : ObservacionesMailing,     //4
                    EstadoMailing,     //5
                    FechaEnvio == null ? string.Empty : FechaEnvio.ToString(),     //6
                    AsuntoMail,     //7
                    CuerpoMail,     //8
                    IdIdioma == null ? string.Empty : IdIdioma,     //9
                    IdMotivoMailing == null ? string.Empty : IdMotivoMailing.ToString(),     //10
                    IdTipoMailing == null ? string.Empty : IdTipoMailing.ToString(),     //11
                    IdCampanyaComercial == null ? string.Empty : IdCampanyaComercial,     //12
                    Environment.NewLine,
                    GetType()
                );
		}
		
		#region Column Changed Handling
		
        /// <summary>
        /// Called when a column changes.
        /// </summary>
        /// <remarks>
        ///     For more information on the <c>OnColumnChanging</c> method, please see the <see cref="EntityBase.OnColumnChanging"/> method.
        /// </remarks>
        /// <param name="column">The <see cref="MailingColumn"/> that has Changed.</param>
        public virtual void OnColumnChanging(MailingColumn column)
        {
            OnColumnChanging(column, null);
        }
        
        /// <summary>
        /// Called when a column has changed.
        /// </summary>
        /// <remarks>
        ///     For more information on the <c>OnColumnChanged</c> method, please see the <see cref="EntityBase.OnColumnChanged"/> method.
        /// </remarks>
        /// <param name="column">The <see cref="MailingColumn"/> that has Changed.</param>
        public virtual void OnColumnChanged(MailingColumn column)
        {
            OnColumnChanged(column, null);
        }
        
        /// <summary>
        /// When overridden in a derived class, allows children entities to perform custom functionality whenever a column is Changing.
        /// </summary>
        /// <param name="column">The <see cref="MailingColumn"/> that has Changed.</param>
        /// <param name="value">The old <see cref="Object"/> column value.</param>
        public virtual void OnColumnChanging(MailingColumn column, object value)
        {
            // Suppression silences both the changing events and, through the early return in
            // OnColumnChanged, the collection notification.
            if(SuppressEntityEvents) return;
            
            var handler = this.ColumnChanging;
            if (handler != null)
            {
                handler(this, new MailingEventArgs(column, value));
            }
        }
        
        /// <summary>
        /// When overridden in a derived class, allows children entities to perform custom functionality whenever a column has changed.
        /// </summary>
        /// <param name="column">The <see cref="MailingColumn"/> that has Changed.</param>
        /// <param name="value">The old <see cref="Object"/> column value.</param>
        public virtual void OnColumnChanged(MailingColumn column, object value)
        {
            if(SuppressEntityEvents) return;
            
            var handler = this.ColumnChanged;
            if (handler != null)
            {
                handler(this, new MailingEventArgs(column, value));
            }
            // The parent collection is told of the change only after ColumnChanged subscribers
            // have run.
            OnEntityChanged();
		}
		#endregion
		
		#region OriginalData
        /// <summary>
        /// Gets the Data Transfer Object that holds the values this
        /// entity had when its changes were last accepted.
        /// </summary>
		[BrowsableAttribute(false)]
		public MailingEntityData OriginalData { get { return this._originalData; } }
		#endregion
		
		#region IsInternal
		/// <summary>
		/// Determine if this entity is an internal entity, that is, FKs come from other DAL
		/// </summary>
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

        #region EntityData
        /// <summary>
        /// Provides strong type information for the MailingBase class.
        /// This class (the custom EntityData class for
        /// this Entity) is a simple container class that holds all
        /// the "column" data for a given record in the database. It
        /// is used to transfer data to and from the database
        /// efficiently.
        /// </summary>
        [Serializable, EditorBrowsable(EditorBrowsableState.Never)]  // prevent IntelliSense display
        public class MailingEntityData : ICloneable, ICloneableEx
        {
            public int IdMailing = 0;
            public int OriginalIdMailing = 0;
            /// <summary>
            /// The defaults stand for a row with no data loaded yet. Required strings start empty
            /// rather than null, and nullable columns start null.
            /// </summary>
            public System.DateTime FechaMailing = DateTime.MinValue;
            public string Mailing = string.Empty;
            public string Descripcion = null;
            public string ObservacionesMailing = null;
            public int EstadoMailing = 0;
            public System.DateTime? FechaEnvio = null;
            public string AsuntoMail = string.Empty;
            public string CuerpoMail = string.Empty;
            public string IdIdioma = null;
            public int? IdMotivoMailing = null;
            public int? IdTipoMailing = null;
            public string IdCampanyaComercial = null;
    		#region Source Based Members
    		
    		private Obvobex.Altrix.Model.CampanyaComercial _idCampanyaComercialSource = null;
    		
    		/// <summary>
    		/// A reference to the CampanyaComercial object.
    		/// </summary>
    		[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Obvobex.Altrix.Model.CampanyaComercial IdCampanyaComercialSource
			{
				get
				{
					return _idCampanyaComercialSource;
				}
				set
				{
					_idCampanyaComercialSource = value;
				}
			}
			
    		private Obvobex.Altrix.Model.Idiomas _idIdiomaSource = null;
    		
    		/// <summary>
    		/// A reference to the Idiomas object.
    		/// </summary>
    		[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Obvobex.Altrix.Model.Idiomas IdIdiomaSource
			{
				get
				{
					return _idIdiomaSource;
				}
				set
				{
					_idIdiomaSource = value;
				}
			}
			
    		private Obvobex.Altrix.Model.MotivoMailing _idMotivoMailingSource = null;
    		
    		/// <summary>
    		/// A reference to the MotivoMailing object.
    		/// </summary>
    		[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Obvobex.Altrix.Model.MotivoMailing IdMotivoMailingSource
			{
				get
				{
					return _idMotivoMailingSource;
				}
				set
				{
					_idMotivoMailingSource = value;
				}
			}
			
    		private Obvobex.Altrix.Model.TipoMailing _idTipoMailingSource = null;
    		
    		/// <summary>
    		/// A reference to the TipoMailing object.
    		/// </summary>
    		[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Obvobex.Altrix.Model.TipoMailing IdTipoMailingSource
			{
				get
				{
					return _idTipoMailingSource;
				}
				set
				{
					_idTipoMailingSource = value;
				}
			}
            #endregion

            /// <summary>
            /// A fresh data object, and so a new entity, starts as Added, not Unchanged.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            /// <summary>
            /// Gets or sets the EntityState.
            /// </summary>
            [BrowsableAttribute(false)]
            [XmlIgnore]
            public EntityState EntityState
            {
                get { return this.currentEntityState; }
                set { this.currentEntityState = value; }        
            }

    		#region LineaAdjuntoMailingIdMailing
    		private TList<LineaAdjuntoMailing> _lineaAdjuntoMailingIdMailing;
            /// <summary>
            /// Represents the collection of LineaAdjuntoMailing objects for the LineaAdjuntoMailingIdMailing relationship.
            /// </summary>
            public TList<LineaAdjuntoMailing> LineaAdjuntoMailingCollection
    		{
            	get
            	{
                	// The list is created on first read, so the collection property never returns
                	// null.
                	if(_lineaAdjuntoMailingIdMailing == null)
                	{
	                    _lineaAdjuntoMailingIdMailing = new TList<LineaAdjuntoMailing>();
	                }
	                return _lineaAdjuntoMailingIdMailing;
				}
				set{ _lineaAdjuntoMailingIdMailing = value;}
    		}
    		#endregion

    		#region LineaMailingIdMailing
    		private TList<LineaMailing> _lineaMailingIdMailing;
            /// <summary>
            /// Represents the collection of LineaMailing objects for the LineaMailingIdMailing relationship.
            /// </summary>
            public TList<LineaMailing> LineaMailingCollection
    		{
            	get
            	{
                	if(_lineaMailingIdMailing == null)
                	{
	                    _lineaMailingIdMailing = new TList<LineaMailing>();
	                }
	                return _lineaMailingIdMailing;
				}
				set{ _lineaMailingIdMailing = value;}
    		}
    		#endregion
            /// <summary>
            /// Returns a copy of this instance.
            /// </summary>
            public object Clone()
            {
                // This clone does not use the shared map. Related parents and collections are
                // copied independently, so two references to one object become two copies. It
                // serves BeginEdit, CancelChanges and AcceptChanges snapshots.
                var retValue = new MailingEntityData();
                retValue.IdMailing = this.IdMailing;
                retValue.OriginalIdMailing = this.OriginalIdMailing;
                retValue.FechaMailing = this.FechaMailing;
                retValue.Mailing = this.Mailing;
                retValue.Descripcion = this.Descripcion;
                retValue.ObservacionesMailing = this.ObservacionesMailing;
                retValue.EstadoMailing = this.EstadoMailing;
                retValue.FechaEnvio = this.FechaEnvio;
                retValue.AsuntoMail = this.AsuntoMail;
                retValue.CuerpoMail = this.CuerpoMail;
                retValue.IdIdioma = this.IdIdioma;
                retValue.IdMotivoMailing = this.IdMotivoMailing;
                retValue.IdTipoMailing = this.IdTipoMailing;
                retValue.IdCampanyaComercial = this.IdCampanyaComercial;
    			#region Source Based Clone

    			if (IdCampanyaComercialSource != null)
    				retValue.IdCampanyaComercialSource = MakeCopyOf(this.IdCampanyaComercialSource) as Obvobex.Altrix.Model.CampanyaComercial;

    			if (IdIdiomaSource != null)
    				retValue.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource) as Obvobex.Altrix.Model.Idiomas;

    			if (IdMotivoMailingSource != null)
    				retValue.IdMotivoMailingSource = MakeCopyOf(this.IdMotivoMailingSource) as Obvobex.Altrix.Model.MotivoMailing;

    			if (IdTipoMailingSource != null)
    				retValue.IdTipoMailingSource = MakeCopyOf(this.IdTipoMailingSource) as Obvobex.Altrix.Model.TipoMailing;

                #endregion

    			#region Collection ( HasOneAttribute ) Copy

    			// The backing fields are tested instead of the properties, because the properties
    			// would create empty lists and the clone would gain collections the source never
    			// had.
    			if (_lineaAdjuntoMailingIdMailing != null)
                    retValue.LineaAdjuntoMailingCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAdjuntoMailing>) MakeCopyOf(LineaAdjuntoMailingCollection);
    			if (_lineaMailingIdMailing != null)
                    retValue.LineaMailingCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing>) MakeCopyOf(LineaMailingCollection);


                #endregion
                retValue.EntityState = this.EntityState;
                return retValue;
            }
            
            /// <summary>
            /// Returns a copy of the <c>MailingEntityData</c> object.		
            /// </summary>
            /// <param name="existingCopies">IDictionary used for recursion and avoiding circular references.</param>
            /// <remarks>
            /// This method enumerates through <see cref="IDictionary"/> and creates a new copy of every object in the object graph.
            /// </remarks>
            /// <returns>A copy of the <c>MailingEntityData</c> Object.</returns>
            public object Clone(IDictionary existingCopies)
            {
                // Unlike the map-less Clone above, this always goes through the collection
                // properties, so it creates empty lists on the source where none existed yet.
                if (existingCopies == null) existingCopies = new Hashtable();

                MailingEntityData retValue = new MailingEntityData();
                retValue.IdMailing = this.IdMailing;
                retValue.OriginalIdMailing = this.OriginalIdMailing;
                retValue.FechaMailing = this.FechaMailing;
                retValue.Mailing = this.Mailing;
                retValue.Descripcion = this.Descripcion;
                retValue.ObservacionesMailing = this.ObservacionesMailing;
                retValue.EstadoMailing = this.EstadoMailing;
                retValue.FechaEnvio = this.FechaEnvio;
                retValue.AsuntoMail = this.AsuntoMail;
                retValue.CuerpoMail = this.CuerpoMail;
                retValue.IdIdioma = this.IdIdioma;
                retValue.IdMotivoMailing = this.IdMotivoMailing;
                retValue.IdTipoMailing = this.IdTipoMailing;
                retValue.IdCampanyaComercial = this.IdCampanyaComercial;
                #region Source Based Clone
                // This mirrors Copy: an already-copied parent from the shared map is reused.
                if (IdCampanyaComercialSource != null && existingCopies.Contains(IdCampanyaComercialSource))
					retValue.IdCampanyaComercialSource = existingCopies[IdCampanyaComercialSource] as Obvobex.Altrix.Model.CampanyaComercial;
				else
					retValue.IdCampanyaComercialSource = MailingBase.MakeCopyOf(this.IdCampanyaComercialSource, existingCopies) as Obvobex.Altrix.Model.CampanyaComercial;

                if (IdIdiomaSource != null && existingCopies.Contains(IdIdiomaSource))
					retValue.IdIdiomaSource = existingCopies[IdIdiomaSource] as Obvobex.Altrix.Model.Idiomas;
				else
					retValue.IdIdiomaSource = MailingBase.MakeCopyOf(this.IdIdiomaSource, existingCopies) as Obvobex.Altrix.Model.Idiomas;

                if (IdMotivoMailingSource != null && existingCopies.Contains(IdMotivoMailingSource))
					retValue.IdMotivoMailingSource = existingCopies[IdMotivoMailingSource] as Obvobex.Altrix.Model.MotivoMailing;
				else
					retValue.IdMotivoMailingSource = MailingBase.MakeCopyOf(this.IdMotivoMailingSource, existingCopies) as Obvobex.Altrix.Model.MotivoMailing;

                if (IdTipoMailingSource != null && existingCopies.Contains(IdTipoMailingSource))
					retValue.IdTipoMailingSource = existingCopies[IdTipoMailingSource] as Obvobex.Altrix.Model.TipoMailing;
				else
					retValue.IdTipoMailingSource = MailingBase.MakeCopyOf(this.IdTipoMailingSource, existingCopies) as Obvobex.Altrix.Model.TipoMailing;

                #endregion

                #region Collection Copy

                retValue.LineaAdjuntoMailingCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAdjuntoMailing>) MailingBase.MakeCopyOf(LineaAdjuntoMailingCollection, existingCopies);
                retValue.LineaMailingCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing>) MailingBase.MakeCopyOf(LineaMailingCollection, existingCopies);


                #endregion

                retValue.EntityState = this.EntityState;
                return retValue;
            }
        }
        #endregion
	}
}
