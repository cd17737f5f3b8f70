#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The members of TipoComisionProviderBaseCore that none of its slices holds, written after the pattern of its sibling providers (SectoresProviderBaseCore ...).
	/// </summary>
	public partial class TipoComisionProviderBaseCore
	{
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.TipoComision> entities)
		{
			SqlBulkCopy bulkCopy = null;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoComision";
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("TipoComision", typeof(System.Int32)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("TipoComision", "TipoComision");
			dataTable.Columns.Add("Nombre", typeof(System.String)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			dataTable.Columns.Add("DescripcionTipoComision", typeof(System.String)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("DescripcionTipoComision", "DescripcionTipoComision");
			dataTable.Columns.Add("PorcentajeComision", typeof(System.Decimal)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("PorcentajeComision", "PorcentajeComision");
			dataTable.Columns.Add("ImporteComision", typeof(System.Decimal)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("ImporteComision", "ImporteComision");
			dataTable.Columns.Add("ImporteMinimo", typeof(System.Decimal)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("ImporteMinimo", "ImporteMinimo");
			dataTable.Columns.Add("ImporteMaximo", typeof(System.Decimal)).AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("ImporteMaximo", "ImporteMaximo");
			dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean)).AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			foreach (Obvobex.Altrix.Model.TipoComision entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["TipoComision"] = entity.TipoComision;
					row["Nombre"] = entity.Nombre;
					row["DescripcionTipoComision"] = (object)entity.DescripcionTipoComision ?? DBNull.Value;
					row["PorcentajeComision"] = entity.PorcentajeComision.HasValue ? (object)entity.PorcentajeComision : DBNull.Value;
					row["ImporteComision"] = entity.ImporteComision.HasValue ? (object)entity.ImporteComision : DBNull.Value;
					row["ImporteMinimo"] = entity.ImporteMinimo.HasValue ? (object)entity.ImporteMinimo : DBNull.Value;
					row["ImporteMaximo"] = entity.ImporteMaximo.HasValue ? (object)entity.ImporteMaximo : DBNull.Value;
					row["IdSysInternal"] = entity.IdSysInternal;
					dataTable.Rows.Add(row);
				}
			}
			bulkCopy.WriteToServer(dataTable);
			foreach (Obvobex.Altrix.Model.TipoComision entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
					entity.AcceptChanges();
			}
		}
	}
}
