#region Using Directives
using System;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Entity Layer Class for ConversionUnidades.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class ConversionUnidades : ConversionUnidadesBase
	{
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ConversionUnidades"/> class.
        /// </summary>
		public ConversionUnidades() : base() { }

		#endregion
	}

}
