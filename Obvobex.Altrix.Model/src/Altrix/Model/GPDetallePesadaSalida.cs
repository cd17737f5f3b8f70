/*
 * Lets this pesada salida detail entity act as an ILoteStock: Almacen reads and writes the
 * inherited IdSysSilo, while the article id and base unit live in fields of this class.
 */
namespace Obvobex.Altrix.Model
{
    using System;

	/// <summary>
	/// GPDetallePesadaSalida business entity.
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public class GPDetallePesadaSalida :GPDetallePesadaSalidaBase, ILoteStock, ICloneable
	{
        #region ILoteStock Members
        /// <summary>
        /// Backs IdArticulo and, like IdUnidadBaseP, stays null until a setter runs.
        /// </summary>
        private string IdArticuloP;
        private string IdUnidadBaseP;

        public GPDetallePesadaSalida()
            : base()
        {
        }

        public string IdArticulo
        {
            get
            {
                return IdArticuloP;
            }
            set
            {
                IdArticuloP = value;
            }
        }

        /// <summary>
        /// Almacen is another name for IdSysSilo, so setting either one changes both, and null
        /// passes through unchanged.
        /// </summary>
        public Nullable<int> Almacen
        {
            get
            {
                return this.IdSysSilo;
            }
            set
            {
                this.IdSysSilo = value;
            }
        }

        public string IdUnidadBase
        {
            get
            {
                return IdUnidadBaseP;
            }
            set
            {
                IdUnidadBaseP = value;
            }
        }
        #endregion

    }
}
