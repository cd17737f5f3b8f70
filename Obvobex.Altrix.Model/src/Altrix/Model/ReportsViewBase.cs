using System;
using System.Globalization;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;

#region ReportsViewN


namespace Obvobex.Altrix.Model {
	/// <summary>
	/// The ReportsViewBase implements the IComparable, ICloneable interfaces publicly,
	/// and the INotifyPropertyChanged interfaces via events
	/// ReportsViewBase is the Serializable Base class implementation of a ReportsView,
	/// which is used as an Entity, especially as part of Business Rule Validation
	/// or generally just as a container for the ReportsView. You may use it as its base
	/// class, or create your own implementation of this base class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true) ]
	[System.ComponentModel.ToolboxItem("ReportsViewBase") ]
	public abstract class  ReportsViewBase : IComparable , ICloneable, INotifyPropertyChanged {
	#region Private Fields
		private object _tag; 
		/// <summary>
		/// Every text field starts null and every setter accepts null, so a default instance has
		/// null text throughout.
		/// </summary>
		private int _idReport = 0;
		
		private string _report = null;

		private string _descripcion = null;

		private string _reportGroup = null;

		private string _idIdioma = null;

		private string _consulta = null;

		private string _filterFields = null;

		/// <summary>
		/// Not carried by binary serialization, so a deserialized instance always publishes events
		/// again. The PropertyChanged field is dropped too, leaving it with no subscribers.
		/// </summary>
		[NonSerialized] 
		private bool suppressEntityEvents = false;
		private bool _isDeleted = false;
		private bool _isDirty = false;
		private bool _isNew = true;
	#endregion
		///<summary>
		///<para>Default constructor for ReportsView, since many ORM's require a default constructor</para>
		///<para>You may override these methods, but do not remove them as many classes internally use these methods.</para>
		///</summary>
		public ReportsViewBase() {}

		///<summary>
		///<para>Full Constructor for ReportsView.</para>
		///<para>You may override these methods, but do not remove them as many classes internally use these methods.</para>
		///</summary>
		public ReportsViewBase( int _idReport, string _report, string _descripcion, string _reportGroup, string _idIdioma, string _consulta, string _filterFields ) {
			// Fields are written directly: no events are raised, IsDirty stays false and IsNew
			// stays true. No property of this entity rejects null.
			this._idReport = _idReport;
			this._report = _report;
			this._descripcion = _descripcion;
			this._reportGroup = _reportGroup;
			this._idIdioma = _idIdioma;
			this._consulta = _consulta;
			this._filterFields = _filterFields;
		}

		///<summary>
		///<para>Create a ReportsView.</para>
		///<para>You may override these methods, but do not remove them as many classes internally use these methods.</para>
		///</summary>
		public static ReportsView  CreateReportsView( int _idReport, string _report, string _descripcion, string _reportGroup, string _idIdioma, string _consulta, string _filterFields ) {
			// Values go through the setters, so any argument that differs from the defaults (0 and
			// null) leaves the result with IsDirty true; IsNew stays true.
			ReportsView newInstance = new ReportsView();
			newInstance.IdReport = _idReport;
			newInstance.Report = _report;
			newInstance.Descripcion = _descripcion;
			newInstance.ReportGroup = _reportGroup;
			newInstance.IdIdioma = _idIdioma;
			newInstance.Consulta = _consulta;
			newInstance.FilterFields = _filterFields;
			return newInstance;
		}

