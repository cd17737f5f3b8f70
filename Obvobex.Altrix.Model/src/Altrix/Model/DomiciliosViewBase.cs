/*
 * Holds ten address and company values for one record, tracks whether it is new, changed or marked
 * for deletion, and reports changes through INotifyPropertyChanged. Each property setter ignores a
 * value equal to the current one; otherwise it stores the value, sets the dirty flag and calls
 * OnPropertyChanged, which raises the event unless SuppressEntityEvents is on. AcceptChanges
 * clears all three state flags. Copy, Clone and MakeCopyOf build a fresh DomiciliosView through
 * the setters and then accept it. Equals compares the ten values field by field, and
 * GetPropertyValueByName and ToString read the same ten values.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Globalization;
	using System.ComponentModel;


	#region DomiciliosViewBase Class
	/// <summary>
	/// There are no comments for Obvobex.Altrix.Model.DomiciliosView in the schema.
	/// </summary>
	[CLSCompliant(true) ]
	[Serializable]
	[ToolboxItem("DomiciliosViewBase")]
	public abstract class DomiciliosViewBase : ICloneable, INotifyPropertyChanged, IComparable
	{

		#region Private Members
		/// <summary>
		/// Being non-serialized, this flag comes back false after binary deserialization, so events
		/// are raised again even if they were suppressed before serializing.
		/// </summary>
		[NonSerialized]
		bool suppressEntityEvents=false;
		/// <summary>
		/// Tag takes no part in Equals, Copy, ToString or the dirty flag, so it can carry caller
		/// data without affecting the entity's state.
		/// </summary>
		private object _tag;
		private bool _isDeleted = false;
		private bool _isDirty = false;
		/// <summary>
		/// Starts true and is cleared only by AcceptChanges or by the IsNew setter.
		/// </summary>
		private bool _isNew = true;
		private string _nombreDomicilio = null;
		private string _direccion = null;
		private string _municipio = null;
		private string _provincia = null;
		private string _idPais = null;
		/// <summary>
		/// These two start empty rather than null because their setters reject null, which keeps a
		/// default-constructed instance consistent with those setters.
		/// </summary>
		private string _claseEmpresa = string.Empty;
		private string _idEmpresa = string.Empty;
		private long _idSysEmpresa = 0;
		private int _idDomicilio = 0;
		private string _codigoPostal = null;
		#endregion

		#region Default ( Empty ) Class Constructor
		/// <summary>
		/// default constructor
		/// </summary>
		public DomiciliosViewBase()
		{
		}
		#endregion

		#region Factory Constructor
		/// <summary>
		/// Factory constructor that sets all the properties
		/// </summary>
		public DomiciliosViewBase(string _nombreDomicilio, string _direccion, string _municipio, string _provincia, string _idPais, string _claseEmpresa, string _idEmpresa, long _idSysEmpresa, int _idDomicilio, string _codigoPostal) : this ()
		{
			// Assigns the fields directly rather than through the properties, so the object stays
			// new and not dirty, no PropertyChanged is raised, and the null checks in the
			// ClaseEmpresa and IdEmpresa setters do not run.
			this._nombreDomicilio = _nombreDomicilio;
			this._direccion = _direccion;
			this._municipio = _municipio;
			this._provincia = _provincia;
			this._idPais = _idPais;
			this._claseEmpresa = _claseEmpresa;
			this._idEmpresa = _idEmpresa;
			this._idSysEmpresa = _idSysEmpresa;
			this._idDomicilio = _idDomicilio;
			this._codigoPostal = _codigoPostal;
		}
		#endregion

		#region Factory Methods
		/// <summary>
		/// Goes through the property setters, so the result is new, and dirty whenever any argument
		/// differs from the field default. For example, passing null strings, "" for the two
		/// company strings and 0 for both numbers leaves IsDirty false, and a null ClaseEmpresa or
		/// IdEmpresa throws ArgumentNullException.
		/// </summary>
		public static DomiciliosView CreateDomiciliosView(string _nombreDomicilio, string _direccion, string _municipio, string _provincia, string _idPais, string _claseEmpresa, string _idEmpresa, long _idSysEmpresa, int _idDomicilio, string _codigoPostal)
		{
			DomiciliosView newDomiciliosView = new DomiciliosView();
			newDomiciliosView.NombreDomicilio = _nombreDomicilio;
			newDomiciliosView.Direccion = _direccion;
			newDomiciliosView.Municipio = _municipio;
			newDomiciliosView.Provincia = _provincia;
			newDomiciliosView.IdPais = _idPais;
			newDomiciliosView.ClaseEmpresa = _claseEmpresa;
			newDomiciliosView.IdEmpresa = _idEmpresa;
			newDomiciliosView.IdSysEmpresa = _idSysEmpresa;
			newDomiciliosView.IdDomicilio = _idDomicilio;
			newDomiciliosView.CodigoPostal = _codigoPostal;
			return newDomiciliosView;
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// There are no comments for NombreDomicilio in the schema.
		/// </summary>
		[Bindable( true )]
		[Description("")]
		public virtual string NombreDomicilio
		{
			get 
			{
				return _nombreDomicilio;
			}
			set
			{
				// String == compares by value, ordinal and case-sensitive, so setting the same
				// text again returns here without marking the object dirty or raising an event.
				if (_nombreDomicilio == value)
					return;
				_nombreDomicilio = value;
				_isDirty = true;
				OnPropertyChanged("NombreDomicilio");
			}
		}
		
		/// <summary>
		/// There are no comments for Direccion in the schema.
		/// </summary>
		[Bindable( true )]
		[Description("")]
		public virtual string Direccion
		{
			get 
			{
				return _direccion;
			}
			set
			{
				if (_direccion == value)
					return;
				_direccion = value;
				_isDirty = true;
				OnPropertyChanged("Direccion");
			}
		}
		
		/// <summary>
		/// There are no comments for Municipio in the schema.
		/// </summary>
		[Bindable( true )]
		[Description("")]
		public virtual string Municipio
		{
			get 
			{
				return _municipio;
			}
			set
			{
				if (_municipio == value)
					return;
				_municipio = value;
				_isDirty = true;
				OnPropertyChanged("Municipio");
			}
		}
		
		/// <summary>
		/// There are no comments for Provincia in the schema.
		/// </summary>
		[Bindable( true )]
		[Description("")]
		public virtual string Provincia
		{
			get 
			{
				return _provincia;
			}
			set
			{
				if (_provincia == value)
					return;
				_provincia = value;
				_isDirty = true;
				OnPropertyChanged("Provincia");
			}
		}
		
		/// <summary>
		/// There are no comments for IdPais in the schema.
		/// </summary>
		[Bindable( true )]
		[Description("")]
		public virtual string IdPais
		{
			get 
			{
				return _idPais;
			}
			set
			{
				if (_idPais == value)
					return;
				_idPais = value;
				_isDirty = true;
				OnPropertyChanged("IdPais");
			}
		}
		
		/// <summary>
		/// There are no comments for ClaseEmpresa in the schema.
		/// </summary>
		[Bindable( true )]
		[Description("")]
		public virtual string ClaseEmpresa
		{
			get 
			{
				return _claseEmpresa;
			}
			set
			{
				// The null check comes before the equality test, so assigning null throws even
				// when the field already holds a value.
				if ( null == value)
					throw new ArgumentNullException("value", "ClaseEmpresa does not allow null values.");
				if (_claseEmpresa == value)
					return;
				_claseEmpresa = value;
				_isDirty = true;
				OnPropertyChanged("ClaseEmpresa");
			}
		}
		
		/// <summary>
		/// There are no comments for IdEmpresa in the schema.
		/// </summary>
		[Bindable( true )]
		[Description("")]
		public virtual string IdEmpresa
		{
			get 
			{
				return _idEmpresa;
			}
			set
			{
				if ( null == value)
					throw new ArgumentNullException("value", "IdEmpresa does not allow null values.");
				if (_idEmpresa == value)
					return;
				_idEmpresa = value;
				_isDirty = true;
				OnPropertyChanged("IdEmpresa");
			}
		}
		
		/// <summary>
		/// There are no comments for IdSysEmpresa in the schema.
		/// </summary>
		[Bindable( true )]
		[Description("")]
		public virtual long IdSysEmpresa
		{
			get 
			{
				return _idSysEmpresa;
			}
			set
			{
				if (_idSysEmpresa == value)
					return;
				_idSysEmpresa = value;
				_isDirty = true;
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		
		/// <summary>
		/// There are no comments for IdDomicilio in the schema.
		/// </summary>
		[Bindable( true )]
		[Description("")]
		public virtual int IdDomicilio
		{
			get 
			{
				return _idDomicilio;
			}
			set
			{
				if (_idDomicilio == value)
					return;
				_idDomicilio = value;
				_isDirty = true;
				OnPropertyChanged("IdDomicilio");
			}
		}
		
		/// <summary>
		/// There are no comments for CodigoPostal in the schema.
		/// </summary>
		[Bindable( true )]
		[Description("")]
		public virtual string CodigoPostal
		{
			get 
			{
				return _codigoPostal;
			}
			set
			{
				if (_codigoPostal == value)
					return;
				_codigoPostal = value;
				_isDirty = true;
				OnPropertyChanged("CodigoPostal");
			}
		}
		
		/// <summary>
		/// Object containing data to be associated with this object
		/// </summary>
		[Bindable(false)]
		[Localizable(false)]
		[Description("Object containing data to be associated with this object")]
		public virtual object Tag
		{
			get 
			{
				return _tag;
			}
			set
			{
				// For an object-typed field this is a reference comparison, and the setter neither
				// sets the dirty flag nor raises PropertyChanged.
				if (_tag == value)
					return;
				_tag = value;
			}
		}
		
		[Browsable(false), XmlIgnore]
		[Bindable(false)]
		public bool SuppressEntityEvents
		{
			// Suppression affects only event raising in OnPropertyChanged; setters still set the
			// dirty flag while it is on.
			get { return this.suppressEntityEvents; }
			set { this.suppressEntityEvents = value; }
		}
		#endregion

		#region Public Read-Only Properties
		[Browsable(false), XmlIgnore]
		public virtual bool IsDeleted
		{
			get 
			{
				return _isDeleted;
			}
		}
		
		[Browsable(false), XmlIgnore]
		public virtual bool IsDirty
		{
			get 
			{
				return _isDirty;
			}
		}
		
		/// <summary>
		/// Unlike IsDeleted and IsDirty, this flag has a public setter, so callers can mark a
		/// loaded record as not new without clearing the dirty flag.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual bool IsNew
		{
			get 
			{
				return _isNew;
			}
			set 
			{
				_isNew = value;
			}
		}
		
		[Browsable(false), XmlIgnore]
		public string ViewName
		{
			get { return "DomiciliosView"; } 
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Clears every state flag. The empty property name in PropertyChangedEventArgs tells bound
		/// listeners that all properties may have changed.
		/// </summary>
		public virtual void AcceptChanges()
		{
			_isDeleted = false;
			_isDirty = false;
			_isNew = false;
			OnPropertyChanged(string.Empty);
		}
		
		public virtual void CancelChanges()
		{
			throw new NotSupportedException("Method currently not Supported.");
		}
		
		/// <summary>
		/// Only sets the flag: it raises no event and leaves the dirty flag alone, and a later
		/// AcceptChanges clears it again.
		/// </summary>
		public virtual void MarkToDelete()
		{
			_isDeleted = true;
		}
		
		/// <summary>
		/// Because AcceptChanges runs last, the copy is never new, dirty or deleted, whatever the
		/// source's flags. Tag and event subscribers are not carried over.
		/// </summary>
		public virtual DomiciliosViewBase Copy()
		{	
			DomiciliosView copy = new DomiciliosView();
			copy.NombreDomicilio = this.NombreDomicilio;
			copy.Direccion = this.Direccion;
			copy.Municipio = this.Municipio;
			copy.Provincia = this.Provincia;
			copy.IdPais = this.IdPais;
			copy.ClaseEmpresa = this.ClaseEmpresa;
			copy.IdEmpresa = this.IdEmpresa;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			copy.IdDomicilio = this.IdDomicilio;
			copy.CodigoPostal = this.CodigoPostal;
			copy.AcceptChanges();
			return copy;
		}

		/// <summary>
		/// Delegates to Copy, so ICloneable users get the same accepted, untagged copy.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Works for any ICloneable, not just this type. A null argument fails the is test and
		/// throws NotSupportedException as well.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// A null argument gives false here, unlike the static overload, which treats two nulls as
		/// equal.
		/// </summary>
		public virtual bool Equals(DomiciliosViewBase toObject)
		{
			if (toObject == null)
				return false;
			return Equals(this, toObject);
		}

		/// <summary>
		/// Compares only the ten data values; Tag, the state flags and the runtime type are
		/// ignored.
		/// </summary>
		public static bool Equals(DomiciliosViewBase Object1, DomiciliosViewBase Object2)
		{
			//Both null, (or both point to the same instance) 
			//so they are logically equal
			if ( Object1 == null && Object2 == null)
				return true;

			// If only one is null, but not both then they are not equal
			if ( Object1 == null ^ Object2 == null)
				return false;
			
			// The result is only ever set to false, and every field is still checked after the
			// first mismatch.
			bool result = true;
			//Check DomiciliosView.NombreDomicilio 
			if(null != Object1.NombreDomicilio && null != Object2.NombreDomicilio)
			{
				// Both values are non-null here, so == compares their text. When exactly one is
				// null, the else branch fails the match, so null and "" count as different, and
				// two nulls count as equal.
				if (Object1.NombreDomicilio != Object2.NombreDomicilio) result = false;
			}
			else if ((null == Object1.NombreDomicilio ^ null == Object2.NombreDomicilio))
			{
				result = false;
			}
			//Check DomiciliosView.Direccion 
			if(null != Object1.Direccion && null != Object2.Direccion)
			{
				if (Object1.Direccion != Object2.Direccion) result = false;
			}
			else if ((null == Object1.Direccion ^ null == Object2.Direccion))
			{
				result = false;
			}
			//Check DomiciliosView.Municipio 
			if(null != Object1.Municipio && null != Object2.Municipio)
			{
				if (Object1.Municipio != Object2.Municipio) result = false;
			}
			else if ((null == Object1.Municipio ^ null == Object2.Municipio))
			{
				result = false;
			}
			//Check DomiciliosView.Provincia 
			if(null != Object1.Provincia && null != Object2.Provincia)
			{
				if (Object1.Provincia != Object2.Provincia) result = false;
			}
			else if ((null == Object1.Provincia ^ null == Object2.Provincia))
			{
				result = false;
			}
			//Check DomiciliosView.IdPais 
			if(null != Object1.IdPais && null != Object2.IdPais)
			{
				if (Object1.IdPais != Object2.IdPais) result = false;
			}
			else if ((null == Object1.IdPais ^ null == Object2.IdPais))
			{
				result = false;
			}
			//Check DomiciliosView.ClaseEmpresa 
			if (Object1.ClaseEmpresa != Object2.ClaseEmpresa) result = false;
			//Check DomiciliosView.IdEmpresa 
			if (Object1.IdEmpresa != Object2.IdEmpresa) result = false;
			//Check DomiciliosView.IdSysEmpresa 
			if (Object1.IdSysEmpresa != Object2.IdSysEmpresa) result = false;
			//Check DomiciliosView.IdDomicilio 
			if (Object1.IdDomicilio != Object2.IdDomicilio) result = false;
			//Check DomiciliosView.CodigoPostal 
			if(null != Object1.CodigoPostal && null != Object2.CodigoPostal)
			{
				if (Object1.CodigoPostal != Object2.CodigoPostal) result = false;
			}
			else if ((null == Object1.CodigoPostal ^ null == Object2.CodigoPostal))
			{
				result = false;
			}
			// True only if all ten values matched.
			return result;
		}
		
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException("Method currently not Supported.");
		}

		#endregion

		#region Event Raising and Handling
		//Begin Event Raising and Handling
		[field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Wraps the name in event args so that overrides need to handle only the args overload.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Checked here, so every setter and AcceptChanges honour suppression through this one
			// place.
			if(!this.SuppressEntityEvents )
			{
				// With no subscribers the delegate is null and nothing is raised.
				if(null != PropertyChanged)
				{
					PropertyChanged(this, e);
				}
			}
		}
		#endregion

		#region Property Min, Max, Type
		

		/// <summary>
		/// Names must match exactly, including case. An unknown name returns null without reading
		/// the entity, while a known name with a null entity throws NullReferenceException.
		/// IdSysEmpresa and IdDomicilio come back boxed as long and int.
		/// </summary>
		public static object GetPropertyValueByName(DomiciliosView entity, string propertyName)
		{
			switch (propertyName)
			{
				
				case "NombreDomicilio":
				{
					return entity.NombreDomicilio;
				}
				case "Direccion":
				{
					return entity.Direccion;
				}
				case "Municipio":
				{
					return entity.Municipio;
				}
				case "Provincia":
				{
					return entity.Provincia;
				}
				case "IdPais":
				{
					return entity.IdPais;
				}
				case "ClaseEmpresa":
				{
					return entity.ClaseEmpresa;
				}
				case "IdEmpresa":
				{
					return entity.IdEmpresa;
				}
				case "IdSysEmpresa":
				{
					return entity.IdSysEmpresa;
				}
				case "IdDomicilio":
				{
					return entity.IdDomicilio;
				}
				case "CodigoPostal":
				{
					return entity.CodigoPostal;
				}
			}
			return null;
		}

		public object GetPropertyValueByName(string propertyName)
		{
			// The as cast yields null for an instance not derived from DomiciliosView, which then
			// behaves like a null entity in the static overload.
			return GetPropertyValueByName( this as DomiciliosView, propertyName);
		}

		#endregion
		
		#region Serialization	
		/// <summary>
		/// Argument 11, the runtime type, comes first and argument 10 is a newline, giving for
		/// example the type name followed by lines such as "- NombreDomicilio: Casa" and "-
		/// IdDomicilio: 7". Null strings print as empty, and the numbers are formatted with the
		/// invariant culture.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture
				, "{11}{10}- NombreDomicilio: {0}{10}- Direccion: {1}{10}- Municipio: {2}{10}- Provincia: {3}{10}- IdPais: {4}{10}- ClaseEmpresa: {5}{10}- IdEmpresa: {6}{10}- IdSysEmpresa: {7}{10}- IdDomicilio: {8}{10}- CodigoPostal: {9}{10}"
				,(null == NombreDomicilio) ? string.Empty : NombreDomicilio.ToString()
				,(null == Direccion) ? string.Empty : Direccion.ToString()
				,(null == Municipio) ? string.Empty : Municipio.ToString()
				,(null == Provincia) ? string.Empty : Provincia.ToString()
				,(null == IdPais) ? string.Empty : IdPais.ToString()
				,ClaseEmpresa
				,IdEmpresa
				,IdSysEmpresa
				,IdDomicilio
				,(null == CodigoPostal) ? string.Empty : CodigoPostal.ToString()
				,Environment.NewLine
				,GetType());
		}
		#endregion	
	}
	#endregion
}
