using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a row of the 'Log' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Log : LogBase
	{	
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="Log"/> instance.
		///</summary>
		public Log()
		{
			
		}
		#endregion
	}
}
