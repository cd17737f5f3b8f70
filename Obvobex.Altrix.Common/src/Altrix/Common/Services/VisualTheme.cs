/*
 * Shell visual themes: Office2003 or Office2007.
 */
namespace Obvobex.Altrix.Common.Services
{
    public enum VisualTheme
    {
        Office2003,
        Office2007
    }
}
