using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An object representation of the 'DosificadorNodo' table. [No description found]
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public class DosificadorNodo: DosificadorNodoBase
	{	
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="DosificadorNodo"/> class.
		/// </summary>
		public DosificadorNodo() : base()
		{
			
			
		}
		#endregion Constructors
	} // end class DosificadorNodo
} // end namespace Obvobex.Altrix.Model
