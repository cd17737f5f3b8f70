/*
 * Entity view layouts: Default, OnlyGrid, OnlyCard and GridAsTabInCard, numbered 0 to 3.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
	public enum EntityViewStyle
	{
		Default,
		OnlyGrid,
		OnlyCard,
		GridAsTabInCard
	}

}
