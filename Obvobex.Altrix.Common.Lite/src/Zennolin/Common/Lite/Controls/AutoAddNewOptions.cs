/*
 * Options None, OnLoad and CloseWizard, numbered 0 to 2.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
	public enum AutoAddNewOptions
	{
		None,
		OnLoad,
		CloseWizard
	}
}
