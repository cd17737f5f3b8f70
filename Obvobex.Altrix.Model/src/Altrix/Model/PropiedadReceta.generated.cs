#region Using Directives
using System;
using System.Security.Permissions;
using System.Security;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion
namespace Obvobex.Altrix.Model
{
	#region PropiedadReceta
	
	///<summary>
	/// An object representation of the 'PropiedadReceta' table. [No description found]<br/>
	///<br/>
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PropiedadReceta : PropiedadRecetaBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadReceta"/> class.
		/// </summary>
		public PropiedadReceta()
		{
		}

		#endregion Constructors
	}//End Class
	#endregion
} // End Namespace
