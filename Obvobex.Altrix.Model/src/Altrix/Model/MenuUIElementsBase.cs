using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;

#region MenuUIElementsN


namespace Obvobex.Altrix.Model {
	/// <summary>
	/// The MenuUIElementsBase implements the IComparable, ICloneable interfaces publicly,
	/// and the INotifyPropertyChanged interfaces via events
	/// MenuUIElementsBase is the Serializable Base class implementation of a MenuUIElements,
	/// which is used as an Entity, especially as part of Business Rule Validation
	/// or generally just as a container for the MenuUIElements. You may use it as its base
	/// class, or create your own implementation of this base class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true) ]
	[System.ComponentModel.ToolboxItem("MenuUIElementsBase") ]
	public abstract class  MenuUIElementsBase : IComparable , ICloneable, INotifyPropertyChanged {
	#region Private Fields
		private object _tag; 
		private int _idUI = 0;
		
		private int _parentIdUI = 0;
		
		private string _idResource = 
			string.Empty;
		
		/// <summary>
		/// Starts at 0, not null, so a fresh instance reports a value here; assigning null marks it
		/// dirty.
		/// </summary>
		private int? _idCommandLink = 0;

		private string _commandName = null;

		private string _imageName = null;

		private bool _beginGroup = false;
		
		private bool _register = false;
		
		private int _uIElementType = 0;
		
		private int _idGUI = 0;
		
		private string _descripcion = null;

		private string _tooltip = null;

		private string _commandLink = null;

		private string _shortcut = null;

		private string _idCulture = null;

		private int _orden = 0;
		
		private int? _idModulo = 0;

		private bool _visible = false;

		/// <summary>
		/// Not carried by binary serialization, so a deserialized instance always publishes events
		/// again. The PropertyChanged field is dropped too, leaving it with no subscribers.
		/// </summary>
		[NonSerialized] 
		private bool suppressEntityEvents = false;
		/// <summary>
		/// These flags travel with binary serialization, but their properties are get-only or
		/// XmlIgnore. XML deserialization therefore starts from the constructor defaults and goes
		/// through the setters, which can leave IsNew and IsDirty true.
		/// </summary>
		private bool _isDeleted = false;
		private bool _isDirty = false;
		private bool _isNew = true;
	#endregion
		///<summary>
		///<para>Default constructor for MenuUIElements, since many ORM's require a default constructor</para>
		///<para>You may override these methods, but do not remove them as many classes internally use these methods.</para>
		///</summary>
		public MenuUIElementsBase() {}

		///<summary>
		///<para>Full Constructor for MenuUIElements.</para>
		///<para>You may override these methods, but do not remove them as many classes internally use these methods.</para>
		///</summary>
		public MenuUIElementsBase( int _idUI, int _parentIdUI, string _idResource, int? _idCommandLink, string _commandName, string _imageName, bool _beginGroup, bool _register, int _uIElementType, int _idGUI, string _descripcion, string _tooltip, string _commandLink, string _shortcut, string _idCulture, int _orden, int? _idModulo, bool _visible ) {
			// Fields are written directly, so this constructor skips the IdResource null check,
			// raises no events, leaves IsDirty false and keeps IsNew true.
			this._idUI = _idUI;
			this._parentIdUI = _parentIdUI;
			this._idResource = _idResource;
			this._idCommandLink = _idCommandLink;
			this._commandName = _commandName;
			this._imageName = _imageName;
			this._beginGroup = _beginGroup;
			this._register = _register;
			this._uIElementType = _uIElementType;
			this._idGUI = _idGUI;
			this._descripcion = _descripcion;
			this._tooltip = _tooltip;
			this._commandLink = _commandLink;
			this._shortcut = _shortcut;
			this._idCulture = _idCulture;
			this._orden = _orden;
			this._idModulo = _idModulo;
			this._visible = _visible;
		}

