using System;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a row of the 'dbo.ArticuloEPI' table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class ArticuloEPI : ArticuloEPIBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c ref="ArticuloEPI"/> class.
		/// </summary>
		public ArticuloEPI() : base() 
		{
		}

		#endregion
	}
} // end namespace
