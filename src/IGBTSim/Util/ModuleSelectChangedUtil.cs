/*
 * Sends one ModuleBean to every user control collected under the given control that implements
 * IModuleSelectChanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using IGBTCommon.Bean;
using IGBTSim.Interface;

namespace IGBTSim.Util
{
    class ModuleSelectChangedUtil
    {
        /// <summary>
        /// 素子選択のイベント通知
        /// </summary>
        /// <param name="mbean"></param>
        /// <param name="ctl"></param>
        internal static void notifyModuleSelectChanged(ModuleBean mbean, Control ctl)
        {
            List<UserControl> ucs = new List<UserControl>();
            UserControlHelper.getUserControl(ctl, ref ucs);

            foreach (UserControl uc in ucs)
            {
                // Controls without the interface are skipped, so a control receives the selection
                // only if it opts in.
                if (uc is IModuleSelectChanged)
                {
                    ((IModuleSelectChanged)uc).ModuleSelectChangedEvent(mbean);
                }
            }
        }
    }
}
