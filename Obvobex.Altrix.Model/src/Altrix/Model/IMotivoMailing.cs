/*
 * Declares a lookup record with an Int32 IdMotivoMailing and its Original-prefixed twin, a
 * MotivoMailing text, Clone, and the Mailing rows that reference it.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IMotivoMailing
	{
		#region Properties
		
		System.Int32 IdMotivoMailing
		{
			get; set;
		} 
		
		System.Int32 OriginalIdMotivoMailing
		{
			get; set;
		} 
		
		string MotivoMailing
		{
			get; set;
		} 
		
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		TList<Mailing> MailingCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}
