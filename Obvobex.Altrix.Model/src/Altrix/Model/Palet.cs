using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents Palet business entity class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class Palet : PaletBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Palet"/> class.
		/// </summary>
		public Palet() : base()
		{
		}
	}
}
