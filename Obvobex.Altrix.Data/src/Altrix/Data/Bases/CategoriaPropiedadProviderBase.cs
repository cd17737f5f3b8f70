namespace Obvobex.Altrix.Data.Bases
{
    #region Using Directives

    using System.Data.Common;

    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Model.Validation;

    #endregion
    
	/// <summary>
	/// This class is the base class for any <see cref="CategoriaPropiedadProviderBase"/> implementation.
	/// It exposes methods to retrieve (<see cref="CategoriaPropiedadProviderBaseCore.Get"/>, <see cref="CategoriaPropiedadProviderBaseCore.GetPaged"/>, <see cref="CategoriaPropiedadProviderBaseCore.Find"/>), 
	/// insert (<see cref="CategoriaPropiedadProviderBaseCore.Insert"/>), update (<see cref="CategoriaPropiedadProviderBaseCore.Update(CategoriaPropiedad, CategoriaPropiedadKey)"/>) 
	/// and delete (<see cref="CategoriaPropiedadProviderBaseCore.Delete(CategoriaPropiedadKey)"/>) 
	/// CategoriaPropiedad objects.
	/// This class MUST NOT be changed.
	/// Add customized code into the <see cref="CategoriaPropiedadProviderBase"/> class.
	/// </summary>
	public partial class CategoriaPropiedadProviderBase : CategoriaPropiedadProviderBaseCore
	{
		#region Constructors	
		/// <summary>
		/// Creates a new <see cref="CategoriaPropiedadProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The data source connection string.</param>
		public CategoriaPropiedadProviderBase(string connectionString) : base (connectionString)
		{
		}
		#endregion
	
	} // end class
} // end namespace
