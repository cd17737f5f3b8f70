using Obvobex.Altrix.Model.Validation;
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Text;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		The base class for <see cref="LineaMailing"/> that
	///		carries all of the analagous properities
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class LineaMailingBase
		: EntityBase, ILineaMailing, IEntityId<LineaMailingKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		LineaMailingEntityData entityData;
		LineaMailingEntityData _originalData;
		LineaMailingEntityData backupData;
		string entityTrackingKey;

		[NonSerialized]
		private TList<LineaMailing> parentCollection;

		// Key DataMember that stores the unique ObjectID for this Entity
		private LineaMailingKey _entityId;

		private bool inTxn = false;

		/// <summary>
		/// Raised after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Contructors

		/// <summary> 
		///		Initializes a new instance of the <see cref="LineaMailingBase"/> class.
		/// </summary>
		public LineaMailingBase()
		{
			entityData = new LineaMailingEntityData();
			backupData = null;
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="LineaMailingBase"/> class.
		/// </summary>
		public LineaMailingBase(
		    long _idLineaMailing,
            int _idMailing,
            Nullable<long> _idSysEmpresa,
            Nullable<long> _idContacto,
            string _eMail,
            bool _mailLeido,
            Nullable<System.DateTime> _fechaLecturaMail,
            string _observacionesLinea,
            int _estadoEnvioMail,
            string _errorEnvioMail
		) 
		{
			entityData = new LineaMailingEntityData();
			backupData = null;
			this.IdLineaMailing = _idLineaMailing;
			this.IdMailing = _idMailing;
			this.IdSysEmpresa = _idSysEmpresa;
			this.IdContacto = _idContacto;
			this.EMail = _eMail;
			this.MailLeido = _mailLeido;
			this.FechaLecturaMail = _fechaLecturaMail;
			this.ObservacionesLinea = _observacionesLinea;
			this.EstadoEnvioMail = _estadoEnvioMail;
			this.ErrorEnvioMail = _errorEnvioMail;
		}

		/// <summary>
		/// Create an instance of LineaMailing using the given field values
		/// </summary>
        public static LineaMailing CreateLineaMailing(
		    long _idLineaMailing,
            int _idMailing,
            Nullable<long> _idSysEmpresa,
            Nullable<long> _idContacto,
            string _eMail,
            bool _mailLeido,
            Nullable<System.DateTime> _fechaLecturaMail,
            string _observacionesLinea,
            int _estadoEnvioMail,
            string _errorEnvioMail
		) 
		{
			LineaMailing newobj = new LineaMailing();
			newobj.IdLineaMailing = _idLineaMailing;
			newobj.IdMailing = _idMailing;
			newobj.IdSysEmpresa = _idSysEmpresa;
			newobj.IdContacto = _idContacto;
			newobj.EMail = _eMail;
			newobj.MailLeido = _mailLeido;
			newobj.FechaLecturaMail = _fechaLecturaMail;
			newobj.ObservacionesLinea = _observacionesLinea;
			newobj.EstadoEnvioMail = _estadoEnvioMail;
			newobj.ErrorEnvioMail = _errorEnvioMail;
			
			return newobj;
		}
		#endregion Contructors

		#region Events triggers

		/// <summary>
		///		Adds the validation rules and fires the <see cref="AfterAddValidationRules"/> event.
		/// </summary>
		protected override void AddValidationRules()
		{
			// E-mail is required and limited to 100 characters; the observations field allows 2048
			// and the error text 255. These limits are checked by validation rules, not enforced
			// by the setters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("EMail", "E Mail"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ErrorEnvioMail", "Error Envio Mail", 255));

			// The static event lets other code add rules for every instance; its handlers stay
			// registered for the life of the application domain.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// Gets the name of the table.
		/// </summary>
		/// <value></value>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "LineaMailing"; }
		}
		
		/// <summary>
		/// Gets the table columns.
		/// </summary>
		/// <returns></returns>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns 
		{
			get 
			{
				return new string[]{
				"IdLineaMailing",
				"IdMailing",
				"IdSysEmpresa",
				"IdContacto",
				"EMail",
				"MailLeido",
				"FechaLecturaMail",
				"ObservacionesLinea",
				"EstadoEnvioMail",
				"ErrorEnvioMail"};
			}
		}

		/// <summary>
		/// CancelAddNew delegate that notifies the object that the currently
		/// operation is being cancelled and the necessary actions should be taken
		/// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// CancelAddNew event notifies the object that the currently
		/// operation is being cancelled and the necessary actions should be taken
		/// </summary>
		[field:NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// CancelAddNew event notifies the object that the currently
		/// operation is being cancelled and the necessary actions should be taken
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, cancelling an add notifies no listeners.
			if ( ! SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null)
				{
					handler( this, EventArgs.Empty );
				}
			}
		}
		#endregion

		#region Data Properties
        /// <summary>
        /// 	Gets or sets the IdLineaMailing property.
        /// </summary>
        /// <value>This type is long.</value>
        /// <remarks>
	/// 		SourceTable : LineaMailing
        /// 	ColumnDbType : BigInt
        /// 	ColumnName : IdLineaMailing
		/// </remarks>
		/// <seealso cref="LineaMailing"/>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual long IdLineaMailing
        {
            get { return entityData.IdLineaMailing; }
            set
            {
                // Setting an unchanged value returns before any event fires, so EntityState stays
                // Unchanged and no ColumnChanging or PropertyChanged is raised. The same pattern
                // applies to every data property below.
                if (entityData.IdLineaMailing == value) return;

                // The value passed to ColumnChanging is the old value, while ColumnChanged below
                // receives the new one.
                OnColumnChanging(LineaMailingColumn.IdLineaMailing, entityData.IdLineaMailing);

                entityData.IdLineaMailing = value;

                // The key object is kept in step with the column, so EntityId always reflects the
                // current IdLineaMailing. EntityTrackingKey is cached on first read and does not
                // follow later changes.
                EntityId.IdLineaMailing = value;

                // Only Unchanged becomes Changed; an Added or Deleted state is left as it is, so a
                // new row is not downgraded to an update.
                if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

                OnColumnChanged(LineaMailingColumn.IdLineaMailing, entityData.IdLineaMailing);
				OnPropertyChanged("IdLineaMailing");
            }
        }
	
		/// <summary>
		/// 	Gets or sets the OriginalIdLineaMailing property. This is per the orginal row on the database
		/// </summary>
        [Browsable(false)]
		public virtual long OriginalIdLineaMailing
		{
			get { return entityData.OriginalIdLineaMailing; }
			set
			{
				entityData.OriginalIdLineaMailing = value;
			}
		}
        /// <summary>
        /// 	Gets or sets the IdMailing property.
        /// </summary>
        /// <value>This type is int.</value>
        /// <remarks>
	/// 		SourceTable : LineaMailing
        /// 	ColumnDbType : Int
        /// 	ColumnName : IdMailing
        ///  	DefaultValue : 0
		/// </remarks>
		/// <seealso cref="LineaMailing"/>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual int IdMailing
        {
            get { return entityData.IdMailing; }
            set
            {
                if (entityData.IdMailing == value) return;

                OnColumnChanging(LineaMailingColumn.IdMailing, entityData.IdMailing);

                entityData.IdMailing = value;

                if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

                OnColumnChanged(LineaMailingColumn.IdMailing, entityData.IdMailing);
				OnPropertyChanged("IdMailing");
            }
        }
        /// <summary>
        /// 	Gets or sets the IdSysEmpresa property.
        /// </summary>
        /// <value>This type is bigint?.</value>
        /// <remarks>
	/// 		SourceTable : LineaMailing
        /// 	ColumnDbType : BigInt
        /// 	ColumnName : IdSysEmpresa
        ///  	DefaultValue : null
		/// </remarks>
		/// <seealso cref="LineaMailing"/>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual Nullable<long> IdSysEmpresa
        {
            get { return entityData.IdSysEmpresa; }
            set
            {
                if (entityData.IdSysEmpresa == value) return;

                OnColumnChanging(LineaMailingColumn.IdSysEmpresa, entityData.IdSysEmpresa);

                entityData.IdSysEmpresa = value;

                if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

                OnColumnChanged(LineaMailingColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
            }
        }
        /// <summary>
        /// 	Gets or sets the IdContacto property.
        /// </summary>
        /// <value>This type is bigint?.</value>
        /// <remarks>
	/// 		SourceTable : LineaMailing
        /// 	ColumnDbType : BigInt
        /// 	ColumnName : IdContacto
        ///  	DefaultValue : null
		/// </remarks>
		/// <seealso cref="LineaMailing"/>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual Nullable<long> IdContacto
        {
            get { return entityData.IdContacto; }
            set
            {
                if (entityData.IdContacto == value) return;

                OnColumnChanging(LineaMailingColumn.IdContacto, entityData.IdContacto);

                entityData.IdContacto = value;

                if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

                OnColumnChanged(LineaMailingColumn.IdContacto, entityData.IdContacto);
				OnPropertyChanged("IdContacto");
            }
        }
        /// <summary>
        /// 	Gets or sets the EMail property.
        /// </summary>
        /// <value>This type is nvarchar.</value>
        /// <remarks>
	/// 		SourceTable : LineaMailing
        /// 	ColumnDbType : NVarChar
        /// 	ColumnName : EMail
        ///  	DefaultValue : 
		/// </remarks>
		/// <seealso cref="LineaMailing"/>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual string EMail
        {
            get { return entityData.EMail; }
            set
            {
                if (entityData.EMail == value) return;

                OnColumnChanging(LineaMailingColumn.EMail, entityData.EMail);

                entityData.EMail = value;

                if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

                OnColumnChanged(LineaMailingColumn.EMail, entityData.EMail);
				OnPropertyChanged("EMail");
            }
        }
        /// <summary>
        /// 	Gets or sets the MailLeido property.
        /// </summary>
        /// <value>This type is bit.</value>
        /// <remarks>
	/// 		SourceTable : LineaMailing
        /// 	ColumnDbType : Bit
        /// 	ColumnName : MailLeido
        ///  	DefaultValue : false
		/// </remarks>
		/// <seealso cref="LineaMailing"/>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool MailLeido
        {
            get { return entityData.MailLeido; }
            set
            {
                if (entityData.MailLeido == value) return;

                OnColumnChanging(LineaMailingColumn.MailLeido, entityData.MailLeido);

                entityData.MailLeido = value;

                if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

                OnColumnChanged(LineaMailingColumn.MailLeido, entityData.MailLeido);
				OnPropertyChanged("MailLeido");
            }
        }
        /// <summary>
        /// 	Gets or sets the FechaLecturaMail property.
        /// </summary>
        /// <value>This type is datetime?.</value>
        /// <remarks>
	/// 		SourceTable : LineaMailing
        /// 	ColumnDbType : DateTime
        /// 	ColumnName : FechaLecturaMail
        ///  	DefaultValue : null
		/// </remarks>
		/// <seealso cref="LineaMailing"/>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual Nullable<System.DateTime> FechaLecturaMail
        {
            get { return entityData.FechaLecturaMail; }
            set
            {
                if (entityData.FechaLecturaMail == value) return;

                OnColumnChanging(LineaMailingColumn.FechaLecturaMail, entityData.FechaLecturaMail);

                entityData.FechaLecturaMail = value;

                if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

                OnColumnChanged(LineaMailingColumn.FechaLecturaMail, entityData.FechaLecturaMail);
				OnPropertyChanged("FechaLecturaMail");
            }
        }
        /// <summary>
        /// 	Gets or sets the ObservacionesLinea property.
        /// </summary>
        /// <value>This type is nvarchar.</value>
        /// <remarks>
	/// 		SourceTable : LineaMailing
        /// 	ColumnDbType : NVarChar
        /// 	ColumnName : ObservacionesLinea
        ///  	DefaultValue : NULL
		/// </remarks>
		/// <seealso cref="LineaMailing"/>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual string ObservacionesLinea
        {
            get { return entityData.ObservacionesLinea; }
            set
            {
                if (entityData.ObservacionesLinea == value) return;

                OnColumnChanging(LineaMailingColumn.ObservacionesLinea, entityData.ObservacionesLinea);

                entityData.ObservacionesLinea = value;

                if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

                OnColumnChanged(LineaMailingColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
            }
        }
        /// <summary>
        /// 	Gets or sets the EstadoEnvioMail property.
        /// </summary>
        /// <value>This type is int.</value>
        /// <remarks>
	/// 		SourceTable : LineaMailing
        /// 	ColumnDbType : Int
        /// 	ColumnName : EstadoEnvioMail
        ///  	DefaultValue : 0
		/// </remarks>
		/// <seealso cref="LineaMailing"/>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual int EstadoEnvioMail
        {
            get { return entityData.EstadoEnvioMail; }
            set
            {
                if (entityData.EstadoEnvioMail == value) return;

                OnColumnChanging(LineaMailingColumn.EstadoEnvioMail, entityData.EstadoEnvioMail);

                entityData.EstadoEnvioMail = value;

                if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

                OnColumnChanged(LineaMailingColumn.EstadoEnvioMail, entityData.EstadoEnvioMail);
				OnPropertyChanged("EstadoEnvioMail");
            }
        }
        /// <summary>
        /// 	Gets or sets the ErrorEnvioMail property.
        /// </summary>
        /// <value>This type is nvarchar.</value>
        /// <remarks>
	/// 		SourceTable : LineaMailing
        /// 	ColumnDbType : NVarChar
        /// 	ColumnName : ErrorEnvioMail
        ///  	DefaultValue : NULL
		/// </remarks>
		/// <seealso cref="LineaMailing"/>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual string ErrorEnvioMail
        {
            get { return entityData.ErrorEnvioMail; }
            set
            {
                if (entityData.ErrorEnvioMail == value) return;

                OnColumnChanging(LineaMailingColumn.ErrorEnvioMail, entityData.ErrorEnvioMail);

                entityData.ErrorEnvioMail = value;

                if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

                OnColumnChanged(LineaMailingColumn.ErrorEnvioMail, entityData.ErrorEnvioMail);
				OnPropertyChanged("ErrorEnvioMail");
            }
        }

        /// <summary>
        ///	Gets or sets the Contactos related 
        ///	to this entity via this field's defined unqiue key(s)
        /// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
        public virtual Contactos IdContactoSource
        {
            get { return entityData.IdContactoSource; }
            set { entityData.IdContactoSource = value; }
        }

        /// <summary>
        ///	Gets or sets the Empresas related 
        ///	to this entity via this field's defined unqiue key(s)
        /// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
        public virtual Empresas IdSysEmpresaSource
        {
            get { return entityData.IdSysEmpresaSource; }
            set { entityData.IdSysEmpresaSource = value; }
        }

        /// <summary>
        ///	Gets or sets the Mailing related 
        ///	to this entity via this field's defined unqiue key(s)
        /// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
        public virtual Mailing IdMailingSource
        {
            get { return entityData.IdMailingSource; }
            set { entityData.IdMailingSource = value; }
        }
        /// <summary>
        /// Gets the original record of the LineaMailing as last accepted.
        /// If no original data has been accepted, a copy of the current instance is returned.
        /// </summary>
        public LineaMailing GetOriginalEntity()
        {
            // The entity is rebuilt from the accepted snapshot through the factory, so related
            // source objects and EntityState are not carried over.
            if(_originalData != null)
                return LineaMailingBase.CreateLineaMailing(_originalData.IdLineaMailing, _originalData.IdMailing, _originalData.IdSysEmpresa, _originalData.IdContacto, _originalData.EMail, _originalData.MailLeido, _originalData.FechaLecturaMail, _originalData.ObservacionesLinea, _originalData.EstadoEnvioMail, _originalData.ErrorEnvioMail);
            else
                return (LineaMailing)this.Clone();            
        }


		#endregion Data Properties

		#region Implementation of IEditableObject
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A second BeginEdit while a transaction is open is ignored, so the snapshot always
			// reflects the state at the first BeginEdit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as LineaMailingEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken at BeginEdit, replacing the whole data holder, so
				// the EntityState and related source objects in effect at BeginEdit come back as
				// well.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// An item added through binding and then cancelled is taken out of its parent
				// collection entirely, rather than being left behind as an empty row.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((LineaMailing)this);
					}
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// EndEdit only changes EntityState when there is pending data; a new binding item
				// with nothing entered keeps its current state.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						// An item created through binding becomes Added on its first committed
						// edit, not Changed, so it is inserted rather than updated.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;
					}
				}

			// These two statements need to be in this order.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ICascadable Members

		/// <summary>
		/// Gets or sets the Parent Collection that the current object is contained within.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore, Browsable(false)]
        public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = (value as TList<LineaMailing>); }
		}

		#endregion

		#region Cascade Events code

		/// <summary>
		/// The OnEntityChanged event will fire the 
		/// EntityChanged event on the parent collection
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made inside a BeginEdit/EndEdit transaction are not forwarded to the parent
			// collection, so a grid edit reports nothing to the collection until it ends.
			if ( ! this.SuppressEntityEvents && ! inTxn && this.parentCollection != null ) 
			{
				this.parentCollection.EntityChanged(this as LineaMailing);
			}
		}

		#endregion Cascade Events code

		#region ICloneable members
		
		/// <summary>
		/// Returns a copy of the this instance.
		/// </summary>
		protected virtual LineaMailing Copy(IDictionary existingCopies)
		{
			if (null == existingCopies)
				existingCopies = new Hashtable();

			LineaMailing newCopy = new LineaMailing();

			//Preload to deter circular references
			if (! existingCopies.Contains(this))
				existingCopies.Add(this, newCopy);

			// Prevents the entity from being added to TrackingList
			newCopy.SuppressEntityEvents = true;

			newCopy.IdLineaMailing = this.IdLineaMailing;
			newCopy.OriginalIdLineaMailing = this.OriginalIdLineaMailing;
			newCopy.IdMailing = this.IdMailing;
			newCopy.IdSysEmpresa = this.IdSysEmpresa;
			newCopy.IdContacto = this.IdContacto;
			newCopy.EMail = this.EMail;
			newCopy.MailLeido = this.MailLeido;
			newCopy.FechaLecturaMail = this.FechaLecturaMail;
			newCopy.ObservacionesLinea = this.ObservacionesLinea;
			newCopy.EstadoEnvioMail = this.EstadoEnvioMail;
			newCopy.ErrorEnvioMail = this.ErrorEnvioMail;

            // A related object already copied during this operation is shared instead of being
            // copied again, so one graph copy keeps a single instance per source object.
            if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
                newCopy.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
            else
                newCopy.IdContactoSource = LineaMailingBase.MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;


            if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
                newCopy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
            else
                newCopy.IdSysEmpresaSource = LineaMailingBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;


            if (this.IdMailingSource != null && existingCopies.Contains(this.IdMailingSource))
                newCopy.IdMailingSource = existingCopies[this.IdMailingSource] as Mailing;
            else
                newCopy.IdMailingSource = LineaMailingBase.MakeCopyOf(this.IdMailingSource, existingCopies) as Mailing;


			// Custom properties
			foreach (DictionaryEntry de in this.CustomFields) newCopy.SetPropertyValue(de.Key.ToString(), de.Value);

			// EntityState is copied last because each setter above moves the state to Changed;
			// this line overwrites that with the source state.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;

			return newCopy;
		}
		
		/// <summary>
		/// Returns a copy of the this instance.
		/// </summary>
		public virtual LineaMailing Copy() 
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the this instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the this instance.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary> 
		/// Make A Deep Copy of a Clonable Object 
		/// </summary>
		/// <param name="x">The Object to make a Copy of.</param>
		/// <returns>A Deep Copy of the Object</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			// Throws NotSupportedException for a non-null object that implements neither clone
			// interface.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is preferred so that the shared copy map is passed on; a plain
			// ICloneable object is cloned without it.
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

		#endregion

		#region DeepCopy()

		/// <summary>
		/// Make A Deep Copy of this object. 
		/// </summary>
		/// <returns></returns>
		public virtual LineaMailing DeepCopy()
		{
			return EntityHelper.Clone<LineaMailing>(this as LineaMailing);
		}
		#endregion

		#region Cancel Changes

		public override void CancelChanges()
		{
			// Any open edit transaction is rolled back first, so a pending binding snapshot cannot
			// overwrite the restored data afterwards.
			IEditableObject tempObject = this as IEditableObject;
			tempObject.CancelEdit();
			
			entityData = null;
			// Without accepted original data there is nothing to go back to, so the entity is
			// reset to defaults, with an EntityState of Added.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LineaMailingEntityData;
			}
			else
			{
				entityData = new LineaMailingEntityData();
			}
		}

		#endregion

		#region Accept Changes

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a separate clone, so later setter changes to entityData do not alter
			// the accepted original that CancelChanges and IsPropertyChanged compare against.
			_originalData = entityData.Clone() as LineaMailingEntityData;
		}
		
		#endregion
		
		#region IsPropertyChaged (by column and by property)

		public bool IsPropertyChanged(LineaMailingColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
				case LineaMailingColumn.IdLineaMailing:
					// _originalData is only set by AcceptChanges; before that, this and
					// HasDataChanged count the entity as changed.
					return !(this.entityData.IdLineaMailing == _originalData.IdLineaMailing);
				case LineaMailingColumn.IdMailing:
					return !(this.entityData.IdMailing == _originalData.IdMailing);
				case LineaMailingColumn.IdSysEmpresa:
					return !(this.entityData.IdSysEmpresa == _originalData.IdSysEmpresa);
				case LineaMailingColumn.IdContacto:
					return !(this.entityData.IdContacto == _originalData.IdContacto);
				case LineaMailingColumn.EMail:
					return !(this.entityData.EMail == _originalData.EMail);
				case LineaMailingColumn.MailLeido:
					return !(this.entityData.MailLeido == _originalData.MailLeido);
				case LineaMailingColumn.FechaLecturaMail:
					return !(this.entityData.FechaLecturaMail == _originalData.FechaLecturaMail);
				case LineaMailingColumn.ObservacionesLinea:
					return !(this.entityData.ObservacionesLinea == _originalData.ObservacionesLinea);
				case LineaMailingColumn.EstadoEnvioMail:
					return !(this.entityData.EstadoEnvioMail == _originalData.EstadoEnvioMail);
				case LineaMailingColumn.ErrorEnvioMail:
					return !(this.entityData.ErrorEnvioMail == _originalData.ErrorEnvioMail);
				default: return false;
			}
		}

		/// <summary>
		/// Determines if there has been any change to the data in the object
		/// </summary>
		/// <returns>Returns true if the object data has changed from when the object was loaded</returns>
		public bool HasDataChanged()
        {
			bool hasDataChanged = false;
            if (_originalData == null) return true;
            // The checks are chained with || so once one column differs the remaining comparisons
            // are short-circuited.
            hasDataChanged = hasDataChanged || ! (this.entityData.IdLineaMailing == _originalData.IdLineaMailing);
            hasDataChanged = hasDataChanged || ! (this.entityData.IdMailing == _originalData.IdMailing);
            hasDataChanged = hasDataChanged || ! (this.entityData.IdSysEmpresa == _originalData.IdSysEmpresa);
            hasDataChanged = hasDataChanged || ! (this.entityData.IdContacto == _originalData.IdContacto);
            hasDataChanged = hasDataChanged || ! (this.entityData.EMail == _originalData.EMail);
            hasDataChanged = hasDataChanged || ! (this.entityData.MailLeido == _originalData.MailLeido);
            hasDataChanged = hasDataChanged || ! (this.entityData.FechaLecturaMail == _originalData.FechaLecturaMail);
            hasDataChanged = hasDataChanged || ! (this.entityData.ObservacionesLinea == _originalData.ObservacionesLinea);
            hasDataChanged = hasDataChanged || ! (this.entityData.EstadoEnvioMail == _originalData.EstadoEnvioMail);
            hasDataChanged = hasDataChanged || ! (this.entityData.ErrorEnvioMail == _originalData.ErrorEnvioMail);
            return hasDataChanged;
        }

		#endregion IsDirty (by column and by property)
		
		#region Object overloads

		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so that comparing against a database null value
			// returns false instead of attempting a cast.
			if ((Object1 != null) && Object1 != DBNull.Value && (Object1 is LineaMailingBase))
			{
				return ( LineaMailing.ValueEquals(this, (LineaMailingBase)Object1 ) );
			}
			return false;
		}
		
		public override int GetHashCode()
		{
			// Null nullable and string columns hash as the empty string, so a null and an empty
			// ObservacionesLinea, ErrorEnvioMail or EMail produce the same hash.
			return (this.IdLineaMailing.GetHashCode()^
				this.IdMailing.GetHashCode()^
				(!this.IdSysEmpresa.HasValue ? string.Empty : this.IdSysEmpresa.ToString()).GetHashCode()^
				(!this.IdContacto.HasValue ? string.Empty : this.IdContacto.ToString()).GetHashCode()^
				(this.EMail == null ? string.Empty : this.EMail.ToString()).GetHashCode()^
				this.MailLeido.GetHashCode()^
				(!this.FechaLecturaMail.HasValue ? string.Empty : this.FechaLecturaMail.ToString()).GetHashCode()^
				(this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString()).GetHashCode()^
				this.EstadoEnvioMail.GetHashCode()^
				(this.ErrorEnvioMail == null ? string.Empty : this.ErrorEnvioMail.ToString()).GetHashCode());
		}

		public virtual bool Equals(LineaMailingBase toObject)
		{
			if (null == toObject) return false;
			return ( LineaMailing.ValueEquals(this, toObject) );
		}

		public static bool ValueEquals(LineaMailingBase Object1, LineaMailingBase Object2)
        {
            if ((Object1 == null) && (Object2 == null)) return true;
            // Exactly one null operand means the two are not equal; two nulls are treated as equal
            // above.
            if ((Object1 == null) ^ (Object2 == null)) return false;
            bool Equal = true;
            if (!(Object1.IdLineaMailing == Object2.IdLineaMailing)) Equal = false;
            if (!(Object1.IdMailing == Object2.IdMailing)) Equal = false;
            // Two nullable values are equal only if both are null or both hold the same value; one
            // null against a value is unequal.
            if((Object1.IdSysEmpresa.HasValue && Object2.IdSysEmpresa.HasValue))
            {
				if(!(Object1.IdSysEmpresa == Object2.IdSysEmpresa)) Equal = false;
			}
			else
			{
				if((!Object1.IdSysEmpresa.HasValue && Object2.IdSysEmpresa.HasValue) || (Object1.IdSysEmpresa.HasValue && !Object2.IdSysEmpresa.HasValue))
				{
				Equal = false;
				}
			}
            if((Object1.IdContacto.HasValue && Object2.IdContacto.HasValue))
            {
				if(!(Object1.IdContacto == Object2.IdContacto)) Equal = false;
			}
			else
			{
				if((!Object1.IdContacto.HasValue && Object2.IdContacto.HasValue) || (Object1.IdContacto.HasValue && !Object2.IdContacto.HasValue))
				{
				Equal = false;
				}
			}
            if (!(Object1.EMail == Object2.EMail)) Equal = false;
            if (!(Object1.MailLeido == Object2.MailLeido)) Equal = false;
            if((Object1.FechaLecturaMail.HasValue && Object2.FechaLecturaMail.HasValue))
            {
				if(!(Object1.FechaLecturaMail == Object2.FechaLecturaMail)) Equal = false;
			}
			else
			{
				if((!Object1.FechaLecturaMail.HasValue && Object2.FechaLecturaMail.HasValue) || (Object1.FechaLecturaMail.HasValue && !Object2.FechaLecturaMail.HasValue))
				{
				Equal = false;
				}
			}
            if((Object1.ObservacionesLinea != null) && (Object2.ObservacionesLinea != null))
            {
				if(Object1.ObservacionesLinea != Object2.ObservacionesLinea) Equal = false;
			}
			else
			{
				if(((Object1.ObservacionesLinea == null) ^ (Object2.ObservacionesLinea == null)))
				{
				Equal = false;
				}
			}
            if (!(Object1.EstadoEnvioMail == Object2.EstadoEnvioMail)) Equal = false;
            if((Object1.ErrorEnvioMail != null) && (Object2.ErrorEnvioMail != null))
            {
				if(Object1.ErrorEnvioMail != Object2.ErrorEnvioMail) Equal = false;
			}
			else
			{
				if(((Object1.ErrorEnvioMail == null) ^ (Object2.ErrorEnvioMail == null)))
				{
				Equal = false;
				}
			}
            
            return Equal;
        }
		
		#endregion

		#region IComponent interface

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			set { _site = value; }
			get { return _site; }
		}
		
		/// <summary>
		/// Raised when the instance is disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		private ISite _site = null;
		
		public virtual void Dispose()
		{
			// The parent collection is released before Disposed fires, so handlers no longer see
			// this entity linked to it.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if ( Disposed != null )
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Entity Id

		/// <summary>
		/// Gets or sets the object's unique entity id.
		/// </summary>
		[XmlIgnore]
		public virtual LineaMailingKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity; a key assigned through the
				// setter is re-pointed to this entity as well.
				if (_entityId == null)
				{
					_entityId = new LineaMailingKey(this);
				}
					return _entityId;
			}
			
				set
			{
				if (value != null)
				{
					value.Entity = this;
				}
					_entityId = value;
			}
		}
		#endregion Entity Id
		
		#region Source Status

		/// <summary>
		/// Gets or sets the entity state is the tracking changes made
		/// to current instance objects and is the key mechanism for 
		/// determining object persistence against underlying datasources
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
				// The state is held inside entityData, so swapping entityData in CancelEdit or
				// CancelChanges also swaps the state.
				this.entityData.EntityState = value;
			}
		}

		#endregion Source Status

		#region Tracking Code properties

		/// <summary>
		/// Get EntityTrackingKey used to track within EntityTrackingCollections
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("LineaMailing").Append("|").Append( this.IdLineaMailing.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				// A null value is ignored, so after the first read the key can be replaced but
				// never cleared.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#endregion Tracking Code properties


		/// <summary>
		///		Returns the <see cref="LineaMailing"/> current instance's 
		///		field values as a comma deliminted string.
		/// </summary>
		/// <returns>
		///		A <see cref="System.String"/> that represents the current 
		///		<see cref="System.Object"/>.
		///	</returns>
		public override string ToString()
		{
			// Index 11 is the runtime type name and index 10 is the newline. Nullable and null
			// fields appear as empty text, and the output uses the invariant culture.
			return string.Format(CultureInfo.InvariantCulture, 
				"{11}{10}- IdLineaMailing: {0}{10}- IdMailing: {1}{10}- IdSysEmpresa: {2}{10}- IdContacto: {3}{10}- EMail: {4}{10}- MailLeido: {5}{10}- FechaLecturaMail: {6}{10}- ObservacionesLinea: {7}{10}- EstadoEnvioMail: {8}{10}- ErrorEnvioMail: {9}{10}", IdLineaMailing, IdMailing, (!this.IdSysEmpresa.HasValue ? string.Empty : this.IdSysEmpresa.ToString()), (!this.IdContacto.HasValue ? string.Empty : this.IdContacto.ToString()), EMail, MailLeido, (!this.FechaLecturaMail.HasValue ? string.Empty : this.FechaLecturaMail.ToString()), (this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString()), EstadoEnvioMail, (this.ErrorEnvioMail == null ? string.Empty : this.ErrorEnvioMail.ToString()), System.Environment.NewLine, this.GetType());
			
		}


		#region EntityEvents
		[field:NonSerialized]
        public event LineaMailingEventHandler ColumnChanging;
		[field:NonSerialized]
        public event LineaMailingEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the OnColumnChanging event.
		/// </summary>
		/// <param name="column">The column name.</param>
        public virtual void OnColumnChanging(LineaMailingColumn column)
        {
            this.OnColumnChanging(column, null);
        }

		
		/// <summary>
		/// Raises the OnColumnChanged event.
		/// </summary>
		/// <param name="column">The column name.</param>
        public virtual void OnColumnChanged(LineaMailingColumn column)
        {
            this.OnColumnChanged(column, null);
        }

		
		/// <summary>
		/// Raises the OnColumnChanging event.
		/// </summary>
		/// <param name="column">The column name.</param>
		/// <param name="value">The column value.</param>
        public virtual void OnColumnChanging(LineaMailingColumn column, object value)
        {
            if ( !this.SuppressEntityEvents )
            {
                LineaMailingEventHandler handler = this.ColumnChanging;
                
                if ( handler != null )
                {
                    // Fire Event
                    handler( this, new LineaMailingEventArgs( column, value ) );
                }
            }
        }
		
		/// <summary>
		/// Raises the OnColumnChanged event.
		/// </summary>
		/// <param name="column">The column name.</param>
		/// <param name="value">The column value.</param>
        public virtual void OnColumnChanged(LineaMailingColumn column, object value)
        {
            if ( !this.SuppressEntityEvents )
            {
                LineaMailingEventHandler handler = this.ColumnChanged;
                
                if ( handler != null )
                {
                    // Fire Event
                   
                    handler( this, new LineaMailingEventArgs( column, value) );
                }

                // The parent collection is notified only when events are not suppressed, after the
                // ColumnChanged handlers have run.
                OnEntityChanged();
            }
        }

		#endregion EntityEvents

		#region Nested type: LineaMailingEntityData

        /// <summary>
        /// This internal class is used to track of information about the type data for
        /// the associated entity safely. Holds the
        /// internal data that is actually accessed when manipulating
        /// data on a LineaMailing object.
        /// </summary>
        [Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public class LineaMailingEntityData : ICloneable, ICloneableEx
        {
            public long IdLineaMailing;
            public long OriginalIdLineaMailing;
            public int IdMailing = 0;
            public long? IdSysEmpresa = null;
            public long? IdContacto = null;
            /// <summary>
            /// EMail defaults to the empty string rather than null, so a new entity satisfies the
            /// NotNull rule until it is explicitly set to null.
            /// </summary>
            public string EMail = string.Empty;
            public bool MailLeido = false;
            public DateTime? FechaLecturaMail = null;
            public string ObservacionesLinea = null;
            public int EstadoEnvioMail = 0;
            public string ErrorEnvioMail = null;
            
            private Contactos _idContactoSource = null;
            
            private Empresas _idSysEmpresaSource = null;
            
            private Mailing _idMailingSource = null;
            

			/// <summary>
			/// 	Gets or sets the Contactos related 
			///	to this entity via this field's defined unqiue key(s)
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Contactos IdContactoSource
			{
				get { return _idContactoSource; }
				set { _idContactoSource = value; }
			}

			/// <summary>
			/// 	Gets or sets the Empresas related 
			///	to this entity via this field's defined unqiue key(s)
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return _idSysEmpresaSource; }
				set { _idSysEmpresaSource = value; }
			}

			/// <summary>
			/// 	Gets or sets the Mailing related 
			///	to this entity via this field's defined unqiue key(s)
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Mailing IdMailingSource
			{
				get { return _idMailingSource; }
				set { _idMailingSource = value; }
			}

            /// <summary>
            /// Creates a deep copy of the Entity
            /// </summary>
            public object Clone()
            {
                LineaMailingEntityData _tmp = new LineaMailingEntityData();
                _tmp.IdLineaMailing = IdLineaMailing;
                _tmp.OriginalIdLineaMailing = OriginalIdLineaMailing;
                _tmp.IdMailing = IdMailing;
                _tmp.IdSysEmpresa = IdSysEmpresa;
                _tmp.IdContacto = IdContacto;
                _tmp.EMail = EMail;
                _tmp.MailLeido = MailLeido;
                _tmp.FechaLecturaMail = FechaLecturaMail;
                _tmp.ObservacionesLinea = ObservacionesLinea;
                _tmp.EstadoEnvioMail = this.EstadoEnvioMail;
                _tmp.ErrorEnvioMail = ErrorEnvioMail;
                // This overload has no copy map, so related objects are copied independently, and
                // a cycle among them is not detected here.
                if (IdContactoSource != null)
                _tmp.IdContactoSource = LineaMailingBase.MakeCopyOf(IdContactoSource) as Contactos;
                if (IdSysEmpresaSource != null)
                _tmp.IdSysEmpresaSource = LineaMailingBase.MakeCopyOf(IdSysEmpresaSource) as Empresas;
                if (IdMailingSource != null)
                _tmp.IdMailingSource = LineaMailingBase.MakeCopyOf(IdMailingSource) as Mailing;
                _tmp.EntityState = this.EntityState;
                return _tmp;
            }

            public object Clone(IDictionary existingCopies)
            {
                if (null == existingCopies)
				    existingCopies = new Hashtable();

                LineaMailingEntityData _tmp = new LineaMailingEntityData();
                _tmp.IdLineaMailing = IdLineaMailing;
                _tmp.OriginalIdLineaMailing = OriginalIdLineaMailing;
                _tmp.IdMailing = IdMailing;
                _tmp.IdSysEmpresa = IdSysEmpresa;
                _tmp.IdContacto = IdContacto;
                _tmp.EMail = EMail;
                _tmp.MailLeido = MailLeido;
                _tmp.FechaLecturaMail = FechaLecturaMail;
                _tmp.ObservacionesLinea = ObservacionesLinea;
                _tmp.EstadoEnvioMail = this.EstadoEnvioMail;
                _tmp.ErrorEnvioMail = ErrorEnvioMail;

                if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
                    _tmp.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
                else
                    _tmp.IdContactoSource = LineaMailingBase.MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;


                if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
                    _tmp.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
                else
                    _tmp.IdSysEmpresaSource = LineaMailingBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;


                if (this.IdMailingSource != null && existingCopies.Contains(this.IdMailingSource))
                    _tmp.IdMailingSource = existingCopies[this.IdMailingSource] as Mailing;
                else
                    _tmp.IdMailingSource = LineaMailingBase.MakeCopyOf(this.IdMailingSource, existingCopies) as Mailing;

                _tmp.EntityState = this.EntityState;
                return _tmp;
            }

            [Browsable(false), XmlIgnore()]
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

            /// <summary>
            /// A fresh data holder starts as Added, so a newly constructed entity is treated as a
            /// new row until its state is set otherwise.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
             
        }
        #endregion Nested type: LineaMailingEntityData

		#region Data Properties

		/// <summary>
		/// 	Gets the original data LineaMailingEntityData object.
		/// </summary>
		[Browsable(false)]
		public LineaMailingEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal 
		{ 
			get{ return false; } 
		}
		#endregion
    } // End of Entity Class
} // End of namespace
