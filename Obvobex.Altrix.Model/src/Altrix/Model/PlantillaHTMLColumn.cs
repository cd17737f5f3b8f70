/*
 * Describes four columns numbered 1 to 4, with the Int64 IdPlantillaHTML carrying the first flag.
 * HTML is the only String entry in all these enums with no trailing number after the flags.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum PlantillaHTMLColumn
    {
        [EnumTextValue("IdPlantillaHTML")]
        [ColumnEnum("IdPlantillaHTML", typeof(Int64), DbType.Int64, true, false, false)]
        IdPlantillaHTML = 1,
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), DbType.String, false, false, true, 75)]
        Nombre = 2,
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(String), DbType.String, false, false, true, 255)]
        Descripcion = 3,
        [EnumTextValue("HTML")]
        [ColumnEnum("HTML", typeof(String), DbType.String, false, false, true)]
        HTML = 4,
    };
}
