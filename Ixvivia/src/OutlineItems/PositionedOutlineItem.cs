/*
 * Outline item carrying X/Y offsets from its real to displayed position.
 */
using Outlines;

namespace OutlineItems
{
	internal class PositionedOutlineItem : OutlineItem
	{
		public int OffsetX;

		public int OffsetY;
	}
}
