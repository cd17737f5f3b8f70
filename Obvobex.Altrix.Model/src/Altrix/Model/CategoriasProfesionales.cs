#region Using Directives

using Obvobex.Altrix.Model;
using System;
using System.Xml.Serialization;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{	
	///<summary>
	///	Represents a record in the 'CategoriasProfesionales' object.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public class CategoriasProfesionales : CategoriasProfesionalesBase
	{	
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="CategoriasProfesionales"/> instance.
		/// </summary>
		public CategoriasProfesionales()
		{ }
		
		
		#endregion Constructors
	} // End of Class
} // End of Namespace
