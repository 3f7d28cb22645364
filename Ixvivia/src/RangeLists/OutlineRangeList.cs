/*
 * Keeps outline ranges sorted by end point and converts points between real and displayed
 * coordinates using each positioned item's offsets. Add registers ranges so FindRange can locate
 * one. GetDisplayPoint adds the offsets and GetRealPoint reverses them. An int.MaxValue coordinate
 * is left unchanged.
 */
using System.Collections;
using System.Drawing;
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Syntax;
using OutlineItems;

namespace RangeLists
{
	internal class OutlineRangeList : RangeList
	{
		private class EndPointComparer : IComparer
		{
			/// <summary>
			/// Returns 0 when the point lies at or after the range's end, else 1. For end (5,3),
			/// point (2,3) gives 1 and point (0,4) gives 0.
			/// </summary>
			public int Compare(object x, object y)
			{
				Point endPoint = ((SortRange)x).Range.EndPoint;
				Point point = (Point)y;
				if (point.Y >= endPoint.Y)
				{
					if (point.Y == endPoint.Y && point.X < endPoint.X)
					{
						return 1;
					}
					return 0;
				}
				return 1;
			}
		}

		private class DisplayRangeComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				// Like EndPointComparer, but measured against the displayed end. For end (10,2),
				// offsets (4,-1) and a three-character text, displayY is 1 and displayX is 12.
				PositionedOutlineItem item = ((SortRange)x).Range as PositionedOutlineItem;
				Point endPoint = item.EndPoint;
				int displayY = endPoint.Y + item.OffsetY;
				int displayX = endPoint.X + item.OffsetX - (item.DisplayText.Length - 1);
				Point point = (Point)y;
				if (point.Y >= displayY)
				{
					if (point.Y == displayY && point.X < displayX)
					{
						return 1;
					}
					return 0;
				}
				return 1;
			}
		}

		private int scrollOffset;

		private object displayPointComparer;

		private object realPointComparer;

		public int ScrollOffset
		{
			get
			{
				return scrollOffset;
			}
			set
			{
				scrollOffset = value;
			}
		}

		protected override bool UpdatePosition(IRange range, int x, int y, int deltaX, int deltaY)
		{
			int width = range.EndPoint.X - range.StartPoint.X;
			int height = range.EndPoint.Y - range.StartPoint.Y;
			// Reports a change only when the base update succeeded and the range's X or Y span
			// differs from before.
			if (!base.UpdatePosition(range, x, y, deltaX, deltaY))
			{
				return false;
			}
			if (range.EndPoint.X - range.StartPoint.X != width)
			{
				return true;
			}
			return range.EndPoint.Y - range.StartPoint.Y != height;
		}

		public override int Add(object value)
		{
			int result = base.Add(value);
			TopRange.Add(new SortRange((IRange)value, result));
			return result;
		}

		public void GetRealPoint(ref Point point, bool rangeStart)
		{
			PositionedOutlineItem item = FindRange(point, (IComparer)realPointComparer) as PositionedOutlineItem;
			if (item == null)
			{
				return;
			}
			Point endPoint = item.EndPoint;
			int displayY = endPoint.Y + item.OffsetY;
			int displayX = endPoint.X + item.OffsetX;
			if (point.Y == displayY && point.X != int.MaxValue)
			{
				if (point.X < displayX && rangeStart)
				{
					point.X = displayX - item.DisplayText.Length;
					point.Y = item.StartPoint.Y;
					return;
				}
				if (point.X < displayX)
				{
					point.X = displayX;
				}
				point.X += endPoint.X - displayX;
			}
			if (point.Y != int.MaxValue)
			{
				point.Y += endPoint.Y - displayY;
			}
		}

		public void GetDisplayPoint(ref Point point)
		{
			PositionedOutlineItem item = FindRange(point, (IComparer)displayPointComparer) as PositionedOutlineItem;
			if (item == null)
			{
				return;
			}
			if (point.Y == item.EndPoint.Y && point.X != int.MaxValue)
			{
				point.X += item.OffsetX;
			}
			if (point.Y != int.MaxValue)
			{
				point.Y += item.OffsetY;
			}
		}
	}
}
