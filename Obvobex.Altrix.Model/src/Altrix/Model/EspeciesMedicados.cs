#region Using Directives

using System;
using System.Drawing.Design;

using System.Xml.Serialization;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'EspeciesMedicados' table
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class EspeciesMedicados : EspeciesMedicadosBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EspeciesMedicados"/> class.
		/// </summary>
		public EspeciesMedicados() : base()
		{}

		#endregion
	}
}
