using System;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents a row of the 'Domicilios' table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class Domicilios : DomiciliosBase
	{		
	}
}
