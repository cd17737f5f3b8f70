using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///   There is a single instance of this class per row in the GP_TipoIncompatibilidad table.
	/// </summary>
	/// <remarks>
	///   This class represents a row in the '<c>dbo.GP_TipoIncompatibilidad</c>' table.
		/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class GPTipoIncompatibilidad : GPTipoIncompatibilidadBase
	{
		/// <summary>
		/// These ids are constants, so they must stay equal to the matching rows of
		/// GP_TipoIncompatibilidad.
		/// </summary>
		public const int PROHIBIDO = 1;
		/// <summary>
		/// Code that uses these constants is fixed at build time, so a changed row id needs a
		/// rebuild.
		/// </summary>
		public const int OBLIGATORIO = 2;
		
		///<summary>
		/// Initializes a new instance of the GPTipoIncompatibilidad class.
		///</summary>
		public GPTipoIncompatibilidad() : base() {}

	}
}
