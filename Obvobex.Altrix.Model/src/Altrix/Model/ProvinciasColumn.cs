/*
 * Names the three string columns of the Provincias record as enum members numbered 1 to 3.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// Provincias
    /// </summary>
    [Serializable]
    public enum ProvinciasColumn
	{
		/// <summary>
		/// Provincia and IdPais both have the first flag true, while IdProvincia has it false.
		/// </summary>
		[EnumTextValue("Provincia")] [ColumnEnum("Provincia", typeof(string), System.Data.DbType.String, true, false, false, 75)] Provincia = 1,
		[EnumTextValue("IdPais")] [ColumnEnum("IdPais", typeof(string), System.Data.DbType.String, true, false, false, 3)] IdPais = 2,
		[EnumTextValue("IdProvincia")] [ColumnEnum("IdProvincia", typeof(string), System.Data.DbType.String, false, false, true, 2)] IdProvincia = 3,
	}
}
