/*
 * Enumerates the two columns of the CalendarioCategoriaProfesional record, numbered 1 and 2: a
 * string of up to 10 characters and an Int64. Both have the first ColumnEnum flag set.
 */
using System;
using System.Data;
namespace Obvobex.Altrix.Model
{
    #region CalendarioCategoriaProfesionalColumn
    
    #region Enumerations
    
    [Serializable]
    public enum CalendarioCategoriaProfesionalColumn
    {
    	[EnumTextValue("IdCategoriaProfesional")]
    	[ColumnEnum("IdCategoriaProfesional", typeof(String), DbType.String, true, false, false, 10)]
    	IdCategoriaProfesional = 1,
    	
    	[EnumTextValue("IdCalendario")]
    	[ColumnEnum("IdCalendario", typeof(Int64), DbType.Int64, true, false, false)]
    	IdCalendario = 2,
    
    }
    #endregion
    #endregion
}
