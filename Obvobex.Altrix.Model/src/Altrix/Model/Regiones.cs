using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///An object representation of the 'Regiones' table.	
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class Regiones : RegionesBase
	{		
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Regiones() : base() { }
				
		#endregion
		
		#region Misc
		#endregion
	}
}
