/*
 * Saves a business group and keeps a matching owner company in step with it. Save persists the
 * group through the base service, then loads the group's companies and picks the first one flagged
 * as both owner and locked. If none exists, it creates one linked to the group. That company's
 * business name is then set to the group name and saved through the companies service. Instance
 * creates a shared service object on first access.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Represents the service class for the 'GrupoEmpresarial' entity.
	/// </summary>
	[CLSCompliant(true)]
	public	class	GrupoEmpresarialService : GrupoEmpresarialServiceBase
	{
		private static GrupoEmpresarialService instance;
		
		public GrupoEmpresarialService()
		{
		}

		static GrupoEmpresarialService()
		{
		}

		/// <summary>
		/// Gets the shared instance of the service.
		/// </summary>
		public static GrupoEmpresarialService Instance
		{
			get
			{
				if (instance == null)
					instance = new GrupoEmpresarialService();

				return instance;
			}
		}

		public override Obvobex.Altrix.Model.GrupoEmpresarial Save(Obvobex.Altrix.Model.GrupoEmpresarial entity)
		{
		    entity = base.Save(entity);

            // ---------------------------------------------------------------
            // Update associated Empresa 
            // ---------------------------------------------------------------
		    var empresas = EmpresasService.Instance.GetByIdGrupoEmpresarial(entity.IdGrupoEmpresarial);

            // Null flags count as false, so only companies with both flags set to true match.
            var propietario = empresas.Find(e => e.EsPropietario.GetValueOrDefault() && e.Bloqueado.GetValueOrDefault());

            if (propietario == null)
            {
                propietario = AppService.Create<Obvobex.Altrix.Model.Empresas>();
                propietario.EsPropietario = true;
                propietario.Bloqueado = true;
                propietario.IdGrupoEmpresarial = entity.IdGrupoEmpresarial;
            }

		    propietario.RazonSocial = entity.NombreGrupoEmpresarial;

            EmpresasService.Instance.Save(propietario);

            return entity;
		}
	}
}
