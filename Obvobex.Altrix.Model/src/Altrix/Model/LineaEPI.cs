using System;
using System.Data.Common;
using System.Xml.Serialization;

namespace  Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'LineaEPI' table. [No description found]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaEPI : LineaEPIBase
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LineaEPI object.
		/// </summary>
		public LineaEPI() : base() {}
		#endregion Constructors
	}
}
