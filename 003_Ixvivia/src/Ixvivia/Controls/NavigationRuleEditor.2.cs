using Ixvivia.Entities;
using System.Collections.Generic;

namespace Ixvivia.Controls
{
    public partial class NavigationRuleEditor : EditorControlBase, Dranetra.Common.IBindDataSourceBase<List<NavigationRule>>
    {
        private sealed partial class NavigationRuleHelpers
        {
            internal static object SelectName(object rule)
            {
                // A null rule throws NullReferenceException; any other type throws
                // InvalidCastException.
                return ((NavigationRule)rule).Name;
            }

            internal static bool NameEquals(object left, object right)
            {
                // String equality is ordinal and case-sensitive; two null names count as equal.
                return (string)left == (string)right;
            }
        }
    }
}
