#region Namespaces

using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;

#endregion
	
namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Public Discusion Service
	/// </summary>
	[CLSCompliantAttribute(true)]
	public class DiscusionService : DiscusionServiceBase
	{
		/// <summary>
		/// Shared lazily created instance that Instance hands out to every caller.
		/// </summary>
		static DiscusionService instance = null;

		/// <summary>
		/// Constructors
		/// </summary>
		public DiscusionService()
		{
		}
		
		/// <summary>
		/// Static Instance
		/// </summary>
		public static DiscusionService Instance
		{
			get
			{
				// The check is not locked, so two threads calling at once can each create an
				// instance.
				if (instance == null)
				{
					instance = new DiscusionService();
				}
				return instance;
			}
		}
	}
}
