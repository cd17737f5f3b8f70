using System;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a row of the 'dbo.Archivo' table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class Archivo : ArchivoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c ref="Archivo"/> class.
		/// </summary>
		public Archivo() : base() 
		{
		}

		#endregion
	}
} // end namespace
