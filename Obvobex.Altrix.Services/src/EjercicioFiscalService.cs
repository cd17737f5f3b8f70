using System;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class extends EjercicioFiscalServiceBase providing extra User defined Business Logic extensibility for the EjercicioFiscal entity.
	/// </summary>
	[CLSCompliant(true)]
	public class EjercicioFiscalService : Obvobex.Altrix.Services.EjercicioFiscalServiceBase
	{
		/// <summary>
		/// Shared instance created lazily by Instance with the same unlocked check as
		/// EmpleadoNodoService.
		/// </summary>
		private static Obvobex.Altrix.Services.EjercicioFiscalService instance = null;
		
		/// <summary>
		/// 	Initializes a new instance of the EjercicioFiscalService class.
		/// </summary>
		public EjercicioFiscalService() : base()
		{
		}

		/// <summary>
		/// Toma y devuelve la referencia al <see cref="Obvobex.Altrix.Model.EjercicioFiscal"/> actual en base a la fecha actual.
		/// </summary>
		public Obvobex.Altrix.Model.EjercicioFiscal GetCurrent()
		{
			// DateTime.Now is read several times below; a call made across midnight on 31 December
			// can look up one year and create the next.
			var ejercicios = GetByDate(DateTime.Now);
			// When several fiscal years contain today, the first one returned is used.
			if(ejercicios.Count > 0) 
				return ejercicios[0];
			// Today falls in no fiscal year; a year already keyed by the calendar year means its
			// date range excludes today, so throwing avoids a duplicate.
			var entity = GetByEjercicioFiscal(DateTime.Now.Year);
			if(entity != null)
				throw new Exception(string.Format("La fecha {1:dd/MM/yyyy} no pertenece a ningún ejercicio fiscal{0}aunque el ejercicio {1:yyyy} ya existe{0}Consulte con el administrador", Environment.NewLine, DateTime.Now));
			// The new fiscal year covers the whole calendar year, e.g. 2025 gets 1 January to 31
			// December 2025; the last argument is passed as 1.
			entity = Obvobex.Altrix.Model.EjercicioFiscalBase.CreateEjercicioFiscal(DateTime.Now.Year, new DateTime(DateTime.Now.Year, 1, 1), new DateTime(DateTime.Now.Year, 12, 31), 1);
			// Saving goes through Save, which may swallow a failure under the exception policy and
			// still return the unsaved entity.
			Save(entity);
			return entity;
		}

		/// <summary>
		/// Devuelve el Id del ejercicio fiscal en curso
		/// </summary>
		public int GetCurrentId()
			=> GetCurrent().EjercicioFiscal;
		
		/// <summary>
		/// 	Gets the current instance of EjercicioFiscalService.
		/// </summary>
		public static Obvobex.Altrix.Services.EjercicioFiscalService Instance
		{
			get 
			{
				if (EjercicioFiscalService.instance == null)
				{
					EjercicioFiscalService.instance = new EjercicioFiscalService();	
				}
				
				return EjercicioFiscalService.instance;
			}
		}
		
	}    
}
