#region Using

using System;
using System.Data.Common;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a <see cref="TipoOfficeDoc"/> entity.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable]
	public class TipoOfficeDoc : TipoOfficeDocBase
	{
		/// <summary>
		/// Public parameterless constructor lets serializers and binders create empty instances.
		/// </summary>
		public TipoOfficeDoc() : base()
		{
		}
	}
}
