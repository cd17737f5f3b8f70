using System;
using System.Data.Common;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model	
{
	/// <summary>
	/// Encapsulates access to data in EPICargo
	/// </summary>
	[Serializable, CLSCompliant(true)]	
	public class EPICargo : EPICargoBase
	{		
		/// <summary>
		/// Initializes a new instance of the <see cref="EPICargo"/> class.
		/// </summary>
		public EPICargo() : base()
		{
		}
	}

}
