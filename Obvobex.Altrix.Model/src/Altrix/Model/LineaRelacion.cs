using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single row of the 'LineaRelacion' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public partial class LineaRelacion : LineaRelacionBase
	{		
		#region Constructors		
		/// <summary>
		/// Initializes a new instance of the LineaRelacion class.
		/// </summary>
		public LineaRelacion()
		{
		}


		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets the field of the primary table line.
		/// </summary>
		public string CampoPrimario
		{
			// Throws if IdLineaTablaPrimariaSource has not been loaded, because it is dereferenced
			// without a null check.
			get { return IdLineaTablaPrimariaSource.Campo; }
		}

		/// <summary>
		/// Gets the field of the foreign table line.
		/// </summary>
		public string CampoForaneo
		{
			// Throws if IdLineaTablaForaneaSource has not been loaded.
			get { return IdLineaTablaForaneaSource.Campo; }
		}
		#endregion Properties
	}	
}
