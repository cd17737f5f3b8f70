using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to filter LineaParteOF type records using
	/// Data Sql Protocol.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaParteOFFilterBuilder : SqlFilterBuilder<LineaParteOFColumn>
	{
		#region Constructors

		/// <summary>
		/// Construye el filtro por defecto, ignorando el case y usando And
		/// para concatenar los filtros.
		/// </summary>
		public LineaParteOFFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Construye el filtro, y configura si diferencia el Case, 
		/// y usa And para concatenar los filtros.
		/// </summary>
		/// <param name="ignoreCase">Sensible al Case o no.</param>
		public LineaParteOFFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Construye el filtro, y configura si diferencia el Case y
		/// como concatena los filtros.
		/// </summary>
		/// <param name="ignoreCase">Sensible al Case o no.</param>
		/// <param name="useAnd">Si se pone en true concatena con AND los filtros, 
		/// en caso contrario con OR.</param>
		public LineaParteOFFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion
	} // end of LineaParteOFFilterBuilder
} // end of namespace Obvobex.Altrix.Data.Bases
