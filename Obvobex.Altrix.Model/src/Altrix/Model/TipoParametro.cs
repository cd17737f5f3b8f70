/*
 * Declares a concrete, serializable type that takes every member from TipoParametroBase and adds
 * none of its own.
 */
#region using directives

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region TipoParametro
	[Serializable, CLSCompliant(true)]
	public class TipoParametro : TipoParametroBase
	{
		/// <summary>
		/// Adds no logic: the base class's parameterless constructor runs first and does any setup.
		/// </summary>
		public TipoParametro()
		{
		}
	} // End Class
	#endregion
} // end namespace
