using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a row of the 'EstadoAnalitica' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class EstadoAnalitica : EstadoAnaliticaBase
	{	
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="EstadoAnalitica"/> instance.
		///</summary>
		public EstadoAnalitica()
		{
			
		}
		#endregion
	}
}
