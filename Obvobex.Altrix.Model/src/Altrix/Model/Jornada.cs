using System;
using System.Xml.Serialization;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Encapsulates access to the datasource and lets you write back changes to the underlying datasource.
    /// </summary>
	[Serializable]
	[CLSCompliant(true)]	
	public class Jornada : JornadaBase
	{
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the Jornada class.
		/// </summary>
		public Jornada() : base()
		{		
		}
		#endregion Constructors
	}
}
