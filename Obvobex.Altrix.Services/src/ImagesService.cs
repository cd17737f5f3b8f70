/*
 * Exposes a lazily created ImagesService through the static Instance property, kept in a static
 * field; it adds no members to ImagesServiceBase.
 */
using System;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Extensión del ImagesServiceBase.
	///</summary>
	[CLSCompliant(true)]
	public class ImagesService: ImagesServiceBase
	{
		#region Singleton
		private static ImagesService instance;

		/// <summary>
		/// Wrapper
		/// </summary>
		public static ImagesService Instance
		{
			get
			{
				// The first read creates the instance, and later reads return that stored object.
				if (instance == null)
				{
					instance = new ImagesService();
				}
				return instance;
			}
		}
		#endregion
	}
}
