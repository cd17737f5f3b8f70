using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	#region VisitaContactoChildEntityTypes

	/// <summary>
	/// Enumerate the child properties of Obvobex.Altrix.Model.VisitaContacto type.
	/// </summary>
	public enum VisitaContactoChildEntityTypes
	{
		///<summary>
		/// Represents the Contactos property.
		///</summary>
		[ChildEntityType(typeof(Contactos))]
		Contactos,
		///<summary>
		/// Represents the Departamentos property.
		///</summary>
		[ChildEntityType(typeof(Departamentos))]
		Departamentos,
		///<summary>
		/// Represents the Empleados property.
		///</summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		///<summary>
		/// Represents the Empresas property.
		///</summary>
		[ChildEntityType(typeof(Empresas))]
		Empresas,
	} // End enum

	#endregion VisitaContactoChildEntityTypes
} // End namespace
