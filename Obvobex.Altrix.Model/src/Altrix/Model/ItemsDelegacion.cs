using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record of the 'ItemsDelegacion' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ItemsDelegacion : ItemsDelegacionBase
	{

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ItemsDelegacion() : base()
		{
		}
		
		#endregion Constructors
	} // End Class
} // End namespace
