using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Entity class for the 'AxTypeMember' table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class AxTypeMember : AxTypeMemberBase
	{
		/// <summary>
		/// Creates a new <see cref="AxTypeMember"/> instance.
		/// </summary>
		public AxTypeMember()
		{
		}
	}
}
