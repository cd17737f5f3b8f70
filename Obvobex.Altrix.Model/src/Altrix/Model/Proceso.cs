#region
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An object representation of the 'Proceso' table. [No description found for this table in database]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Proceso : ProcesoBase
    {
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the Proceso class.
		/// </summary>
		public Proceso() : base()
		{
		}
		#endregion Constructors
	}
}
