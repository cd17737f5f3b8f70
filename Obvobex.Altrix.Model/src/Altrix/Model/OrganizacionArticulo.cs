using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Provides a representation of the 'OrganizacionArticulo' table.
	/// </summary>
	/// <seealso cref="OrganizacionArticuloBase"/>
	/// <seealso cref="OrganizacionArticulo"/>
	/// <seealso cref="OrganizacionArticuloFactoryBase"/>
	/// <seealso cref="IOrganizacionArticuloFactory"/>
	/// <seealso cref="OrganizacionArticuloKey"/>
	[Serializable]
	[System.CLSCompliant(true)]
	public class OrganizacionArticulo : OrganizacionArticuloBase
	{
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="OrganizacionArticulo"/> class.
		/// </summary>
		public OrganizacionArticulo() : base()
		{
		}
		#endregion
			
		[Bindable(BindableSupport.Yes)]
		public override TList<OrganizacionArticulo> OrganizacionArticuloCollection
		{
			get
			{
				return base.OrganizacionArticuloCollection;
			}
			set
			{
				base.OrganizacionArticuloCollection = value;
			}
		}

		[Bindable(BindableSupport.Yes)]
		public string Nombre
		{
			get { 
				// Shows the item code if it is set, otherwise the family code, then the
				// description. For example, IdArticulo "A1" and Descripcion "Tornillo" give "A1 -
				// Tornillo". With neither code set, only the description is returned.
				if (!string.IsNullOrEmpty(IdArticulo) || !string.IsNullOrEmpty(IdFamilia))
					return string.Format("{0} - {1}", !string.IsNullOrEmpty(IdArticulo) ? IdArticulo : IdFamilia, Descripcion);
				else
					return Descripcion; 
			}
		}
	}//End class
}//End namespace
