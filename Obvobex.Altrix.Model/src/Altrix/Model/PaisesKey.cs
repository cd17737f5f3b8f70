#region Using Directives

using Obvobex.Altrix.Model;
using System;
using System.Collections;
using System.Collections.Generic;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{		
	#region PaisesEventArgs
	///<summary>
	/// Provides data for the <see cref=" Paises"/> events. 
	///</summary>
	///<remarks>
	/// If the index is empty, the value can be obtained from the property name, otherwise, obtain the value from the object collection with the index.
	///</remarks>
	public class PaisesEventArgs : EventArgs
	{	
		#region Variable Declarations
		private PaisesColumn column;		
		private object value;
		#endregion

		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="PaisesEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="PaisesColumn"/> object that contains column.</param>
		public PaisesEventArgs(PaisesColumn column) 
		{
			this.column = column;
		}		
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="PaisesEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="PaisesColumn"/> object that contains column.</param>
		/// <param name="value">Value contained by the element.</param>
		public PaisesEventArgs(PaisesColumn column, object value) 
		{
			this.column = column;
			this.value = value;
		}
		#endregion Constructors

		#region Properties
		
		public PaisesColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets the value of the element that will be changed,
		/// The value of the element with the specified in the index.
		/// </summary>
		/// <returns>Returns an object.</returns>
		public object Value
		{
			get {return value;}
		}
		#endregion
	}
	#endregion

	#region PaisesComparer
	
	/// <summary>
	///	Paises Comparer
	/// </summary>
	public class PaisesComparer : System.Collections.Generic.IComparer<Paises> 
	{
		PaisesColumn whichComparison;
	
		public PaisesComparer()
		{
			this.whichComparison = (PaisesColumn)Enum.GetValues(typeof(PaisesColumn)).GetValue(0);
		}

		public PaisesComparer(PaisesColumn column)
		{
			this.whichComparison = column;
		}
		
		#region IEqualityComparer<Paises> Members

		/// <summary>
		/// Equality here means the selected column compares equal, not that the whole entity
		/// matches.
		/// </summary>
		public bool Equals(Paises a, Paises b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(Paises entity)
		{
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer<Paises> Members

		/// <summary>
		/// A default-constructed comparer compares on the enum's first (lowest) defined member; set
		/// WhichComparison to pick another.
		/// </summary>
		public int Compare(Paises a, Paises b)
		{	
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}

		public PaisesColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
		
		#endregion		
	}		
	#endregion

	/// <summary>
	/// Represents the key for the 
	///		<see cref="PaisesBase"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class PaisesKey : EntityKeyBase
	{
		#region Variable Declarations
		PaisesBase _entity;
		
		string _idPais;
		
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="PaisesKey"/> instance.
		/// </summary>
		public PaisesKey() { }

		/// <summary>
		/// Creates a new <see cref="PaisesKey"/> instance.
		/// </summary>
		public PaisesKey(PaisesBase entity)
		{
			// The entity is attached before IdPais is assigned, so the assignment below also
			// writes the id back into the entity.
			this.Entity = entity;
			if(entity != null) 
			{	
				this.IdPais = entity.IdPais;
			}
		}

		/// <summary>
		/// Creates a new <see cref="PaisesKey"/> instance.
		/// </summary>
		public PaisesKey(string _idPais)
		{
			// Entity is still null here, so this sets only the key's own field.
			this.IdPais = _idPais;
		}


		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or Sets the Entity.
		/// </summary>
		public PaisesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// Represents the column IdPais in the Paises table.
		/// </summary>
		public string IdPais
		{
			get { return _idPais; }
			set 
			{ 
				// Setting the id through the key keeps the linked entity's IdPais in step with the
				// key.
				if(this.Entity != null) this.Entity.IdPais = value;
				_idPais = value; 
			}
		}
		#endregion Properties
		
		#region Methods
		
		///<summary>
		///	Loads values into this Key from a <see cref="System.Collections.IDictionary"/>.
		///</summary>
		///<param name="values"><see cref="System.Collections.IDictionary"/> of property values. </param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{	 
				// A missing or null "IdPais" entry sets the key to an empty string rather than
				// null; a null dictionary leaves the key unchanged.
				IdPais = values["IdPais"] != null ? (string) EntityUtil.ChangeType(values["IdPais"], typeof(string)) : string.Empty;
			}
		}		
		
		///<summary>
		///	Returns an <see cref="System.Collections.IDictionary"/> representation of this instance.
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();
			dictionary.Add("IdPais", IdPais);
			return dictionary;
		}
		
		/// <summary> 
		/// 	Returns a <see cref="System.String"/> representation of the value of this instance of the PaisesKey class.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the value of the PaisesKey class.</returns>
		public override string ToString()
		{
			return String.Format("IdPais: {0}{1}", IdPais, Environment.NewLine);
		}
		#endregion Methods
	} // End of Key Class
} // End of Namespace
