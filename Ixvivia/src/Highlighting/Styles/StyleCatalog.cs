/*
 * Builds a table of twelve highlighting style definitions and keeps it in a static object field.
 * The static constructor first runs EnsureInitialized and then fills cachedStyles through
 * GetStyles, which returns a new array from InitStyles on each call. Localize rebuilds the cache
 * the same way and replaces the earlier array. Each new instance runs EnsureInitialized again and
 * then passes itself to AttachInstance.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
namespace Highlighting.Styles
{
    internal partial class StyleCatalog
    {
        #region Fields

        /// <summary>
        /// Declared as Object although it holds a StyleDefinition array, so readers must cast it.
        /// Localize replaces the whole reference, so a caller that kept the old value still sees
        /// the old array.
        /// </summary>
        public static Object cachedStyles;

        #endregion

        #region Methods

        /// <summary>
        /// NoInlining keeps the JIT from inlining this method, and every method here carries the
        /// same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static StyleDefinition[] InitStyles()
        {
            // Every call allocates twelve new entries, so separate calls never share
            // StyleDefinition objects. Identifiers, numbers and whitespace pass only the two name
            // strings. The other entries add a default foreground color. Comments, strings, XML
            // comments and hypertext also pass Color.Empty, a FontStyle and a bool, which is true
            // for the first three and false for hypertext.
            return new StyleDefinition[]
            {
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.IdentsName, Ixvivia.Controls.TextEditor.Common.StringConsts.IdentsInternalName),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.NumbersName, Ixvivia.Controls.TextEditor.Common.StringConsts.NumbersInternalName),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.ReswordsName, Ixvivia.Controls.TextEditor.Common.StringConsts.ReswordsInternalName, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultReswordForeColor),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.CommentsName, Ixvivia.Controls.TextEditor.Common.StringConsts.CommentsInternalName, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultCommentsForeColor, Color.Empty, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultCommentsFontStyle, true),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.StringsName, Ixvivia.Controls.TextEditor.Common.StringConsts.StringsInternalName, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultStringsForeColor, Color.Empty, FontStyle.Regular, true),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.WhiteSpaceName, Ixvivia.Controls.TextEditor.Common.StringConsts.WhiteSpaceInternalName),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.DirectivesName, Ixvivia.Controls.TextEditor.Common.StringConsts.DirectivesInternalName, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultDirectivesForeColor),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.XMLCommentsName, Ixvivia.Controls.TextEditor.Common.StringConsts.XMLCommentsInternalName, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultXmlCommentsForeColor, Color.Empty, FontStyle.Regular, true),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.HTMLTagsName, Ixvivia.Controls.TextEditor.Common.StringConsts.HTMLTagsInternalName, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultHtmlTagsForeColor),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.LineNumbersName, Ixvivia.Controls.TextEditor.Common.StringConsts.LineNumbersInternalName, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultLineNumbersForeColor),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.HyperTextName, Ixvivia.Controls.TextEditor.Common.StringConsts.HyperTextInternalName, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultHyperTextForeColor, Color.Empty, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultUrlFontStyle, false),
                new StyleDefinition(Ixvivia.Controls.TextEditor.Common.StringConsts.MisspelledWordsName, Ixvivia.Controls.TextEditor.Common.StringConsts.MisspelledWordsInternalName, Ixvivia.Controls.TextEditor.Editor.EditConsts.DefaultSpellForeColor)
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Localize()
        {
            // No lock guards the swap, so a concurrent reader gets either the old array or the new
            // one.
            cachedStyles = GetStyles();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StyleCatalog() : base()
        {
            // EnsureInitialized already ran in the static constructor, so ActionInvoker.Initialize
            // is invoked once for the type and again for each instance.
            EnsureInitialized();
            AttachInstance(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static StyleCatalog()
        {
            // The order makes ActionInvoker.Initialize run before any StyleDefinition is built.
            EnsureInitialized();
            cachedStyles = GetStyles();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAlwaysEnabled()
        {
            // Returns a fixed result and checks nothing.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDisabled()
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyles()
        {
            // Returns the array typed as object, which is what cachedStyles stores.
            return InitStyles();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnsureInitialized()
        {
            ActionInvoker.Initialize();
        }

        #endregion
    }
}
