using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record of the 'GPDosificador' table.
	/// </summary>
	/// <remarks>
	/// This object is generally used to transfer data to and from the database.
	/// </remarks>
	public partial class GPDosificador : GPDosificadorBase    	
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPDosificador"/> class.
		/// </summary>
		public GPDosificador() : base() {}
		#endregion
		
 	}
}
