using System.Data.SqlClient;
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the <see cref="PackMedicadoOF"/> table in the database.
	/// </summary>
	public partial class PackMedicadoOF : PackMedicadoOFBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoOF"/> class.
		/// </summary>
		public PackMedicadoOF() : base()
		{ }
		#endregion
	}
}
