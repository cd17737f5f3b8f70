using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///An object representation of the 'Almacen' table. [No description found in the database]	
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class Almacen : AlmacenBase
	{		
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Almacen() : base() { }
				
		#endregion
		
		#region Misc
		#endregion
	}
}
