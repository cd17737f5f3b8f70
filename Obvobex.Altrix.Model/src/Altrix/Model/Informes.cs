#region Using Directives

using System.Data.SqlClient;
using System.Xml.Serialization;
using System;

using Obvobex.Altrix.Model.Validation;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'Informes' table in the 'Altrix' database.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class Informes : InformesBase
	{		
		#region Constructors
		/// <summary>
		/// Initializes an Instance of the <see cref="Informes"/> class.
		/// </summary>
		public Informes()
		{}		
		#endregion
	}
}
