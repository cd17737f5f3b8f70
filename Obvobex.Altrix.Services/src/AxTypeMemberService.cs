/*
 * Gives AxTypeMemberServiceBase one shared instance, created on the first read of Instance.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class AxTypeMemberService : AxTypeMemberServiceBase
	{
		/// <summary>
		/// Null until the first Instance read; later reads return this same object.
		/// </summary>
		private static AxTypeMemberService instance = null;
		
		/// <summary>
		/// Represents the singleton instance.
		/// </summary>
		public static AxTypeMemberService Instance
		{
			get
			{
				if(instance == null)
				{
					instance = new AxTypeMemberService();
				}
				return instance;
			}
		}
	}
}
