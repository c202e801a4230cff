/*
 * Abstract panel declaring the set, read-back and end-edit calls that grid editor panels
 * implement.
 */
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public abstract class GuiGridPanelBase : Panel
    {
        public abstract void SetToControl();
        public abstract void GetFormControl();
        public abstract void EndEdit();
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
