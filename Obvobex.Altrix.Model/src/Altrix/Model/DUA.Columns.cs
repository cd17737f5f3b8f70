/*
 * Lists the DUA table's columns as enum members carrying EnumTextValue and ColumnEnum attributes,
 * followed by an event delegate of the (sender, DUAEventArgs) shape.
 */
namespace Obvobex.Altrix.Model
{
  using System;
  using System.Data;

  /// <summary>
  /// DUA itself is a string with trailing integer 18 and its first flag clear. The first flag sits
  /// on IdSysDUA, numbered 5, while IdSysImportacion is an Int64 with all three flags clear.
  /// </summary>
  [Serializable]
  public enum DUAColumn
  {
    [EnumTextValue("DUA")]
    [ColumnEnum("DUA", typeof(string), System.Data.DbType.String, false, false, false, 18)]
    DUA = 1,
    [EnumTextValue("FechaDUA")]
    [ColumnEnum("FechaDUA", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
    FechaDUA = 2,
    [EnumTextValue("EsDVDA")]
    [ColumnEnum("EsDVDA", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
    EsDVDA = 3,
    [EnumTextValue("Observaciones")]
    [ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 512)]
    Observaciones = 4,
    [EnumTextValue("IdSysDUA")]
    [ColumnEnum("IdSysDUA", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
    IdSysDUA = 5,
    [EnumTextValue("IdSysImportacion")]
    [ColumnEnum("IdSysImportacion", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
    IdSysImportacion = 6,
  }

  public delegate void DUAEventHandler(object sender, DUAEventArgs e);
}
