/*
 * Declares a checklist item line. The two flags always hold true or false, and the reception and
 * conformity dates are nullable and may be left unset.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaCheckList 
	{
		#region Attributes
		long IdLineaCheckList {get; set;}
		long IdCheckList {get; set;}
		string ItemCheckList {get; set;}
		bool ItemChecked {get; set;}
		bool Conforme {get; set;}
		DateTime? FechaRecepcion {get; set;}
		DateTime? FechaConformidad {get; set;}
		string DescripcionItem {get; set;}
		object Clone();
		#endregion
	}
}