		///<summary>
		///<para>Create a MenuUIElements.</para>
		///<para>You may override these methods, but do not remove them as many classes internally use these methods.</para>
		///</summary>
		public static MenuUIElements  CreateMenuUIElements( int _idUI, int _parentIdUI, string _idResource, int? _idCommandLink, string _commandName, string _imageName, bool _beginGroup, bool _register, int _uIElementType, int _idGUI, string _descripcion, string _tooltip, string _commandLink, string _shortcut, string _idCulture, int _orden, int? _idModulo, bool _visible ) {
			// Unlike the constructor, values go through the setters. IdResource must not be null,
			// and any argument that differs from its field default leaves the result with IsDirty
			// true while IsNew stays true. Events fire only on the new instance, which has no
			// subscribers yet.
			MenuUIElements newInstance = new MenuUIElements();
			newInstance.IdUI = _idUI;
			newInstance.ParentIdUI = _parentIdUI;
			newInstance.IdResource = _idResource;
			newInstance.IdCommandLink = _idCommandLink;
			newInstance.CommandName = _commandName;
			newInstance.ImageName = _imageName;
			newInstance.BeginGroup = _beginGroup;
			newInstance.Register = _register;
			newInstance.UIElementType = _uIElementType;
			newInstance.IdGUI = _idGUI;
			newInstance.Descripcion = _descripcion;
			newInstance.Tooltip = _tooltip;
			newInstance.CommandLink = _commandLink;
			newInstance.Shortcut = _shortcut;
			newInstance.IdCulture = _idCulture;
			newInstance.Orden = _orden;
			newInstance.IdModulo = _idModulo;
			newInstance.Visible = _visible;
			return newInstance;
		}

