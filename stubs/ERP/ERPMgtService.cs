// Stand-in for the external ERP and its connector (IERPMgtService, which Services.Factory.Utilities.ERPIntegration
// calls when GPConfiguracion.IntegracionERP is set): the ERP is another program that can't be had here.
// It keeps what it is told: each call is one line of JSON (the call's name, the entity's table, key and
// column values) appended to erp.jsonl in the program's folder, so that a run can be read back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Manufacturing;
using Obvobex.Altrix.Services.Factory.Core.Services;

namespace ERP
{
	public class ERPMgtService : IERPMgtService
	{
		private static readonly object fileLock = new object();

		/// <summary>The file the calls are written to.</summary>
		public readonly string File;

		public ERPMgtService()
			: this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "erp.jsonl"))
		{
		}

		public ERPMgtService(string file)
		{
			this.File = file;
		}

		public void InformaRecepcion(GPPesadaEntrada pesada) { Keep("InformaRecepcion", pesada); }
		public void BorraRecepcion(GPPesadaEntrada pesada) { Keep("BorraRecepcion", pesada); }
		public void InformaContrato(ContratosCompra contrato) { Keep("InformaContrato", contrato); }
		public void BorraContrato(ContratosCompra contrato) { Keep("BorraContrato", contrato); }
		public void InformaProducto(GPArticulo producto) { Keep("InformaProducto", producto); }
		public void BorraProducto(GPArticulo producto) { Keep("BorraProducto", producto); }
		public void InformaProveedor(Proveedor proveedor) { Keep("InformaProveedor", proveedor); }
		public void BorraProveedor(Proveedor proveedor) { Keep("BorraProveedor", proveedor); }
		public void InformaExpedicion(GPPesadaSalida pesada) { Keep("InformaExpedicion", pesada); }
		public void BorraExpedicion(GPPesadaSalida pesada) { Keep("BorraExpedicion", pesada); }
		public void InformaDriver(GPConductor conductor) { Keep("InformaDriver", conductor); }
		public void InformaConsumo(LineaParteOF consumo) { Keep("InformaConsumo", consumo); }
		public void InformaProduccion(LineaParteOF generado) { Keep("InformaProduccion", generado); }
		public void InformaStock(MovimientoStock movimiento) { Keep("InformaStock", movimiento); }
		public void InformaPesada(LineaParteOF pesada) { Keep("InformaPesada", pesada); }
		public void InformaIncidencia(Incidencia incidencia) { Keep("InformaIncidencia", incidencia); }
		public void InformaOperacion(ParteOF operacion) { Keep("InformaOperacion", operacion); }
		public void BorraOperacion(ParteOF operacion) { Keep("BorraOperacion", operacion); }
		public void InformaCliente(Clientes cliente) { Keep("InformaCliente", cliente); }
		public void InformaTransportista(Transportistas transportista) { Keep("InformaTransportista", transportista); }
		public void InformaCamion(GPCamion camion) { Keep("InformaCamion", camion); }
		public void InformaFamilia(Familias familia) { Keep("InformaFamilia", familia); }
		public void InformaGranja(GPGranja granja) { Keep("InformaGranja", granja); }
		public void InformaAlmacen(GPSilo almacen) { Keep("InformaAlmacen", almacen); }

		public void InformaStockJSON(TList<Stock> stock)
		{
			List<object> entities = new List<object>();
			foreach (Stock s in stock)
				entities.Add(Fill(new Dictionary<string, object>(), s));
			Dictionary<string, object> record = new Dictionary<string, object>();
			record["Call"] = "InformaStockJSON";
			record["Entities"] = entities;
			Write(record);
		}

		/// <summary>A pull from the ERP: the program never calls it and there is no ERP to pull from.</summary>
		public void Import()
		{
			throw new NotSupportedException("ERP stand-in: Import (a pull from the ERP) is not supported");
		}

		private void Keep(string call, IEntity entity)
		{
			Dictionary<string, object> record = new Dictionary<string, object>();
			record["Call"] = call;
			Write(Fill(record, entity));
		}

		/// <summary>Adds the entity's table, its key (EntityId) and the values of its columns.</summary>
		private static Dictionary<string, object> Fill(Dictionary<string, object> record, IEntity entity)
		{
			record["Entity"] = entity.TableName;
			object id = EntityUtil.GetPropertyValue(entity, "EntityId");
			record["Key"] = id is IEntityKey ? ((IEntityKey)id).ToDictionary() : null;
			Dictionary<string, object> values = new Dictionary<string, object>();
			foreach (string column in entity.TableColumns)
				values[column] = EntityUtil.GetPropertyValue(entity, column);
			record["Values"] = values;
			return record;
		}

		private void Write(Dictionary<string, object> record)
		{
			string line = JsonConvert.SerializeObject(record, Formatting.None);
			lock (fileLock)
				System.IO.File.AppendAllText(this.File, line + Environment.NewLine);
		}
	}
}
