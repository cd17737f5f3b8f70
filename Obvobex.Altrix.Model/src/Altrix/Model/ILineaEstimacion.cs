/*
 * Declares an estimate line for one date. The estimated units are required, while the consolidated
 * units are nullable and may be missing.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaEstimacion 
	{
		#region Attributes
		long IdLineaEstimacion {get; set;}
		long OriginalIdLineaEstimacion {get; set;}
		long IdSysEstimacion {get; set;}
		DateTime Fecha {get; set;}
		decimal UnidadesEstimadas {get; set;}
		decimal? UnidadesConsolidadas {get; set;}
		object Clone();
		#endregion
	}
}
