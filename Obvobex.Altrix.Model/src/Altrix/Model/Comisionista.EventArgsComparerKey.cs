#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	#region ComisionistaEventArgs
	/// <summary>
	/// Carries the column that changed and, when supplied, a value for it; Value stays null when
	/// the single-argument constructor is used.
	/// </summary>
	public class ComisionistaEventArgs : System.EventArgs
	{
		ComisionistaColumn column;
		object value;

		public ComisionistaEventArgs
			(
				ComisionistaColumn column	
			)
		{
			this.column = column;
		}
		
		public ComisionistaEventArgs
			(
				ComisionistaColumn column,
				object value		
			)
		{
			this.column = column;
			this.value = value;
		}

		public ComisionistaColumn Column
		{
			get {return column;}
		}

		public object Value
		{
			get {return value;}
		}
	}
	#endregion
		
	#region ComisionistaComparer
	/// <summary>
	/// This class is an implementation of the <see cref="System.Collections.Generic.IComparer"/> interface
	/// that can be used to sort collections of <see cref="Comisionista"/> instances.
	/// </summary>
	public class ComisionistaComparer : System.Collections.Generic.IComparer<Comisionista>
	{
		#region Private Instance Fields
		
		ComisionistaColumn whichComparison;
		
		#endregion
		
		#region CONSTRUCTORS

		public ComisionistaComparer()
		{
			this.whichComparison = (ComisionistaColumn)Enum.GetValues(typeof(ComisionistaColumn)).GetValue(0);
		}

		public ComisionistaComparer(ComisionistaColumn column)
		{
			this.whichComparison = column;
		}
		
		#endregion CONSTRUCTORS

		#region System.Collections.Generic.IComparer<Comisionista> Members

		/// <summary>
		/// Equality here means "sorts the same on the chosen column", so two different agents with
		/// equal values in that column count as equal.
		/// </summary>
		public bool Equals(Comisionista a, Comisionista b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Comisionista entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Comisionista a, Comisionista b)
		{
			// A new property comparer is built on every call, keyed by the column name; the
			// default column is the enum's first (lowest) defined member when the parameterless constructor was used.
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityComparer.Compare(a, b);
		}

		#endregion System.Collections.Generic.IComparer<Comisionista> Member

		#region public Properties

		public ComisionistaColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}

		#endregion public Properties

	}
	#endregion
	
	#region ComisionistaKey Class

	/// <summary>
	///		Represents the unique identifier of a single row of the Comisionista table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ComisionistaKey : EntityKeyBase
	{
		#region Private Members

		private ComisionistaBase _entity;
	
		private Int64 _idComisionista;
		#endregion
		
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the ComisionistaKey class.
		/// </summary>
		public ComisionistaKey()
		{
		}
		
		/// <summary>
		/// 	Initializes a new instance of the ComisionistaKey class.
		/// </summary>
		public ComisionistaKey(ComisionistaBase entity)
		{
			// The entity is attached before the id is set, so the IdComisionista setter below also
			// writes the id back into the entity.
			this.Entity = entity;
            if(entity != null)
            {
			this.IdComisionista = entity.IdComisionista;
			}
		}

		/// <summary>
		/// 	Initializes a new instance of the ComisionistaKey class.
		/// </summary>
		public ComisionistaKey(
		Int64 _idComisionista	)
		{
			this.IdComisionista=_idComisionista;

		}
		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// 	Gets or sets the Entity property.
		/// </summary>
		public ComisionistaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public Int64 IdComisionista
		{
			get {return _idComisionista;}
			set
			{
				// Setting the key's id pushes the same value into the attached entity, keeping key
				// and entity in step; with no entity only the key changes.
				if(this.Entity != null)
					this.Entity.IdComisionista = value;
				_idComisionista = value;
			}
		}
		#endregion Properties
		
		#region Methods

		/// <summary>
		/// 	Initializes the custom key from the specified <see cref="IDictionary"/>.
		/// </summary>
		/// <param name="values">IDictionary</param>
		/// <returns>void</returns>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null "IdComisionista" entry loads as 0 rather than leaving the
				// previous value; a null dictionary leaves the key untouched.
				IdComisionista = (values["IdComisionista"] != null) ? (Int64)EntityUtil.ChangeType(values["IdComisionista"], typeof(Int64)) : (long)0;
			}
		}
		
		/// <summary>
		/// 	Converts the this typed key to an equivalent <see cref="IDictionary"/> interface.
		/// </summary>
		/// <returns>IDictionary</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdComisionista", IdComisionista);
			return values;
		}

		/// <summary>
		/// 	Converts the value of this instance to its equivalent string representation.
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			// Example: id 42 gives "IdComisionista: 42" followed by a newline.
			return String.Format("IdComisionista: {0}{1}", this.IdComisionista, Environment.NewLine);
		}
		#endregion Methods
	}//End class
	#endregion ComisionistaKey Class
}
