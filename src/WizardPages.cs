/*
 * Tab control whose tab headers appear in the designer but are hidden at run time, so pages fill
 * it.
 */
using System;
using System.Windows.Forms;

internal class WizardPages : TabControl
{
    protected override void WndProc(ref Message m)
    {
        //Hide the tab headers outside the designer (TCM_ADJUSTRECT).
        if (m.Msg == 0x1328 && !DesignMode)
        {
            m.Result = (IntPtr)1;
            return;
        }

        base.WndProc(ref m);
    }
}
