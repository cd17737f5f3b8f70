using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FormulariosChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.Formularios"/>.
	/// </summary>
	[Serializable]
	public enum FormulariosChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>FormulariosChildEntityTypes.PersonalizacionTablaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PersonalizacionTabla>))]
		PersonalizacionTablaCollection,

		/// <summary>
		/// Collection of <c>FormulariosChildEntityTypes.TablaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tabla>))]
		TablaCollection,

		/// <summary>
		/// Collection of <c>FormulariosChildEntityTypes.AyudaFormulariosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AyudaFormularios>))]
		AyudaFormulariosCollection,
		
	} // End of enum
	
#endregion FormulariosChildEntityTypes

} // End of namespace
