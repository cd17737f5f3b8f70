using System;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'TextosParametrosEspecificaciones' table
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public partial class TextosParametrosEspecificaciones
		: TextosParametrosEspecificacionesBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TextosParametrosEspecificaciones class.
		/// </summary>
		public TextosParametrosEspecificaciones() : base () {}
		#endregion Constructors
	}
}
