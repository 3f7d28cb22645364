/*
 * Outline range that tells its host when its visibility actually changes. Its display text is
 * empty only when a host exists and the host's options lack DrawButtons.
 */
using Ixvivia.Controls.TextEditor.Editor;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Outlines
{
	internal class OutlineItem : OutlineRange
	{
		private object host;

		public override bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				// Unchanged values return early, so the host is not asked to update the range.
				if (base.Visible != value)
				{
					base.Visible = value;
					if (host != null)
					{
						((OutlineHost)host).UpdateRange(this, update: true);
					}
				}
			}
		}

		public override string DisplayText
		{
			get
			{
				if (host == null || (((DisplayStrings)((OutlineHost)host).GetDisplayStrings()).OutlineOptions & OutlineOptions.DrawButtons) != 0)
				{
					return Text;
				}
				return string.Empty;
			}
		}
	}
}
