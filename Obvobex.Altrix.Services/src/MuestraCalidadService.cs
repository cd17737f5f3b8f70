/*
 * Builds and saves quality-sample entities from request data, making one entity per requested
 * copy. The list overload runs the single-request overload on each item and joins the results. The
 * purchase-line overload builds the request from the line, sets the copy count and the sampler,
 * then delegates the same way. Each entity is saved on its own, and a failed save is logged and
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.DirectoryServices;
using System.IO;
using System.Security.Principal;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.FormMappers;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the service class for the domain object <see cref="MuestraCalidad"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class MuestraCalidadService : Obvobex.Altrix.Services.MuestraCalidadServiceBase
	{
	    /// <summary>
	    /// Backing field for Instance, filled on its first read and reused after that.
	    /// </summary>
	    private static MuestraCalidadService instance;

	    public TList<MuestraCalidad> CreateSample(TList<CreateSampleData> dataList)
	    {
	        TList<MuestraCalidad> response = new TList<MuestraCalidad>();

            if (dataList == null || dataList.Count == 0)
            {
                return response;
            }

	        foreach (CreateSampleData data in dataList)
	        {
                response.AddRange(this.CreateSample(data));
	        }

	        return response;
	    }

        public TList<MuestraCalidad> CreateSample(CreateSampleData data)
        {
            TList<MuestraCalidad> result = new TList<MuestraCalidad>();

            if (data == null)
            {
                return result;
            }

            // Runs NumeroCopias times, so zero or a negative count gives an empty list. With
            // NumeroCopias = 3 and GenerarNombre set, base "M" yields the names M_1, M_2 and M_3.
            for (int i = 1; i <= data.NumeroCopias; i++)
            {
                MuestraCalidad muestraCalidad = AppService.Create<MuestraCalidad>();

                muestraCalidad.TipoDocumento = data.TipoDocumento;
                muestraCalidad.IdDocumento = data.IdDocumento;
                muestraCalidad.IdTabla = data.IdTabla;
                // A missing sampling time falls back to the clock when each copy is built, so
                // copies can differ slightly.
                muestraCalidad.FechaHoraMuestreo = data.FechaHoraMuestreo ?? DateTime.Now;
                muestraCalidad.IdArticulo = data.IdArticulo;
                muestraCalidad.IdLote = data.IdLote; 
                muestraCalidad.IdTipoMuestraCC = data.IdTipoMuestraCC;
                // An empty or null base name uses the "MuestraCalidad" resource string instead.
                muestraCalidad.Nombre = string.IsNullOrEmpty(data.BaseNombre) ? AltrixApp.Services.Get<IResourcesService>().GetString("MuestraCalidad") : data.BaseNombre;
                // The index suffix is added only for multi-copy requests, so a single copy keeps
                // the plain name.
                if (data.NumeroCopias > 1 && data.GenerarNombre)
                {
                    muestraCalidad.Nombre += "_" + i.ToString();
                }
                muestraCalidad.IdTomadorMuestra = data.IdTomadorMuestra;

                // A failure here logs the inner exception when there is one and moves on. The
                // result can then hold fewer entities than NumeroCopias, and copies saved earlier
                // remain.
                try
                {
                    this.Save(muestraCalidad);
                    result.Add(muestraCalidad);
                }
                catch (Exception ex)
                {
                    AltrixApp.Logger.Error("Error creando múltiples muestras de calidad", ex.InnerException ?? ex);
                }
            }

            return result;

            
        }
	    public TList<MuestraCalidad> CreateSample(LineasPedidosCompra deliveryLine, int numMuestras, String idUsuario)
	    {

            TList<MuestraCalidad> result = new TList<MuestraCalidad>();

            if (deliveryLine == null)
            {
                return result;
            }

            // Replaces whatever copy count and sampler the constructor derived from the line.
            CreateSampleData data = new CreateSampleData(deliveryLine);
	        data.NumeroCopias = numMuestras;
            data.IdTomadorMuestra = idUsuario;
             
            return this.CreateSample(data);
        }
	    public static MuestraCalidadService Instance
	    {
	        get
	        {
	            if (instance == null)
	            {
	                instance = new MuestraCalidadService();
	            }

	            return instance;
	        }
	    }

	}
}
