/*
 * Enumerates the three columns of the Competencia record, numbered from 1. The first is an Int32
 * with the first ColumnEnum flag set, followed by a 100-character string and a 3-character string,
 * both with the third flag set.
 */
using System;
using System.Data;
namespace Obvobex.Altrix.Model
{
    #region CompetenciaColumn
    
    #region Enumerations
    
    [Serializable]
    public enum CompetenciaColumn
    {
    	[EnumTextValue("IdCompetencia")]
    	[ColumnEnum("IdCompetencia", typeof(Int32), DbType.Int32, true, false, false)]
    	IdCompetencia = 1,
    	
    	[EnumTextValue("NombreCompetencia")]
    	[ColumnEnum("NombreCompetencia", typeof(String), DbType.String, false, false, true, 100)]
    	NombreCompetencia = 2,
    	
    	[EnumTextValue("IdPais")]
    	[ColumnEnum("IdPais", typeof(String), DbType.String, false, false, true, 3)]
    	IdPais = 3,
    
    }
    #endregion
    #endregion
}
