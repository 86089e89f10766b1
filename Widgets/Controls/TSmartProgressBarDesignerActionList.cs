using System.ComponentModel;
using System.ComponentModel.Design;

namespace Widgets.Controls
{
    /// <summary>
    /// 进度条智能标签（无附加项）
    /// </summary>
    public class TSmartProgressBarDesignerActionList : DesignerActionList
    {
        public TSmartProgressBarDesignerActionList(IComponent component) : base(component)
        {
        }
    }
}
