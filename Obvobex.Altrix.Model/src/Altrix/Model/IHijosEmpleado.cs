/*
 * Declares what a HijosEmpleado object exposes: an integer key with an Original counterpart, a
 * text IdEmpleado, a Nombre, a nullable FechaNacimiento and a Clone method.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IHijosEmpleado objects.
    /// </summary>
	public interface IHijosEmpleado
	
	{
		int IdHijoEmpleado{get; set;}
		int OriginalIdHijoEmpleado{get; set;}
		string IdEmpleado{get; set;}
		string Nombre{get; set;}
		Nullable<DateTime> FechaNacimiento{get; set;}
		object Clone();			
	}
}
