/*
 * Finishes a GPPesadaPublica weighing before it is saved. A set PesoNeto marks it complete, and a
 * complete weighing with no FechaHoraSalida gets the current local time. The base service then
 * persists it. Instance creates one shared service object on first read.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	This class is the main service layer for the <see cref="GPPesadaPublicaServiceBase"/> web service. 
	/// </summary>
	[CLSCompliant (true)]
	public class GPPesadaPublicaService : GPPesadaPublicaServiceBase
	{	
		private static GPPesadaPublicaService instance;

	    public GPPesadaPublicaService()
	    {}

	    public override GPPesadaPublica Save(GPPesadaPublica entity)
	    {
	        // A non-null PesoNeto sets PesadaCompleta here; a flag that is already true is never
	        // cleared.
	        if (!entity.PesadaCompleta)
	        {
	            if (entity.PesoNeto != null)
	            {
	                entity.PesadaCompleta = true;
	            }
	        }

	        if (entity.PesadaCompleta)
	        {
	            // An exit time that is already set is kept, so saving a completed weighing again
	            // does not move it.
	            if (entity.FechaHoraSalida == null)
	                entity.FechaHoraSalida = DateTime.Now;
	        }

            return base.Save(entity);
	    }

	    public static GPPesadaPublicaService Instance
		{
			get 
			{
				if (instance == null)
				{
				    instance = new GPPesadaPublicaService();
				}
				return instance;
			}
		}

	    static GPPesadaPublicaService()
	    {}
	}
}
