using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region ObjetoNoConformidadChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="ObjetoNoConformidadChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum ObjetoNoConformidadChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of ObjetoNoConformidad as NoConformidad
		/// </summary>
		[ChildEntityType(typeof(NoConformidad))]
		NoConformidad,
		
		/// <summary>
		/// Hierarchy of ObjetoNoConformidad as Tabla
		/// </summary>
		[ChildEntityType(typeof(Tabla))]
		Tabla,
		
		/// <summary>
		/// Hierarchy of ObjetoNoConformidad as Unidades
		/// </summary>
		[ChildEntityType(typeof(Unidades))]
		Unidades,
	}
	
	#endregion ObjetoNoConformidadChildEntityTypes
}
