/*
 * Two columns, IdPlantillaAnalitica and IdArticulo, both with the first flag set. This is the only
 * enum shown where more than one entry carries that flag.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum PlantillaAnaliticaArticuloColumn
    {
        [EnumTextValue("IdPlantillaAnalitica")]
        [ColumnEnum("IdPlantillaAnalitica", typeof(Int32), DbType.Int32, true, false, false)]
        IdPlantillaAnalitica = 1,
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(String), DbType.String, true, false, false, 20)]
        IdArticulo = 2,
    };
}
