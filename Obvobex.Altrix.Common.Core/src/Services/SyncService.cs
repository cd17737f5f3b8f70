/*
 * Records entity changes as SyncMaster rows, one row for each production center that must receive
 * the change. For the entity's table, a transfer that is not by item sends every row to its
 * center. A by-item transfer sends only to the centers that ItemsDelegacionService lists for that
 * document. Each row carries the operation, the table id, a JSON list of primary key fields and
 * values, and the local time. Errors are logged locally and remotely instead of being thrown to
 * the caller.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Newtonsoft.Json;

namespace Obvobex.Altrix.Common.Core.Services
{
	public class SyncService : ISyncService
	{
		public void Sync(EntityBase entity, string method)
		{
			string idDocumento = null;
			if (entity.GetType() == typeof(SyncMaster))
			{
				// Si la entidad es el apunte a la SyncMaster evitamos hacer algo al respecto
				return;
			}
			try
			{
				// A missing table throws into the catch below, so the failure is only logged.
				var tabla = AltrixContext.Current.Repository.Tables[entity.TableName];
				if (tabla == null)
				{
					throw new Exception("No se ha encontrado la tabla en el repositorio.");
				}
				var tableSyncCollection = TraspasoTablasCentroProductivoService.Instance.GetByIdTabla(tabla.IdTabla);
				foreach (var tableSync in tableSyncCollection)
				{
					// A transfer that is not by item gets one row for its center, whatever the
					// document.
					if (tableSync.ByItem == false)
					{
						var sm = NewSyncElement(entity, tabla, method);
						sm.IdSysCentroProductivo = tableSync.IdSysCentroProductivo;
						SyncMasterService.Instance.Save(sm);
						continue;
					}
					// The document id is the entity's first primary key value, as ItemsDelegacionService keeps it.
					idDocumento = EntityUtil.GetAnyPropertyValue(entity, tabla.GetPrimaryKeyFieldsList()[0])?.ToString();
					var itemSyncCollection = ItemsDelegacionService.Instance.GetByIdTablaIdDocumento(tabla.IdTabla, idDocumento);
					foreach (var itemSync in itemSyncCollection)
					{
						// Item entries with no center are skipped.
						if (itemSync.IdSysCentroProductivo.HasValue)
						{
							var sm = NewSyncElement(entity, tabla, method);
							sm.IdSysCentroProductivo = itemSync.IdSysCentroProductivo.Value;
							SyncMasterService.Instance.Save(sm);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// A failure stops the remaining centers, but rows already saved stay saved.
				LogSyncError(entity, ex.Message);
			}
		}

		public void LogSyncError(EntityBase entity, string message)
		{
			AltrixApp.Logger.Error($"Error guardando en SyncMaster la entidad {entity}: {message}");
			AltrixApp.Logger.RemoteError($"[SYNC] Error guardando en SyncMaster la entidad {entity} [{entity?.TableName}]: {message}");
		}

		private SyncMaster NewSyncElement(EntityBase entity, Tabla tabla, string method)
		{
			string operacion = null;
			string idUnico = null;

			// Only "Delete", "Update" and "Insert" map to an operation; any other method leaves it
			// null, and the Operacion assignment below then throws.
			switch (method)
			{
				case "Delete":
					operacion = "delete";
					break;

				case "Update":
					operacion = "update";
					break;

				case "Insert":
					operacion = "insert";
					break;
			}
			idUnico = GetUniqueId(entity, tabla);
			var sm = AppService.Create<SyncMaster>();
			sm.Operacion = operacion ?? throw new Exception("Tipo operación desconocida.");
			sm.IdTabla = tabla.IdTabla;
			sm.IdUnico = idUnico ?? throw new Exception("No se ha encontrado valor de la clave primaria.");
			sm.Fecha = DateTime.Now;
			return sm;
		}

		public void Sync(List<EntityBase> originalEntityCollection, string method)
		{
			// Each entity is synced on its own, so an error in one is logged and the rest still
			// run.
			originalEntityCollection.ForEach(e => Sync(e, method));
		}

		private string GetUniqueId(EntityBase entity, Tabla tabla)
		{
			// Example: key fields IdA=5 and IdB="x" give
			// [{"Field":"IdA","Value":"5"},{"Field":"IdB","Value":"x"}]; a null key value is
			// stored as a null Value.
			var uniqueId = new List<UniqueIdModel>();
			foreach (var field in tabla.GetPrimaryKeyFieldsList())
			{
				var item = new UniqueIdModel
				{
					Field = field,
					Value = EntityUtil.GetAnyPropertyValue(entity, field)?.ToString()
				};
				uniqueId.Add(item);
			}
			return JsonConvert.SerializeObject(uniqueId);
		}
	}

	/// <summary>
	/// One primary key field and its value as text, serialized in a list into SyncMaster.IdUnico.
	/// </summary>
	public class UniqueIdModel
	{
		public string Field
		{
			get; set;
		}

		public string Value
		{
			get; set;
		}
	}
}
