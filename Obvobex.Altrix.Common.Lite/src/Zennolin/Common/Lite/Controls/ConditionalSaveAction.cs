/*
 * Four save choices: Prompt, Save, Nothing and PromptOnlyOnClosing.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
	public enum ConditionalSaveAction
	{
		Prompt,
		Save,
		Nothing,
		PromptOnlyOnClosing
	}
}
