#region Using Directives
using System;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TipoNoConformidadFilterBuilder"/> implementation.
	/// Use this class optimize your queries.
	///</summary>
	[CLSCompliant(true)]
	public class TipoNoConformidadFilterBuilder : SqlFilterBuilder<TipoNoConformidadColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoNoConformidadFilterBuilder"/> class.
		/// </summary>
		public TipoNoConformidadFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoNoConformidadFilterBuilder"/> class.
		/// </summary>
		public TipoNoConformidadFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoNoConformidadFilterBuilder"/> class.
		/// </summary>
		public TipoNoConformidadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion


	} // End FilterBuilder Class
} // End NameSpace