	#region Public Properties
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual int IdUI {
			get { return  _idUI; }
			set { 
				// An equal value returns before IsDirty is set, so reassigning the current value
				// neither dirties the entity nor notifies.
				if( _idUI == value )
					return; // No Change

				_idUI = value;
				_isDirty = true;
				OnPropertyChanged("IdUI");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual int ParentIdUI {
			get { return  _parentIdUI; }
			set { 
				if( _parentIdUI == value )
					return; // No Change

				_parentIdUI = value;
				_isDirty = true;
				OnPropertyChanged("ParentIdUI");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string IdResource {
			get { return  _idResource; }
			set { 
				// This is the only property that rejects null, which is why its field starts as
				// string.Empty. The check runs before the no-change test, so null always throws,
				// including through Copy and CreateMenuUIElements.
				if( value == null )
						throw new ArgumentNullException("value", "IdResource does not allow null values.");

				if( _idResource == value )
					return; // No Change

				_idResource = value;
				_isDirty = true;
				OnPropertyChanged("IdResource");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual int? IdCommandLink {
			get { return  _idCommandLink; }
			set { 
				// Assigning null when the value is already null is not treated as no change. The
				// second test reads null, so the setter still marks the entity dirty and raises
				// IdCommandLink. Equal non-null values, such as 3 over 3, return early.
				if( _idCommandLink == value &&
						IdCommandLink != null )
					return; // No Change

				_idCommandLink = value;
				_isDirty = true;
				OnPropertyChanged("IdCommandLink");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string CommandName {
			get { return  _commandName; }
			set { 
				if( _commandName == value )
					return; // No Change

				_commandName = value;
				_isDirty = true;
				OnPropertyChanged("CommandName");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string ImageName {
			get { return  _imageName; }
			set { 
				if( _imageName == value )
					return; // No Change

				_imageName = value;
				_isDirty = true;
				OnPropertyChanged("ImageName");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual bool BeginGroup {
			get { return  _beginGroup; }
			set { 
				if( _beginGroup == value )
					return; // No Change

				_beginGroup = value;
				_isDirty = true;
				OnPropertyChanged("BeginGroup");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual bool Register {
			get { return  _register; }
			set { 
				if( _register == value )
					return; // No Change

				_register = value;
				_isDirty = true;
				OnPropertyChanged("Register");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual int UIElementType {
			get { return  _uIElementType; }
			set { 
				if( _uIElementType == value )
					return; // No Change

				_uIElementType = value;
				_isDirty = true;
				OnPropertyChanged("UIElementType");
				}
		}
		
		///<summary>
		///<para>Identificar el grupo al que pertenece</para>
		///</summary>
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual int IdGUI {
			get { return  _idGUI; }
			set { 
				if( _idGUI == value )
					return; // No Change

				_idGUI = value;
				_isDirty = true;
				OnPropertyChanged("IdGUI");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string Descripcion {
			get { return  _descripcion; }
			set { 
				if( _descripcion == value )
					return; // No Change

				_descripcion = value;
				_isDirty = true;
				OnPropertyChanged("Descripcion");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string Tooltip {
			get { return  _tooltip; }
			set { 
				if( _tooltip == value )
					return; // No Change

				_tooltip = value;
				_isDirty = true;
				OnPropertyChanged("Tooltip");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string CommandLink {
			get { return  _commandLink; }
			set { 
				if( _commandLink == value )
					return; // No Change

				_commandLink = value;
				_isDirty = true;
				OnPropertyChanged("CommandLink");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string Shortcut {
			get { return  _shortcut; }
			set { 
				if( _shortcut == value )
					return; // No Change

				_shortcut = value;
				_isDirty = true;
				OnPropertyChanged("Shortcut");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string IdCulture {
			get { return  _idCulture; }
			set { 
				if( _idCulture == value )
					return; // No Change

				_idCulture = value;
				_isDirty = true;
				OnPropertyChanged("IdCulture");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual int Orden {
			get { return  _orden; }
			set { 
				if( _orden == value )
					return; // No Change

				_orden = value;
				_isDirty = true;
				OnPropertyChanged("Orden");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual int? IdModulo {
			get { return  _idModulo; }
			set { 
				// Same rule as IdCommandLink: null over null still marks the entity dirty and
				// notifies. Only equal non-null values are skipped.
				if( _idModulo == value &&
						IdModulo != null )
					return; // No Change

				_idModulo = value;
				_isDirty = true;
				OnPropertyChanged("IdModulo");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual bool Visible {
			get { return  _visible; }
			set { 
				if( _visible == value )
					return; // No Change

				_visible = value;
				_isDirty = true;
				OnPropertyChanged("Visible");
				}
		}


		///<summary>
		///<para>Tag or object information you want to associate with this entity</para>
		///</summary>
		[global::System.ComponentModel.Description("Object containing data to be associated with this object"), 
		global::System.ComponentModel.Localizable(false),
		global::System.ComponentModel.Bindable(false)]
		public virtual object Tag { 
		    get{ return this._tag;}
		    set {
		        // Reference comparison. Setting Tag raises no event and does not mark the entity
		        // dirty; Tag is also left out of Copy, Equals and ToString.
		        if( value == _tag ) return;
		        _tag = value;
		    }
		}

	#endregion	


		///<summary>
		///<para>Allows a screen to control whether the instance should publish events or not.
		///This special case functionality is available when dragging items from one grid
		///to another and a new item should have its default values assigned without triggering
		///any additinoal events.</para>
		///<para>Most developers don't need to worry about this functionality as it is very rarely used.</para>
		///</summary>
		[global::System.ComponentModel.Bindable(false), 
		global::System.ComponentModel.Browsable(false), XmlIgnore()]
		public bool SuppressEntityEvents {
			get { return this.suppressEntityEvents; }
			// Only silences PropertyChanged; setters still update fields and set IsDirty while
			// this is true.
			set { this.suppressEntityEvents = value; }
		}
		///<summary>
		///<para>Represents if the entity has been marked to deletion</para>
		///</summary>
		[global::System.ComponentModel.Browsable(false), XmlIgnore()]
		public virtual bool IsDeleted { 
		    get{ return this._isDeleted;}
		}
		
		///<summary>
		///<para>Represents if this instance is dirty (i.e. has changes).</para>
		///<seealso cref="AcceptChanges"/>
		///<seealso cref="CancelChanges"/>
		///<seealso cref="OnPropertyChanged(string)"/>
		///<seealso cref="IsNew" />
		///<seealso cref="IsDeleted" />
		///</summary>
		[global::System.ComponentModel.Browsable(false), XmlIgnore()]
		public virtual bool IsDirty { 
		    get{ return this._isDirty; }
		}


		///<summary>
		///<para>Specifies if this an instance that represents a row that does not exist in the database.</para>
		///<para>This can be useful to know when you simply have data, but no data store representation of the data.</para>
		///<para>Once the AcceptChanges method of the base class has been called, the IsNew method returns false.</para>
		///<seealso cref="AcceptChanges"/>
		///<seealso cref="CancelChanges"/>
		///<seealso cref="OnPropertyChanged(string)"/>
		///<seealso cref="IsDeleted" />
		///<seealso cref="IsDirty" />
		///</summary>
		[global::System.ComponentModel.Browsable(false), XmlIgnore()]
		public virtual bool IsNew { 
		    get{ return this._isNew;}
		    set{ _isNew = value; }
		}

		[global::System.ComponentModel.Browsable(false), XmlIgnore()]
		public String ViewName { 
		    // Constant for this entity, the same for every subclass.
		    get{ return "MenuUIElements";}
		}
		public virtual void AcceptChanges() {
			// Clears IsDeleted as well, so accepting an entity marked for deletion unmarks it.
			this._isDeleted = false;
			this._isDirty = false;
			this._isNew = false;
			
			// An empty property name tells INotifyPropertyChanged listeners that every property
			// may have changed, so bound screens refresh all values at once.
			OnPropertyChanged(string.Empty);
		}
		
		///<summary>
		///<para>This currently is not supported and will cause a NotSupportedException to be thrown</para>
		///</summary>
	    public virtual void CancelChanges() {
			throw new NotSupportedException("Method currently not Supported.");
		}

		///<summary>
		///<para>
		///This marks the object as deleted.
		///Extenders of this class can call this method to mark the object as deleted for business rule validation
		///rather than physically removing the object from a parent collection.
		///</para>
		///</summary>
		public virtual void MarkToDelete() {
			// Only sets the flag: raises no event and leaves IsDirty unchanged.
			_isDeleted = true;
		}

#region ICloneable Members

		/// <summary>
		/// Returns a Copy of the current entity.
		/// </summary>
		public virtual MenuUIElementsBase Copy() {
			// Values go through the setters, so the IdResource null check applies here. The copy
			// is always a MenuUIElements, even when this is another subclass.
			MenuUIElements copy = new MenuUIElements();
			copy.IdUI = this.IdUI;
			copy.ParentIdUI = this.ParentIdUI;
			copy.IdResource = this.IdResource;
			copy.IdCommandLink = this.IdCommandLink;
			copy.CommandName = this.CommandName;
			copy.ImageName = this.ImageName;
			copy.BeginGroup = this.BeginGroup;
			copy.Register = this.Register;
			copy.UIElementType = this.UIElementType;
			copy.IdGUI = this.IdGUI;
			copy.Descripcion = this.Descripcion;
			copy.Tooltip = this.Tooltip;
			copy.CommandLink = this.CommandLink;
			copy.Shortcut = this.Shortcut;
			copy.IdCulture = this.IdCulture;
			copy.Orden = this.Orden;
			copy.IdModulo = this.IdModulo;
			copy.Visible = this.Visible;
			// Resets the flags set by the assignments above, so the copy reports IsDirty, IsNew
			// and IsDeleted false whatever the source reported. Tag is not copied.
			copy.AcceptChanges();
			return copy;
		}

		public object Clone() { return Copy(); }
#region MakeCopyOf Shared Methods

		/// <summary>
		/// MakeCopyOf is a static method that returns a copy of the object passed to it if copyable.
		/// </summary>
		/// <param name="x">The item to be copied.</param>
		/// <returns>
		/// A copy of the object.
		/// </returns>
		public static object MakeCopyOf(object x) {
			// Works on any ICloneable, not only this type. A null or non-cloneable argument throws
			// NotSupportedException.
			ICloneable item = x as ICloneable;
			if (item != null) {
				return (item.Clone());
			}
			else {
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
#endregion
#endregion

#region Equals

		/// <summary>
		/// Equals compares a MenuUIElements.
		/// </summary>
		/// <param name="toObject">toObject represents the object (MenuUIElements) to Compare this MenuUIElements to.</param>
		/// <returns> Returns true if equals; otherwise, returns false.</returns>
		public virtual bool Equals(MenuUIElementsBase toObject) {
			// This overload is chosen only when the argument's static type is MenuUIElementsBase;
			// an argument typed as object goes to object.Equals instead.
			if(toObject == null)return false;
			return Equals(this, toObject);
		}

		/// <summary>
		/// Equals compares two MenuUIElements instances.
		/// </summary>
		/// <param name="Object1"> Object1 represents the Source MenuUIElements to Compare.</param>
		/// <param name="Object2"> Object2 represents the Source MenuUIElements to Compare with Object1.</param>
		/// <returns>Returns true if equals; otherwise, returns false.</returns>
		public static bool Equals(MenuUIElementsBase Object1, MenuUIElementsBase Object2) {
			if(Object1 == null && Object2 == null)return true;
			if(Object1 == null ^ Object2 == null)return false;
			// Every field is checked even after a mismatch. The result depends only on values, not
			// on Tag or on the IsNew, IsDirty and IsDeleted flags. Strings compare ordinally and
			// case-sensitively.
			bool result = true;
			if(Object1.IdUI != Object2.IdUI) result = false;
			if(Object1.ParentIdUI != Object2.ParentIdUI) result = false;
			if(Object1.IdResource != Object2.IdResource) result = false;
			// Nullables match when both are null or both hold the same value: null and 0 differ, 5
			// and 5 match. The next line covers the case where only one side is null.
			if ((Object1.IdCommandLink.HasValue && Object2.IdCommandLink.HasValue) && Object1.IdCommandLink.GetValueOrDefault() != Object2.IdCommandLink.GetValueOrDefault()) result = false;
			if((!(Object1.IdCommandLink.HasValue) && Object2.IdCommandLink.HasValue) || (Object1.IdCommandLink.HasValue && !(Object2.IdCommandLink.HasValue))) result = false;
			// Two nulls match and one null does not, the same result a plain string == would give.
			if(Object1.CommandName != null && Object2.CommandName != null) {
				if(Object1.CommandName != Object2.CommandName) result = false;
			} else if(Object1.CommandName == null ^ Object2.CommandName == null) { 
				result = false; // one of the two is null
			}
			if(Object1.ImageName != null && Object2.ImageName != null) {
				if(Object1.ImageName != Object2.ImageName) result = false;
			} else if(Object1.ImageName == null ^ Object2.ImageName == null) { 
				result = false; // one of the two is null
			}
			if(Object1.BeginGroup != Object2.BeginGroup) result = false;
			if(Object1.Register != Object2.Register) result = false;
			if(Object1.UIElementType != Object2.UIElementType) result = false;
			if(Object1.IdGUI != Object2.IdGUI) result = false;
			if(Object1.Descripcion != null && Object2.Descripcion != null) {
				if(Object1.Descripcion != Object2.Descripcion) result = false;
			} else if(Object1.Descripcion == null ^ Object2.Descripcion == null) { 
				result = false; // one of the two is null
			}
			if(Object1.Tooltip != null && Object2.Tooltip != null) {
				if(Object1.Tooltip != Object2.Tooltip) result = false;
			} else if(Object1.Tooltip == null ^ Object2.Tooltip == null) { 
				result = false; // one of the two is null
			}
			if(Object1.CommandLink != null && Object2.CommandLink != null) {
				if(Object1.CommandLink != Object2.CommandLink) result = false;
			} else if(Object1.CommandLink == null ^ Object2.CommandLink == null) { 
				result = false; // one of the two is null
			}
			if(Object1.Shortcut != null && Object2.Shortcut != null) {
				if(Object1.Shortcut != Object2.Shortcut) result = false;
			} else if(Object1.Shortcut == null ^ Object2.Shortcut == null) { 
				result = false; // one of the two is null
			}
			if(Object1.IdCulture != null && Object2.IdCulture != null) {
				if(Object1.IdCulture != Object2.IdCulture) result = false;
			} else if(Object1.IdCulture == null ^ Object2.IdCulture == null) { 
				result = false; // one of the two is null
			}
			if(Object1.Orden != Object2.Orden) result = false;
			if ((Object1.IdModulo.HasValue && Object2.IdModulo.HasValue) && Object1.IdModulo.GetValueOrDefault() != Object2.IdModulo.GetValueOrDefault()) result = false;
			if((!(Object1.IdModulo.HasValue) && Object2.IdModulo.HasValue) || (Object1.IdModulo.HasValue && !(Object2.IdModulo.HasValue))) result = false;
			if(Object1.Visible != Object2.Visible) result = false;
			return result;
		}
#endregion Equals

#region IComparable Members

		public virtual int CompareTo(object obj) {
			throw new NotImplementedException();
		}

#endregion

#region INotifyPropertyChanged Members

		///<summary> 
		///<para>Event to suscribe to for INotifyPropertyChanged.</para>
		///</summary>
		[field:NonSerialized] 
		public event PropertyChangedEventHandler PropertyChanged;


		///<summary>
		///<para>Method for raising the PropertyChanged event</para>
		///</summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (! SuppressEntityEvents) {
				// Copying the delegate to a local keeps a handler removed between the null test
				// and the call from causing a NullReferenceException.
				PropertyChangedEventHandler handler = PropertyChanged;
				if(null != handler) handler(this, e);
			}
		}

#endregion		

		/// <summary>
		/// Names must match the property names exactly and are case-sensitive. An unknown name
		/// returns null, the same result as a property whose value is null. IdCommandLink and
		/// IdModulo box to null when they hold no value. entity must not be null for any known
		/// name.
		/// </summary>
		public static object GetPropertyValueByName(MenuUIElements entity, string propertyName) {
			switch(propertyName) {
				case @"IdUI":
					return entity.IdUI;
				case @"ParentIdUI":
					return entity.ParentIdUI;
				case @"IdResource":
					return entity.IdResource;
				case @"IdCommandLink":
					return entity.IdCommandLink;
				case @"CommandName":
					return entity.CommandName;
				case @"ImageName":
					return entity.ImageName;
				case @"BeginGroup":
					return entity.BeginGroup;
				case @"Register":
					return entity.Register;
				case @"UIElementType":
					return entity.UIElementType;
				case @"IdGUI":
					return entity.IdGUI;
				case @"Descripcion":
					return entity.Descripcion;
				case @"Tooltip":
					return entity.Tooltip;
				case @"CommandLink":
					return entity.CommandLink;
				case @"Shortcut":
					return entity.Shortcut;
				case @"IdCulture":
					return entity.IdCulture;
				case @"Orden":
					return entity.Orden;
				case @"IdModulo":
					return entity.IdModulo;
				case @"Visible":
					return entity.Visible;
				default: return null;
			}
		}

		public object GetPropertyValueByName(string propertyName) {
			// The cast yields null unless this is a MenuUIElements, so on any other subclass a
			// known name throws NullReferenceException.
			return GetPropertyValueByName(this as MenuUIElements, propertyName);
		}

#region ToString   
		/// <summary>
		/// ToString Override.
		/// </summary>
		/// <returns>
		/// Returns the state of the MenuUIElements.
		/// </returns>
		public override string ToString() {
			// {19} puts the runtime type name first, and {18} starts each field on a new line,
			// e.g. "Obvobex.Altrix.Model.MenuUIElements" then "- IdUI: 5". Null values print as
			// empty text. InvariantCulture keeps numbers free of culture-specific formatting.
			return string.Format(CultureInfo.InvariantCulture, @"{19}{18}- IdUI: {0}{18}- ParentIdUI: {1}{18}- IdResource: {2}{18}- IdCommandLink: {3}{18}- CommandName: {4}{18}- ImageName: {5}{18}- BeginGroup: {6}{18}- Register: {7}{18}- UIElementType: {8}{18}- IdGUI: {9}{18}- Descripcion: {10}{18}- Tooltip: {11}{18}- CommandLink: {12}{18}- Shortcut: {13}{18}- IdCulture: {14}{18}- Orden: {15}{18}- IdModulo: {16}{18}- Visible: {17}{18}", IdUI, ParentIdUI, IdResource, (IdCommandLink == null) ? string.Empty : IdCommandLink.ToString(), (CommandName == null) ? string.Empty : CommandName.ToString(), (ImageName == null) ? string.Empty : ImageName.ToString(), BeginGroup, Register, UIElementType, IdGUI, (Descripcion == null) ? string.Empty : Descripcion.ToString(), (Tooltip == null) ? string.Empty : Tooltip.ToString(), (CommandLink == null) ? string.Empty : CommandLink.ToString(), (Shortcut == null) ? string.Empty : Shortcut.ToString(), (IdCulture == null) ? string.Empty : IdCulture.ToString(), Orden, (IdModulo == null) ? string.Empty : IdModulo.ToString(), Visible, System.Environment.NewLine, this.GetType());
			}
#endregion

	}
}
#endregion
