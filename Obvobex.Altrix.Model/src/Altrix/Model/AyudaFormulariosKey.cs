using System;
using System.Collections;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// AyudaFormularios Primary Key Definition class
	/// </summary>
	/// <remarks>
	/// Defining a primary key class is optional for entity classes in Netierps.  
	/// Generated data access classes provide mechanisms for making use of predefined keys.
	/// By explicitly defining the primary key in a separate class, primary keys can be easily 
	/// passed between methods, stored in hashtables, or otherwise treated as simple objects.
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class AyudaFormulariosKey : EntityKeyBase
	{
		private AyudaFormulariosBase _entity;
		private int  _idAyuda;
		
	
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="AyudaFormulariosKey"/> instance.
		/// </summary>
		public AyudaFormulariosKey() { }

		/// <summary>
		/// Creates a new <see cref="AyudaFormulariosKey"/> instance.
		/// </summary>
		public AyudaFormulariosKey(AyudaFormulariosBase entity)
		{
			// Entity is set before IdAyuda, so the setter below writes the same id back to the
			// entity; since the value is unchanged, no events fire.
			this.Entity = entity;

			if(entity != null) // Since this is used in GetEntityKeyEx for Reprocessing, we need to be NULL-safe here.
			{	this.IdAyuda = entity.IdAyuda; }
		}
		
		
		/// <summary>
		/// Creates a new <see cref="AyudaFormulariosKey"/> instance.
		/// </summary>
		public AyudaFormulariosKey(int _idAyuda)
		{		
			this.IdAyuda = _idAyuda;
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// The underlying Entity object
		/// </summary>
		public AyudaFormulariosBase Entity
		{
			get{ return this._entity; }
			set{ this._entity = value; }
		}
	
		/// <summary>
		/// An AyudaFormularios's IdAyuda property.
		/// </summary>
		public int IdAyuda
		{
			get { return this._idAyuda; }
			set
			{
				// Setting the key's id also changes the bound entity's IdAyuda, which marks it
				// Changed and raises its column events.
				if (this.Entity != null) this.Entity.IdAyuda = value;
				this._idAyuda = value;
			}
		}
		#endregion Properties

		#region Methods

		/// <summary>
		/// Method to load key values from a database.
		/// </summary>
		/// <param name="values">A <see cref="IDictionary"/> object containing column names and values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null IdAyuda entry loads as 0 rather than leaving the old value.
				this.IdAyuda = values["IdAyuda"] != null ? (int) EntityUtil.ChangeType(values["IdAyuda"], typeof(int)) : (int) 0;
			}
		}
		
		/// <summary>
		/// Method to serialize keys to a dictionary.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary dict = new System.Collections.Hashtable();
			dict.Add("IdAyuda", this.IdAyuda);
			return dict;
		}

		#endregion Methods

		#region Custom Methods

		/// <summary>
		///    Formats the Key data into a string representation.
		/// </summary>
		/// <returns>A string that represent the values of this Key according the the actual key data.</returns>
		public override string ToString()
		{
			// Ends with a newline so several keys in a row each print on their own line.
			return String.Format("IdAyuda: {0}"+Environment.NewLine
				, this.IdAyuda
				);
		}

		#endregion Custom Methods
	} // End of AyudaFormulariosKey class.
} //end of namespace
