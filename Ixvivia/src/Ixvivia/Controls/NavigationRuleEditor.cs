using System.Collections.Generic;
using System.Windows.Forms;

using Dranetra.Common;

using Ixvivia.Entities;
using Ixvivia.Plugin;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 导航规则列表数据编辑控件类，用于编辑导航规则列表。
    /// </summary>
    public partial class NavigationRuleEditor : EditorControlBase, IBindDataSourceBase<List<NavigationRule>>
    {
    }
}
