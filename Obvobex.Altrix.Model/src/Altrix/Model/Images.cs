using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///   There is a single instance of this class per row in the Images table.
	/// </summary>
	/// <remarks>
	///   This class represents a row in the '<c>dbo.Images</c>' table.
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class Images : ImagesBase
	{
		///<summary>
		/// Initializes a new instance of the Images class.
		///</summary>
		public Images() : base() {}

	}
}
