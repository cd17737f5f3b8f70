#region Using Directives

using Obvobex.Altrix.Model;
using System;
using System.Xml.Serialization;
#endregion Using Directives

namespace Obvobex.Altrix.Model
{	
	///<summary>
	///	Represents a record in the 'Idiomas' object.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Idiomas : IdiomasBase
	{	
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="Idiomas"/> instance.
		/// </summary>
		public Idiomas()
		{ }
		
		
		#endregion Constructors
		#region Methods

		public static string GetCulture(string idIdioma)
		{
			// "ENG" and "USA" both map to "en-US" and "CAT" maps to "ca-ES"; any other code,
			// including null, falls back to "es-ES".
			if (idIdioma == "ENG" ||
				idIdioma == "USA")
				return "en-US";
			else if (idIdioma == "CAT")
				return "ca-ES";
			else
				return "es-ES";
		}
		#endregion Methods
	} // End of Class
} // End of Namespace
