/*
 * Save choices: Prompt, Save, Nothing, or PromptOnlyOnClosing.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public enum ConditionalSaveAction
    {
        Prompt,
        Save,
        Nothing,
        PromptOnlyOnClosing
    }
}
