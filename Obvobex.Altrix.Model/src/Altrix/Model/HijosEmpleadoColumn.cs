using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the HijosEmpleado object.
	/// </summary>
	[Serializable]
	public enum HijosEmpleadoColumn
	{
		/// <summary>
		/// IdHijoEmpleado : 
		/// </summary>
		[EnumTextValue("IdHijoEmpleado")]
		[ColumnEnum("IdHijoEmpleado", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdHijoEmpleado = 1,
		/// <summary>
		/// IdEmpleado : 
		/// </summary>
		[EnumTextValue("IdEmpleado")]
		[ColumnEnum("IdEmpleado", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdEmpleado = 2,
		/// <summary>
		/// Nombre : 
		/// </summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Nombre = 3,
		/// <summary>
		/// FechaNacimiento : 
		/// </summary>
		[EnumTextValue("FechaNacimiento")]
		[ColumnEnum("FechaNacimiento", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaNacimiento = 4,
	}
	
	#region HijosEmpleadoEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="HijosEmpleado.HijosEmpleadoChanged"/> event.
	/// </summary>
	public delegate void HijosEmpleadoEventHandler(object sender, HijosEmpleadoEventArgs e);

	#endregion
}
