using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// A row of the FormsView view (the forms the program can open), read by FormsViewProviderBase;
	/// written like the other views (see ReportsView) with the members its callers use.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FormsView : INotifyPropertyChanged
	{
		private string _idFormulario;
		private string _formulario;
		private bool _compilado;
		private string _typeName;
		private string _descripcion;
		private string _version;

		[NonSerialized]
		private bool suppressEntityEvents = false;
		private bool _isDirty = false;

		public FormsView() { }

		public virtual string IdFormulario
		{
			get { return _idFormulario; }
			set { if (_idFormulario == value) return; _idFormulario = value; _isDirty = true; OnPropertyChanged("IdFormulario"); }
		}

		public virtual string Formulario
		{
			get { return _formulario; }
			set { if (_formulario == value) return; _formulario = value; _isDirty = true; OnPropertyChanged("Formulario"); }
		}

		public virtual bool Compilado
		{
			get { return _compilado; }
			set { if (_compilado == value) return; _compilado = value; _isDirty = true; OnPropertyChanged("Compilado"); }
		}

		public virtual string TypeName
		{
			get { return _typeName; }
			set { if (_typeName == value) return; _typeName = value; _isDirty = true; OnPropertyChanged("TypeName"); }
		}

		public virtual string Descripcion
		{
			get { return _descripcion; }
			set { if (_descripcion == value) return; _descripcion = value; _isDirty = true; OnPropertyChanged("Descripcion"); }
		}

		public virtual string Version
		{
			get { return _version; }
			set { if (_version == value) return; _version = value; _isDirty = true; OnPropertyChanged("Version"); }
		}

		/// <summary>Object information callers associate with the row (as ReportsView's Tag); raises no event.</summary>
		[Browsable(false)]
		public virtual object Tag { get; set; }

		/// <summary>True when a property changed since the row was read.</summary>
		[Browsable(false)]
		public bool IsDirty
		{
			get { return _isDirty; }
		}

		/// <summary>No PropertyChanged is raised while set (the provider sets it while filling).</summary>
		[Browsable(false)]
		public bool SuppressEntityEvents
		{
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}

		/// <summary>Marks the row as read from the database.</summary>
		public void AcceptChanges()
		{
			_isDirty = false;
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (!suppressEntityEvents && PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}

}
