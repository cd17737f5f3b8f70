using System;
using System.Xml.Serialization;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Model.Validation;

namespace Obvobex.Zennolin.Model
{	
	/// <summary>
	/// Represents a record in the 'LineaInventario' table.
	/// </summary>	
	[CLSCompliant(true)]
	[Serializable] 
	public class LineaInventario : LineaInventarioBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaInventario"/> class.
		/// </summary>
		public LineaInventario()
		{}

		#endregion
		
	} // End of Class
} // End of namespace
