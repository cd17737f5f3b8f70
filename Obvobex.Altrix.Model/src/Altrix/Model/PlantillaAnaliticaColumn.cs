/*
 * Describes six columns numbered 1 to 6. IdPlantillaAnalitica alone carries the first flag, and
 * its Int32 type matches the same-named entry in PlantillaAnaliticaArticuloColumn.
 * PlantillaAnalitica and RequiereSiembra, like it, leave the third flag false.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum PlantillaAnaliticaColumn
    {
        [EnumTextValue("IdPlantillaAnalitica")]
        [ColumnEnum("IdPlantillaAnalitica", typeof(Int32), DbType.Int32, true, false, false)]
        IdPlantillaAnalitica = 1,
        [EnumTextValue("PlantillaAnalitica")]
        [ColumnEnum("PlantillaAnalitica", typeof(String), DbType.String, false, false, false, 150)]
        PlantillaAnalitica = 2,
        [EnumTextValue("DescripcionAnalitica")]
        [ColumnEnum("DescripcionAnalitica", typeof(String), DbType.String, false, false, true, 255)]
        DescripcionAnalitica = 3,
        /// <summary>
        /// ObservacionesAnalitica carries 1024, the largest trailing number in this enum.
        /// </summary>
        [EnumTextValue("ObservacionesAnalitica")]
        [ColumnEnum("ObservacionesAnalitica", typeof(String), DbType.String, false, false, true, 1024)]
        ObservacionesAnalitica = 4,
        [EnumTextValue("IdTipoPlantillaAnalitica")]
        [ColumnEnum("IdTipoPlantillaAnalitica", typeof(Int32), DbType.Int32, false, false, true)]
        IdTipoPlantillaAnalitica = 5,
        [EnumTextValue("RequiereSiembra")]
        [ColumnEnum("RequiereSiembra", typeof(Boolean), DbType.Boolean, false, false, false)]
        RequiereSiembra = 6,
    };
}