	#region Public Properties
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual int IdReport {
			get { return  _idReport; }
			set { 
				// An equal value returns before IsDirty is set, so reassigning the current value
				// neither dirties the entity nor notifies.
				if( _idReport == value )
					return; // No Change

				_idReport = value;
				_isDirty = true;
				OnPropertyChanged("IdReport");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string Report {
			get { return  _report; }
			set { 
				if( _report == value )
					return; // No Change

				_report = value;
				_isDirty = true;
				OnPropertyChanged("Report");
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
		public virtual string ReportGroup {
			get { return  _reportGroup; }
			set { 
				if( _reportGroup == value )
					return; // No Change

				_reportGroup = value;
				_isDirty = true;
				OnPropertyChanged("ReportGroup");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string IdIdioma {
			get { return  _idIdioma; }
			set { 
				if( _idIdioma == value )
					return; // No Change

				_idIdioma = value;
				_isDirty = true;
				OnPropertyChanged("IdIdioma");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string Consulta {
			get { return  _consulta; }
			set { 
				if( _consulta == value )
					return; // No Change

				_consulta = value;
				_isDirty = true;
				OnPropertyChanged("Consulta");
				}
		}
		
		[global::System.ComponentModel.Description(@""), 
		global::System.ComponentModel.Bindable( BindableSupport.Yes )]
		public virtual string FilterFields {
			get { return  _filterFields; }
			set { 
				if( _filterFields == value )
					return; // No Change

				_filterFields = value;
				_isDirty = true;
				OnPropertyChanged("FilterFields");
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
		        // dirty; it is left out of Copy, Equals and ToString.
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
		    get{ return "ReportsView";}
		}
		public virtual void AcceptChanges() {
			// Clears IsDeleted as well, so accepting an entity marked for deletion unmarks it.
			this._isDeleted = false;
			this._isDirty = false;
			this._isNew = false;
			
			// An empty property name signals that all properties may have changed, so bound
			// screens refresh every value.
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
		public virtual ReportsViewBase Copy() {
			// Always builds a ReportsView, even when this is another subclass.
			ReportsView copy = new ReportsView();
			copy.IdReport = this.IdReport;
			copy.Report = this.Report;
			copy.Descripcion = this.Descripcion;
			copy.ReportGroup = this.ReportGroup;
			copy.IdIdioma = this.IdIdioma;
			copy.Consulta = this.Consulta;
			copy.FilterFields = this.FilterFields;
			// Clears the dirty and new flags set by the assignments above, so the copy looks like
			// an unchanged stored row whatever the source's flags. Tag is not copied.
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
			// Accepts any ICloneable. A null or non-cloneable argument throws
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
		/// Equals compares a ReportsView.
		/// </summary>
		/// <param name="toObject">toObject represents the object (ReportsView) to Compare this ReportsView to.</param>
		/// <returns> Returns true if equals; otherwise, returns false.</returns>
		public virtual bool Equals(ReportsViewBase toObject) {
			// Chosen only when the argument's static type is ReportsViewBase; an argument typed as
			// object goes to object.Equals.
			if(toObject == null)return false;
			return Equals(this, toObject);
		}

		/// <summary>
		/// Equals compares two ReportsView instances.
		/// </summary>
		/// <param name="Object1"> Object1 represents the Source ReportsView to Compare.</param>
		/// <param name="Object2"> Object2 represents the Source ReportsView to Compare with Object1.</param>
		/// <returns>Returns true if equals; otherwise, returns false.</returns>
		public static bool Equals(ReportsViewBase Object1, ReportsViewBase Object2) {
			if(Object1 == null && Object2 == null)return true;
			if(Object1 == null ^ Object2 == null)return false;
			// All seven fields are compared by value, strings ordinally and case-sensitively; two
			// nulls match and one null does not. Tag and the tracking flags are ignored, and every
			// field is checked even after a mismatch.
			bool result = true;
			if(Object1.IdReport != Object2.IdReport) result = false;
			if(Object1.Report != null && Object2.Report != null) {
				if(Object1.Report != Object2.Report) result = false;
			} else if(Object1.Report == null ^ Object2.Report == null) { 
				result = false; // one of the two is null
			}
			if(Object1.Descripcion != null && Object2.Descripcion != null) {
				if(Object1.Descripcion != Object2.Descripcion) result = false;
			} else if(Object1.Descripcion == null ^ Object2.Descripcion == null) { 
				result = false; // one of the two is null
			}
			if(Object1.ReportGroup != null && Object2.ReportGroup != null) {
				if(Object1.ReportGroup != Object2.ReportGroup) result = false;
			} else if(Object1.ReportGroup == null ^ Object2.ReportGroup == null) { 
				result = false; // one of the two is null
			}
			if(Object1.IdIdioma != null && Object2.IdIdioma != null) {
				if(Object1.IdIdioma != Object2.IdIdioma) result = false;
			} else if(Object1.IdIdioma == null ^ Object2.IdIdioma == null) { 
				result = false; // one of the two is null
			}
			if(Object1.Consulta != null && Object2.Consulta != null) {
				if(Object1.Consulta != Object2.Consulta) result = false;
			} else if(Object1.Consulta == null ^ Object2.Consulta == null) { 
				result = false; // one of the two is null
			}
			if(Object1.FilterFields != null && Object2.FilterFields != null) {
				if(Object1.FilterFields != Object2.FilterFields) result = false;
			} else if(Object1.FilterFields == null ^ Object2.FilterFields == null) { 
				result = false; // one of the two is null
			}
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
				// The local copy keeps a handler removed between the null test and the call from
				// causing a NullReferenceException.
				PropertyChangedEventHandler handler = PropertyChanged;
				if(null != handler) handler(this, e);
			}
		}

#endregion		

		/// <summary>
		/// Names are exact and case-sensitive. An unknown name returns null, the same result as a
		/// property whose value is null. entity must not be null for any known name.
		/// </summary>
		public static object GetPropertyValueByName(ReportsView entity, string propertyName) {
			switch(propertyName) {
				case @"IdReport":
					return entity.IdReport;
				case @"Report":
					return entity.Report;
				case @"Descripcion":
					return entity.Descripcion;
				case @"ReportGroup":
					return entity.ReportGroup;
				case @"IdIdioma":
					return entity.IdIdioma;
				case @"Consulta":
					return entity.Consulta;
				case @"FilterFields":
					return entity.FilterFields;
				default: return null;
			}
		}

		public object GetPropertyValueByName(string propertyName) {
			// The cast yields null unless this is a ReportsView, so on any other subclass a known
			// name throws NullReferenceException.
			return GetPropertyValueByName(this as ReportsView, propertyName);
		}

#region ToString   
		/// <summary>
		/// ToString Override.
		/// </summary>
		/// <returns>
		/// Returns the state of the ReportsView.
		/// </returns>
		public override string ToString() {
			// {8} puts the runtime type name first, and {7} starts each field on a new line, e.g.
			// "Obvobex.Altrix.Model.ReportsView" then "- IdReport: 12". Null strings print as
			// empty text.
			return string.Format(CultureInfo.InvariantCulture, @"{8}{7}- IdReport: {0}{7}- Report: {1}{7}- Descripcion: {2}{7}- ReportGroup: {3}{7}- IdIdioma: {4}{7}- Consulta: {5}{7}- FilterFields: {6}{7}", IdReport, (Report == null) ? string.Empty : Report.ToString(), (Descripcion == null) ? string.Empty : Descripcion.ToString(), (ReportGroup == null) ? string.Empty : ReportGroup.ToString(), (IdIdioma == null) ? string.Empty : IdIdioma.ToString(), (Consulta == null) ? string.Empty : Consulta.ToString(), (FilterFields == null) ? string.Empty : FilterFields.ToString(), System.Environment.NewLine, this.GetType());
			}
#endregion

	}
}
#endregion
