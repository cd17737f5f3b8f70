#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region TitulacionEventArgs
	/// <summary>
	/// Represents the method that will handle events.
	/// </summary>
	public class TitulacionEventArgs : EventArgs
	{
		#region Variable Declarations
		private TitulacionColumn column;
		private object value;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TitulacionEventArgs class.
		/// </summary>
		public TitulacionEventArgs(TitulacionColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the TitulacionEventArgs class.
		/// </summary>
		public TitulacionEventArgs(TitulacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets the column related to the event.
		/// </summary>
		/// <value>The column name.</value>
		public TitulacionColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// The value of the column.
		/// </summary>
		/// <value>The value.</value>
	    public object Value
		{
			get {return this.value;}
		}
		#endregion
	}
	#endregion
		
	#region TitulacionComparer
	/// <summary>
	/// Represents the method that will handle the <see cref="TList{Titulacion}.Sort()"/> event.
	/// </summary>
	/// <remarks>You can pass an implementation of this to the <see cref="TList{Titulacion}.Sort(IComparer{Titulacion})"/>
	/// to control how the the <see cref="TList{Titulacion}.Sort()"/> method compairs two 
	/// objects when sorting a <see cref="TList{Titulacion}"/>.
	/// </remarks>
	public partial class TitulacionComparer : System.Collections.Generic.IComparer<Titulacion>
	{
		private TitulacionColumn whichComparison;

		#region Constructors
		/// <summary>
		/// Class constructor.		
		/// </summary>
		public TitulacionComparer()
		{
		   this.whichComparison = (TitulacionColumn)Enum.GetValues(typeof(TitulacionColumn)).GetValue(0);
		}
	
		/// <summary>
		/// Class constructor.		
		/// </summary>
		public TitulacionComparer(TitulacionColumn column)
		{
		   this.whichComparison = column;
		}
		#endregion
		
		#region IComparable<Titulacion> Members
		/// <summary>
		/// Indicating whether the current object is equal to another object of the same type.
		/// </summary>
		/// <param name="a">An object to compare with this object.</param>
		/// <param name="b">An object to compare with this object.</param>
		/// <returns>
		/// true if the current object is equal to the other parameter; otherwise, false.
		/// </returns>		
		public bool Equals(Titulacion a, Titulacion b)
		{		
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Serves as a hash function for a particular type; suitable for use in hashing
		/// algorithms and data structures like a hash table.
		/// </summary>
		/// <param name="entity">The <see cref="Titulacion"/> to create a HashCode for.</param>
		/// <returns>A hash code for the current <see cref="Titulacion"/>.</returns>		
		public int GetHashCode(Titulacion entity)
		{
			return entity.GetHashCode();
		}
		#endregion IComparable<Titulacion> Members

		#region IComparer<Titulacion> Members
		/// <summary>
		/// Compares two entity objects and returns a value
		/// indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		///<param name="a"></param>
		///<param name="b"></param>
		/// <returns>Negative value if a less than b, 0 if a = b, or positive value if a > b.</returns>
		public int Compare(Titulacion a, Titulacion b)
		{		
			// cache
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			
			// use 'EntityPropertyComparer' to get the result
			int result = comparer.Compare(a, b);

			// return result
			return result;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the property to sort on.
		/// </summary>
		/// <value>The property to sort on.</value>
		public TitulacionColumn WhichComparison
		{
			get { return this.whichComparison; } 			
			set { this.whichComparison = value;}
		}
		#endregion Properties
	}
	#endregion
	
	#region TitulacionKey
	/// <summary>
	/// Represents the unique key for the <see cref="Titulacion"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public partial class TitulacionKey : EntityKeyBase
	{
		#region Variable Declarations
		private TitulacionBase _entity;
		private string _idTitulacion;
		#endregion

		#region Constructors
		public TitulacionKey()
		{
		}
				
		public TitulacionKey(TitulacionBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdTitulacion = entity.IdTitulacion;
			}
		}

		public TitulacionKey(string _idTitulacion)
		{
			this.IdTitulacion = _idTitulacion;
		}

		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		/// <value>The Entity.</value>
		public TitulacionBase Entity
        {
            get {return _entity;}
            set
            {
                _entity=value;
            }
        }
        
		/// <summary>
		/// Gets or sets the IdTitulacion.
		/// </summary>
		/// <value>The IdTitulacion.</value>
		public string IdTitulacion
		{
			get { return _idTitulacion; }
			
			set 
			{
				if(this.Entity != null)
					this.Entity.IdTitulacion = value;
				_idTitulacion = value; 
			}
		}
		#endregion Public Properties
		
		#region Misc Methods
		
		/// <summary>
		/// Overriding ToString define the key format.
		/// </summary>
		/// <returns>A string the represents this instance.</returns>
		public override string ToString()
		{
			return String.Format("IdTitulacion: {0}{1}", this.IdTitulacion, Environment.NewLine);
		}
		#endregion
		#region IDictionary Implementation

		/// <summary>
		/// Creates a dictionary that contains key-values that can identity this instance.
		/// </summary>>
		/// <returns>Returns an dictionary containing specific key-values that can identity this instance.</returns>  
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdTitulacion", this.IdTitulacion);
			return map;
		}			
		
		/// <summary>
		/// Uses a IDictionary dictionary (Key-Value) pair object to load the Primary Keys for this instance.
		/// </summary>
		/// <param name="values">The dictionary to be loaded.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				this.IdTitulacion = (values["IdTitulacion"] != null) ? (string) EntityUtil.ChangeType(values["IdTitulacion"], typeof(string)) : string.Empty; 
			}			
		}
		#endregion
	}	
	#endregion
}
