using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;



namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// This class is the entity class for the CategoriaPropiedad object.
    ///	Table: CategoriaPropiedad
    ///	Primary Key: IdCategoriaPropiedad
    /// </summary>
    public partial class CategoriaPropiedad :	CategoriaPropiedadBase
    {
        /// <summary>
        /// Hand-written subclass; its behaviour comes from CategoriaPropiedadBase.
        /// </summary>
        public CategoriaPropiedad()
            : base()
        {
        }
	}
}
