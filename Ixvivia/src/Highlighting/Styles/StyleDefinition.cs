/*
 * Immutable description of a named text style: every value is set once through the constructor
 * chain and then exposed by getter-only properties.
 */
using System.Drawing;

namespace Highlighting.Styles
{
    /// <summary>A named text style: its colours, font style and whether it is plain text.</summary>
    internal class StyleDefinition
    {
        /// <summary>
        /// Chains to the colour overload, passing Color.Empty as the fore colour.
        /// </summary>
        public StyleDefinition(string name, string internalName) : this(name, internalName, Color.Empty) { }

        /// <summary>
        /// Defaults to no back colour (Color.Empty), a regular font style, and not plain text.
        /// </summary>
        public StyleDefinition(string name, string internalName, Color foreColor) : this(name, internalName, foreColor, Color.Empty, FontStyle.Regular, false) { }

        public StyleDefinition(string name, string internalName, Color foreColor, Color backColor, FontStyle fontStyle, bool plainText)
        {
            Name = name;
            InternalName = internalName;
            ForeColor = foreColor;
            BackColor = backColor;
            FontStyle = fontStyle;
            PlainText = plainText;
        }

        public string Name { get; }
        public string InternalName { get; }
        public Color ForeColor { get; }
        public Color BackColor { get; }
        public FontStyle FontStyle { get; }
        public bool PlainText { get; }
    }
}
