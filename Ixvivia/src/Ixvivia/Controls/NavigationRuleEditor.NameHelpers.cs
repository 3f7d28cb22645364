/*
 * Supplies name handling for the rule grid: reading a rule's name, comparing two names, and
 * checking one row's name against every other row's through those same two helpers.
 */
using Ixvivia.Entities;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ixvivia.Controls
{
    public partial class NavigationRuleEditor : EditorControlBase, Dranetra.Common.IBindDataSourceBase<List<NavigationRule>>
    {
        internal sealed partial class NavigationRuleHelpers
        {
            /// <summary>
            /// Takes object and returns object so callers can treat the rule and its name
            /// generically; a non-rule argument throws on the cast.
            /// </summary>
            internal static object SelectName(object rule)
            {
                return ((NavigationRule)rule).Name;
            }

            internal static bool NameEquals(object left, object right)
            {
                // Ordinal, case-sensitive string equality, so "Home" and "home" count as different
                // names.
                return (string)left == (string)right;
            }

            /// <summary>
            /// An empty name, or one another row's rule holds, is refused: the cell shows why and its
            /// rule gets the old name back.
            /// </summary>
            internal static bool ValidateName(DataGridViewCell cell, string oldName)
            {
                // The name comes from the row's bound rule, not the cell's displayed value.
                var name = (string)SelectName(cell.OwningRow.DataBoundItem);
                if (string.IsNullOrWhiteSpace(name))
                    cell.ErrorText = "A name is required.";
                else if (cell.DataGridView.Rows.Cast<DataGridViewRow>().Any(row => row != cell.OwningRow && NameEquals(SelectName(row.DataBoundItem), name)))
                    cell.ErrorText = "Another rule has this name.";
                else
                {
                    // Clears any message left by an earlier failed check.
                    cell.ErrorText = "";
                    return true;
                }
                ((NavigationRule)cell.OwningRow.DataBoundItem).Name = oldName;
                return false;
            }
        }
    }
}
