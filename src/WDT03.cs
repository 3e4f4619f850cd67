/*
 * Implements the plugin entry point by showing a modal form for the given module and reporting any
 * failure through EventCenter instead of letting it propagate.
 */
using System;

namespace LANNOTRA
{
    public class WDT03 : IPlugin
    {
        public void Execute(CIO io, bool ifOffline)
        {
            try
            {
                using (frmWDT03 frm = new frmWDT03(io, ifOffline))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        frm.Text = io.module.ID + "====[" + io.module.Firmware + "]";
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building or showing the form land here, and only the message is
                // raised, tagged with the module ID.
                EventCenter.Raise(io.module.ID + " Load Form Failed", ex.Message);
            }
        }
    }
}
