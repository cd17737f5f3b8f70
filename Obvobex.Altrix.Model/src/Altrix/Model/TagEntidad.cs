#region Using directives
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
#endregion

namespace Obvobex.Altrix.Model
{
	#region TagEntidad Class
	/// <summary>
	/// Represents a single row of data in the 'TagEntidad' table
	/// </summary>
	/// <remarks>
	/// Inherits from <see cref="TagEntidadBase"/>.
	/// </remarks>
	public partial class TagEntidad : TagEntidadBase
	{

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TagEntidad"/> class.
		/// </summary>
		public TagEntidad()
		{
		}
		#endregion		
	}
	#endregion	
}
