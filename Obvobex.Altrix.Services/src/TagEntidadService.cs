/*
 * Gives callers a shared TagEntidadService through Instance, while the public constructor still
 * permits separate instances.
 */
namespace Obvobex.Altrix.Services
{
	using System;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;

	[System.CLSCompliant(true)]
	public class TagEntidadService : TagEntidadServiceBase
	{
		private static TagEntidadService instance;

		static TagEntidadService()
		{
		}

		public TagEntidadService()
		{
		}

		public static TagEntidadService Instance
		{
			get
			{
				// The first read creates the instance, and later reads return that same object.
				if (instance == null)
					instance = new TagEntidadService();
				return instance;
			}
		}
	}
}
