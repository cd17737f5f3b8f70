/*
 * Loads a repository snapshot from one stored procedure whose reader returns ten result sets,
 * filling each typed list of a RepositoryData in turn. It then uses reflection to detach the
 * per-item property-change hooks of most of those lists. LoadRepositoryData opens and disposes the
 * reader, while CreateRepositoryData only consumes it.
 */
using System;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System.ComponentModel;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data
{
	///<summary>
	/// Object AppProvider.
	///</summary>
	public class AppProvider
	{
		#region Custom Methods

		public static RepositoryData LoadRepositoryData(SqlNetTiersProvider provider)
		{
			// The using block disposes the reader only after CreateRepositoryData has read every
			// result set.
			using (IDataReader reader = provider.ExecuteReader(CommandType.StoredProcedure, "LoadRepository"))
				return CreateRepositoryData(reader);
		}
		
		public static RepositoryData CreateRepositoryData(IDataReader reader)
		{
			RepositoryData data = new RepositoryData();
			// Result sets are consumed strictly in this order, each NextResult advancing one set,
			// so moving any Fill misaligns every later list.
			CampoProviderBaseCore.Fill(reader, data.Campos);
			reader.NextResult();
			ValorCampoProviderBaseCore.Fill(reader, data.Valores);
			reader.NextResult();
			TablaProviderBaseCore.Fill(reader, data.Tablas);
			reader.NextResult();
			LineaTablaProviderBaseCore.Fill(reader, data.LineasTabla);
			reader.NextResult();
			IndiceProviderBaseCore.Fill(reader, data.Indices);
			reader.NextResult();
			LineaIndiceProviderBaseCore.Fill(reader, data.LineasIndice);
			reader.NextResult();
			RelacionProviderBaseCore.Fill(reader, data.Relaciones);
			reader.NextResult();
			LineaRelacionProviderBaseCore.Fill(reader, data.LineasRelacion);
			reader.NextResult();
			TriggerProviderBaseCore.Fill(reader, data.Triggers);
			reader.NextResult();
			LineaTriggerProviderBaseCore.Fill(reader, data.LineasTrigger);

			UnhookPropertyChangedFromBindingList(data.Campos);
			UnhookPropertyChangedFromBindingList(data.Tablas);
			UnhookPropertyChangedFromBindingList(data.LineasTabla);
			UnhookPropertyChangedFromBindingList(data.Indices);
			UnhookPropertyChangedFromBindingList(data.LineasIndice);
			UnhookPropertyChangedFromBindingList(data.Relaciones);
			UnhookPropertyChangedFromBindingList(data.LineasRelacion);
			UnhookPropertyChangedFromBindingList(data.Triggers);
			UnhookPropertyChangedFromBindingList(data.LineasTrigger);

			return data;
		}

		public static void UnhookPropertyChangedFromBindingList<T>(TList<T> list) where T : IEntity, new()
		{
			Type t = typeof(BindingList<T>);
			// This looks up a non-public instance method of BindingList<T> by name, and if none is
			// found the list is left unchanged.
			System.Reflection.MethodInfo m = t.GetMethod("UnhookPropertyChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			if ( m == null ) { return; }
			foreach ( T item in list )
			{
				// The method is called once per item, passing that item, with the list as the
				// target instance.
				m.Invoke(list, new object[] {item});
			}
		}

		#endregion
	}
}
