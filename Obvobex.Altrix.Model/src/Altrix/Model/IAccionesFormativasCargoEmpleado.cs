/*
 * Declares a record with a non-null int key, four nullable links and Clone. Any link may be null,
 * and no Original copy of the key is declared.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// IAccionesFormativasCargoEmpleado interface.
	/// </summary>
	public interface IAccionesFormativasCargoEmpleado
	{ 
					
		#region Interface Property
		int IdSysAccionFormativaCargoEmpleado
		{
			get;
			set;
		}
		
		long? IdLineaDesarrolloEmpleado
		{
			get;
			set;
		}
		
		int? IdAccionFormativa
		{
			get;
			set;
		}
		
		int? IdFormacion
		{
			get;
			set;
		}
		
		DateTime? FechaFormacion
		{
			get;
			set;
		}
		
		#endregion
		
		#region Interface Method
		
		Object Clone();
		
		#endregion

	} // IAccionesFormativasCargoEmpleado
}
