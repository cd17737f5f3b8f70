/*
 * Saves a Jornada after recomputing its Duracion from its lines. Save calls UpdateDuration, which
 * loads the LineaJornada collection from its service if it isn't already loaded and sums Duracion
 * over the Laborable lines. Save then deep-saves the entity together with that collection and
 * updates the calendar's cached copy.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Represents the service class for the 'Jornada' entity.
	/// </summary>
	[CLSCompliant(true)]
	public	class	JornadaService : JornadaServiceBase
	{
		private static JornadaService instance;
		
		public JornadaService()
		{
		}

		static JornadaService()
		{
		}

		/// <summary>
		/// Gets the shared instance of the service.
		/// </summary>
		public static JornadaService Instance
		{
			get
			{
				if (instance == null)
					instance = new JornadaService();

				return instance;
			}
		}

		public override Jornada Save(Jornada entity)
		{
		    UpdateDuration(entity);
            DeepSave(entity, Data.DeepSaveType.IncludeChildren, typeof(TList<LineaJornada>));
            CalendarioService.Instance.SetJourneyCache(entity);
            return entity;
		}

        public void UpdateDuration(Jornada entity)
        {
            if(entity == null)
                return;

            if(!entity.LineaJornadaCollection.IsLoaded)
                entity.LineaJornadaCollection = LineaJornadaService.Instance.GetByIdJornada(entity.IdJornada);

            // A Jornada with no Laborable lines gets 0; Laborable lines of 4 and 3.5 plus a
            // non-Laborable line of 1 give 7.5.
            decimal duration = 0;
            foreach(var p in entity.LineaJornadaCollection)
            {
                if(p.Laborable)
                    duration += p.Duracion;
            }

            entity.Duracion = duration;
        }

    }
}
