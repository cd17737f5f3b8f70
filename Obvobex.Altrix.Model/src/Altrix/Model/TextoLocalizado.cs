using System;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a 'TextoLocalizado' record.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public partial class TextoLocalizado : TextoLocalizadoBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TextoLocalizado class.
		/// </summary>
		public TextoLocalizado() : base () {}
		#endregion Constructors
	}
}
