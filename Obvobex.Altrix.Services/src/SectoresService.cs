/*
 * Exposes a lazily created shared SectoresService instance; all other behavior is inherited from
 * SectoresServiceBase.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Diagnostics.Contracts;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class SectoresService : SectoresServiceBase
	{
		private static SectoresService instance;

		public SectoresService()
		{
		}

		public static SectoresService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new SectoresService();
				}
				return instance;
			}
		}
	}
}
