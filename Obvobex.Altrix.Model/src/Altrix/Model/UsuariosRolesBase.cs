/*
 * Holds a role entry with two string values and tracks its state for data binding and persistence.
 * Each property setter compares the new value with the current one; on a change it sets the dirty
 * flag and raises PropertyChanged, unless SuppressEntityEvents is on. AcceptChanges clears the
 * dirty, new and deleted flags, and MarkToDelete sets the deleted one. Copy, Clone and MakeCopyOf
 * lead to a fresh UsuariosRoles carrying both values with its flags accepted. Equals compares the
 * two values, treating null as a value of its own.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[System.CLSCompliant(true)]
	[ToolboxItem("UsuariosRolesBase")]
	public abstract class UsuariosRolesBase: IComparable, ICloneable, INotifyPropertyChanged
	{
		private string _idSysObject = null;
		private string _nombre = null;

		#region Constructors

		public UsuariosRolesBase() {}
		/// <summary>
		/// Assigns the fields directly, so unlike the setters it leaves IsDirty false and raises no
		/// event.
		/// </summary>
		public UsuariosRolesBase(string _idSysObject, string _nombre)
		{
			this._idSysObject = _idSysObject;
			this._nombre = _nombre;
		}
		#endregion
        /// <summary>
        /// Goes through the setters, so the result stays IsNew and becomes IsDirty as soon as one
        /// argument is non-null. With both arguments null, nothing changes.
        /// </summary>
        public static UsuariosRoles CreateUsuariosRoles(string _idSysObject, string _nombre)
        {
            UsuariosRoles newUsuariosRoles = new UsuariosRoles();
            newUsuariosRoles.IdSysObject = _idSysObject;
            newUsuariosRoles.Nombre = _nombre;
            return newUsuariosRoles;
        }

		#region Properties

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdSysObject
		{
			get{ return _idSysObject; }
			set 
			{ 
				// String == compares text, so assigning equal content neither marks the object
				// dirty nor raises a notification.
				if(_idSysObject == value) return; 
				_idSysObject = value; 
				_isDirty = true;
				OnPropertyChanged("IdSysObject");
			}
		}		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Nombre
		{
			get{ return _nombre; }
			set 
			{ 
				if(_nombre == value) return; 
				_nombre = value; 
				_isDirty = true;
				OnPropertyChanged("Nombre");
			}
		}		
		
		/// <summary>
		/// Excluded from serialization, so a deserialized object starts with events enabled.
		/// </summary>
		[NonSerialized()]
		private bool suppressEntityEvents = false;
		
		[XmlIgnore()]
		[Bindable(false)]
		[Browsable(false)]
		public  bool SuppressEntityEvents
		{
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}
		private bool _isDeleted = false;
		
		[XmlIgnore()]
		[Browsable(false)]
		public virtual bool IsDeleted
		{
			get{ return _isDeleted; }
		}		
		private bool _isDirty = false;
		
		[XmlIgnore()]
		[Browsable(false)]
		public virtual bool IsDirty
		{
			get { return _isDirty; }
		}
		
		/// <summary>
		/// Starts true and becomes false only through AcceptChanges or the IsNew setter.
		/// </summary>
		private bool _isNew = true;
		
		[XmlIgnore()]
		[Browsable(false)]
		public virtual bool IsNew
		{
			get{ return _isNew; }
			set{ _isNew = value; }
		}
		
        /// <summary>
        /// Tag is not copied by Copy, not compared by Equals, and never raises PropertyChanged.
        /// </summary>
        private object _tag;

		[Bindable(false)]
		[Localizable(false)]
		[Description("Object containing data to be associated with this object")]
        public virtual object Tag
        {
            get { return _tag; }
            set
            {
                if (_tag == value) return;
                _tag = value;
            }
        }
		#endregion
		#region Methods

		[XmlIgnore()]
		[Browsable(false)]
		public string ViewName
		{
			get
			{
				return "UsuariosRoles";
			}
		}
	
		/// <summary>
		/// An empty property name in PropertyChanged tells binding clients that all properties may
		/// have changed.
		/// </summary>
		public virtual void AcceptChanges()
		{
			_isDeleted = false;
			_isDirty = false;
			_isNew = false;
			OnPropertyChanged(String.Empty);
		}		
		
		public virtual void CancelChanges()
		{
			throw new NotSupportedException("Method currently not Supported.");
		}		
		
		public virtual void MarkToDelete()
		{
			_isDeleted = true;
		}
		
		/// <summary>
		/// The setters mark the copy dirty, and the following AcceptChanges resets it to not new,
		/// not dirty and not deleted, whatever the source's flags are.
		/// </summary>
		public virtual UsuariosRolesBase Copy()
		{
			UsuariosRoles copy = new UsuariosRoles();
			copy.IdSysObject = IdSysObject;
			copy.Nombre = Nombre;
			copy.AcceptChanges();
			return copy;
		}
		public object Clone()
		{
			return Copy();
		}
		
		static public object MakeCopyOf(object x)
		{
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		public virtual bool Equals(UsuariosRolesBase toObject)
		{
			if (toObject == null) return false;
			
			return Equals(this, toObject);
		}
		
		/// <summary>
		/// Checks both values even after a mismatch. Two nulls count as equal and null against text
		/// as different, so ("a", null) equals ("a", null) but not ("a", "b").
		/// </summary>
		static public bool Equals(UsuariosRolesBase Object1, UsuariosRolesBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;
			
			bool Equal = true;
			
			if (Object1.IdSysObject != null && Object2.IdSysObject != null)
			{
				if (Object1.IdSysObject != Object2.IdSysObject) Equal = false;
			}
			else if ((Object1.IdSysObject == null && Object2.IdSysObject != null)
			        	|| (Object1.IdSysObject != null && Object2.IdSysObject == null))
			{
				Equal = false;
			}
			
			if (Object1.Nombre != null && Object2.Nombre != null)
			{
				if (Object1.Nombre != Object2.Nombre) Equal = false;
			}
			else if ((Object1.Nombre == null && Object2.Nombre != null)
			        	|| (Object1.Nombre != null && Object2.Nombre == null))
			{
				Equal = false;
			}

			return Equal;
		}
			
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException("Method currently not Supported.");
		}
		
		#endregion
		#region IBaseEntity Implementation
		
		
		#region Change Notification Helpers
		/// <summary>
		/// The field: target applies NonSerialized to the backing delegate, so subscribers are not
		/// serialized with the entity.
		/// </summary>
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Raises nothing while SuppressEntityEvents is true; the notification is dropped, not
		/// queued.
		/// </summary>
		protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (!SuppressEntityEvents)
			{
				if (this.PropertyChanged != null)
				{
					this.PropertyChanged(this, e);
				}
			}
		}
        
		/// <summary>
		/// Matches names case-sensitively. An unknown name returns null, the same result as a known
		/// property holding null.
		/// </summary>
		public static object GetPropertyValueByName(UsuariosRoles entity, string propertyName)
		{
			switch(propertyName)
			{
				case "IdSysObject": return entity.IdSysObject;
				case "Nombre": return entity.Nombre;
			}
			return null;
		}
		public object GetPropertyValueByName(string propertyName)
		{
			return GetPropertyValueByName(this as UsuariosRoles, propertyName);
		}

		/// <summary>
		/// Puts the runtime type name first, then one "- Name: value" line per property, each ended
		/// by a newline, with null values shown as empty.
		/// </summary>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{3}{2}- IdSysObject: {0}{2}- Nombre: {1}{2}",
				this.IdSysObject == null ? string.Empty : this.IdSysObject.ToString()
				,this.Nombre == null ? string.Empty : this.Nombre.ToString()
				,Environment.NewLine,this.GetType()); 
		}
		#endregion
		#endregion
	}
}
