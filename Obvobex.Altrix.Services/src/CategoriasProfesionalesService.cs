using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{	
	#region CategoriasProfesionalesService
	
	///<summary>
	/// 	The Service class to work with entities, this class contains all the basic methods to work with entities and related entities.
	///<para>You must not modify or delete the comments in this file if you do so you wont be able to generate 
	/// new facades, bsuiness objects and data access objects.</para>
	///	You can extend the functionalities of this class using methods, properties, constants etc
	///	be mindfully that all the code you customize outluid of generated region code wont be delete or replaced
	///	it was writing for.</summary>
	[CLSCompliant(true)]
	public class CategoriasProfesionalesService : CategoriasProfesionalesServiceBase
	{
		/// <summary>
		/// Represents the unique instance of the service class.
		/// </summary>
		private static CategoriasProfesionalesService instance = null;

		/// <summary>
		/// Returns an instance of the service class.
		/// </summary>
		public static CategoriasProfesionalesService Instance
		{
			// The instance is created lazily on first access and then reused for every later call.
			get
			{
				// The check and the assignment are not locked together.
				if ( instance == null )
				{
					// Calls made before the first access create nothing; the constructor runs only
					// here.
					instance = new CategoriasProfesionalesService();
				}

				return instance;
			}
		}
	} // end class
	#endregion CategoriasProfesionalesService
}
