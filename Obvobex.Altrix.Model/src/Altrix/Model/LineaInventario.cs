using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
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
