/*
 * Holds one contact row (contact id, name, phone, department, company class and two company ids)
 * as a serializable, bindable object that tracks its own changes. Each property setter ignores a
 * value equal to the current one. Otherwise it stores the value, sets the dirty flag and raises
 * PropertyChanged, unless events are suppressed. AcceptChanges clears the deleted, dirty and new
 * flags. Copy and Clone build a ContactosView through the setters and then accept its changes.
 * Equals compares the seven data fields by value, and GetPropertyValueByName looks up a value by
 * its property name.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[ToolboxItem("ContactosViewBase")]
	[CLSCompliant(true)]
	public abstract class ContactosViewBase: IComparable,ICloneable,INotifyPropertyChanged
	{
		public ContactosViewBase(){}

		/// <summary>
		/// Assigns the fields directly, so no dirty flag is set and no event is raised, and null is
		/// accepted for ClaseEmpresa and IdEmpresa here.
		/// </summary>
		public ContactosViewBase(Int64 _idContacto, String _nombreCompleto, String _telefono, String _departamento, String _claseEmpresa, String _idEmpresa, Int64 _idSysEmpresa)
		{
			this._idContacto = _idContacto;
			this._nombreCompleto = _nombreCompleto;
			this._telefono = _telefono;
			this._departamento = _departamento;
			this._claseEmpresa = _claseEmpresa;
			this._idEmpresa = _idEmpresa;
			this._idSysEmpresa = _idSysEmpresa;
		}

		/// <summary>
		/// Goes through the setters, so a null ClaseEmpresa or IdEmpresa throws
		/// ArgumentNullException. Any value that differs from the field default leaves the entity
		/// with IsDirty true, while IsNew stays true.
		/// </summary>
		public static ContactosView CreateContactosView(Int64 _idContacto, String _nombreCompleto, String _telefono, String _departamento, String _claseEmpresa, String _idEmpresa, Int64 _idSysEmpresa)
		{
			ContactosView entity = new ContactosView();
			entity.IdContacto = _idContacto;
			entity.NombreCompleto = _nombreCompleto;
			entity.Telefono = _telefono;
			entity.Departamento = _departamento;
			entity.ClaseEmpresa = _claseEmpresa;
			entity.IdEmpresa = _idEmpresa;
			entity.IdSysEmpresa = _idSysEmpresa;
			return entity;
		}

		private object _tag;
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Int64 IdContacto
		{
			get { return _idContacto; }
			set
			{
				// The early return keeps the dirty flag and the event quiet when the same value is
				// reassigned.
				if(_idContacto==value) return;
				_idContacto = value;
				_isDirty = true;
				OnPropertyChanged("IdContacto");
			}
		}

		private Int64 _idContacto = 0;
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String NombreCompleto
		{
			get { return _nombreCompleto; }
			set
			{
				if(_nombreCompleto==value) return;
				_nombreCompleto = value;
				_isDirty = true;
				OnPropertyChanged("NombreCompleto");
			}
		}

		private String _nombreCompleto = null;
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String Telefono
		{
			get { return _telefono; }
			set
			{
				if(_telefono==value) return;
				_telefono = value;
				_isDirty = true;
				OnPropertyChanged("Telefono");
			}
		}

		private String _telefono = null;
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String Departamento
		{
			get { return _departamento; }
			set
			{
				if(_departamento==value) return;
				_departamento = value;
				_isDirty = true;
				OnPropertyChanged("Departamento");
			}
		}

		private String _departamento = null;
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String ClaseEmpresa
		{
			get { return _claseEmpresa; }
			set
			{
				// The null check runs before the equality test, so null is rejected even when the
				// field already holds a value.
				if (value == null)
					throw new ArgumentNullException("value", "ClaseEmpresa does not allow null values.");
				if(_claseEmpresa==value) return;
				_claseEmpresa = value;
				_isDirty = true;
				OnPropertyChanged("ClaseEmpresa");
			}
		}

		private String _claseEmpresa = String.Empty;
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String IdEmpresa
		{
			get { return _idEmpresa; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("value", "IdEmpresa does not allow null values.");
				if(_idEmpresa==value) return;
				_idEmpresa = value;
				_isDirty = true;
				OnPropertyChanged("IdEmpresa");
			}
		}

		private String _idEmpresa = String.Empty;
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Int64 IdSysEmpresa
		{
			get { return _idSysEmpresa; }
			set
			{
				if(_idSysEmpresa==value) return;
				_idSysEmpresa = value;
				_isDirty = true;
				OnPropertyChanged("IdSysEmpresa");
			}
		}

		private Int64 _idSysEmpresa = 0;

		[Bindable(false)]
		[Description("Object containing data to be associated with this object")]
		[Localizable(false)]
		public virtual object Tag
		{
			get { return _tag; }
			set
			{
				// Tag is compared by reference, and changing it neither marks the entity dirty nor
				// raises PropertyChanged.
				if(_tag==value) return;
				_tag = value;
			}
		}
		#region Derived Class Support
		/// <summary>
		/// Not serialized, so a deserialized entity has this flag false and raises events again.
		/// </summary>
		[NonSerialized]
		private bool suppressEntityEvents = false;

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public bool SuppressEntityEvents
		{
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}

		/// <summary>
		/// Set only by MarkToDelete and cleared only by AcceptChanges.
		/// </summary>
		bool _isDeleted = false;
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDeleted
		{
			get { return _isDeleted; }
		}

		bool _isDirty = false;
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsDirty
		{
			get { return _isDirty; }
		}

		/// <summary>
		/// Starts true and is cleared by AcceptChanges or by the setter.
		/// </summary>
		bool _isNew = true;
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsNew
		{
			get { return _isNew; }
			set { _isNew = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public string ViewName
		{
			get { return "ContactosView"; }
		}

		public virtual void AcceptChanges()
		{
			_isDeleted = false;
			_isDirty = false;
			_isNew = false;
			// An empty property name tells binding listeners that every property may have changed.
			OnPropertyChanged(string.Empty);
		}

		public virtual void CancelChanges()
		{
			throw new NotSupportedException("Method currently not Supported.");
		}

		/// <summary>
		/// Only flags the entity: IsDirty is left unchanged and no event is raised.
		/// </summary>
		public virtual void MarkToDelete()
		{
			_isDeleted = true;
		}

		public virtual ContactosViewBase Copy()
		{
			// Tag and SuppressEntityEvents are not carried over to the copy.
			ContactosView copy = new ContactosView();
			copy.IdContacto = this.IdContacto;
			copy.NombreCompleto = this.NombreCompleto;
			copy.Telefono = this.Telefono;
			copy.Departamento = this.Departamento;
			copy.ClaseEmpresa = this.ClaseEmpresa;
			copy.IdEmpresa = this.IdEmpresa;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			// Resets the dirty and new flags that the setters above left behind, so the copy
			// starts unchanged and not new.
			copy.AcceptChanges();
			return copy;
		}

		public object Clone()
		{
			return this.Copy();
		}

		/// <summary>
		/// A null argument fails the is test and throws NotSupportedException as well.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x is ICloneable)
    			return ((ICloneable)x).Clone();
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public virtual bool Equals(ContactosViewBase toObject)
		{
			if(toObject == null) return false;
			return Equals(this, toObject);
		}

		/// <summary>
		/// Both null gives true, and exactly one null gives false. The null-aware string branches
		/// give the same result as plain string equality. Tag is ignored, so two entities with the
		/// same seven fields but different tags compare equal.
		/// </summary>
		public static bool Equals(ContactosViewBase Object1, ContactosViewBase Object2)
		{
			if(Object1 == null && Object2 == null) return true;
			if((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;
			bool equal = true;
			if(Object1.IdContacto != Object2.IdContacto) equal=false;
			if((Object1.NombreCompleto != null) && (Object2.NombreCompleto != null))
			{if(Object1.NombreCompleto != Object2.NombreCompleto) equal=false;}
			else if((Object1.NombreCompleto == null && Object2.NombreCompleto != null)||(Object1.NombreCompleto != null && Object2.NombreCompleto == null))
			{ equal=false; }
			if((Object1.Telefono != null) && (Object2.Telefono != null))
			{if(Object1.Telefono != Object2.Telefono) equal=false;}
			else if((Object1.Telefono == null && Object2.Telefono != null)||(Object1.Telefono != null && Object2.Telefono == null))
			{ equal=false; }
			if((Object1.Departamento != null) && (Object2.Departamento != null))
			{if(Object1.Departamento != Object2.Departamento) equal=false;}
			else if((Object1.Departamento == null && Object2.Departamento != null)||(Object1.Departamento != null && Object2.Departamento == null))
			{ equal=false; }
			if(Object1.ClaseEmpresa != Object2.ClaseEmpresa) equal=false;
			if(Object1.IdEmpresa != Object2.IdEmpresa) equal=false;
			if(Object1.IdSysEmpresa != Object2.IdSysEmpresa) equal=false;
			return equal;
		}

		public virtual int CompareTo(object obj)
		{
 			throw new NotImplementedException();
		}

		#region INotification Members

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Suppression is checked first, so while SuppressEntityEvents is true no listener is
			// notified, even after AcceptChanges.
			if(suppressEntityEvents) return;
			if(PropertyChanged != null)
			{
				PropertyChanged(this, e);
			}
		}

		#endregion

		#endregion

		#region Map to Entity

		/// <summary>
		/// Names must match exactly and case-sensitively. An unknown name returns null without
		/// touching entity, while a known name with a null entity throws NullReferenceException.
		/// The two Int64 properties come back boxed.
		/// </summary>
		public static object GetPropertyValueByName(ContactosView entity, string propertyName)
		{
			switch (propertyName)
			{
				case "IdContacto": return entity.IdContacto;
				case "NombreCompleto": return entity.NombreCompleto;
				case "Telefono": return entity.Telefono;
				case "Departamento": return entity.Departamento;
				case "ClaseEmpresa": return entity.ClaseEmpresa;
				case "IdEmpresa": return entity.IdEmpresa;
				case "IdSysEmpresa": return entity.IdSysEmpresa;
				default: return null;
			}
		}

		public object GetPropertyValueByName(string propertyName)
		{
			// The as cast yields null when this instance is not a ContactosView.
			return GetPropertyValueByName(this as ContactosView, propertyName);
		}

		#endregion

		/// <summary>
		/// Creates a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// The type name ({8}) comes first, then each field on its own line, each line ending
			// with Environment.NewLine ({7}). For example, IdContacto 5 prints "- IdContacto: 5"
			// with the invariant culture. Null strings print as empty.
			return string.Format(CultureInfo.InvariantCulture, "{8}{7}- IdContacto: {0}{7}- NombreCompleto: {1}{7}- Telefono: {2}{7}- Departamento: {3}{7}- ClaseEmpresa: {4}{7}- IdEmpresa: {5}{7}- IdSysEmpresa: {6}{7}", this.IdContacto, this.NombreCompleto==null? string.Empty:this.NombreCompleto.ToString(), this.Telefono==null? string.Empty:this.Telefono.ToString(), this.Departamento==null? string.Empty:this.Departamento.ToString(), this.ClaseEmpresa, this.IdEmpresa, this.IdSysEmpresa, Environment.NewLine, GetType());
		}
	}
}
