/*
 * Enumerates three columns numbered 1 to 3. Municipio and Provincia both set the first flag,
 * making this the only enum here where two members do.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum MunicipiosColumn
	{
		[EnumTextValue("Municipio")]
		[ColumnEnum("Municipio", typeof(String), System.Data.DbType.String, true, false, false, 75)]
		Municipio = 1,
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(String), System.Data.DbType.String, true, false, false, 75)]
		Provincia = 2,
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(String), System.Data.DbType.String, false, false, true, 3)]
		IdPais = 3
	}
}
