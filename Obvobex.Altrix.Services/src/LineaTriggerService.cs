/*
 * Saves a LineaTrigger through the base service, then calls Initialize(true) on a new
 * TriggerService; a shared static instance is created on first access.
 */
using System;

using System.Data.SqlTypes;



namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The 'hand' coded custom meta wrapper around the Service layer code.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaTriggerService : LineaTriggerServiceBase
	{
		public LineaTriggerService() { }

        override public Obvobex.Altrix.Model.LineaTrigger Save(Obvobex.Altrix.Model.LineaTrigger entity)
        {
            base.Save(entity);

            // Runs only after base.Save returns; if base.Save throws, no TriggerService is
            // initialized.
            TriggerService svc = new TriggerService();
            svc.Initialize(true);

            return entity;
        }


        private static LineaTriggerService instance;

        public static LineaTriggerService Instance
        {
            get
            {
                if (instance == null) instance = new LineaTriggerService();
                return instance;
            }
        }
    }
}
