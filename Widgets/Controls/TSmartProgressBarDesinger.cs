/*
 * A design-time designer that gives the progress bar a smart-tag panel. Its one action list is
 * built from the component being designed.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Widgets.Controls
{
    public class TSmartProgressBarDesinger : ControlDesigner
    {
        private DesignerActionListCollection m_ActionLists;

        public TSmartProgressBarDesinger()
            : base()
        {
        }

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Built on first request and cached, so every later call returns the same
                // collection and list.
                if (m_ActionLists == null)
                {
                    m_ActionLists = new DesignerActionListCollection();
                    m_ActionLists.Add(new TSmartProgressBarDesignerActionList(this.Component));
                }

                return m_ActionLists;
            }
        }
    }
}
