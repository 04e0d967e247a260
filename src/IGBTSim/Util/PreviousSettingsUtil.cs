/*
 * Restores and stores per-control settings through one XML file holding a ControlsBean. Load
 * returns early when the file is missing. Otherwise it collects the user controls under the given
 * control, reads the bean and passes each IPrevious control of four known types its matching
 * section. Save starts from a new bean, lets each matching control fill its section and writes the
 * bean back. The type-to-section mapping in Load and Save must stay the same, or saved values come
 * back to the wrong control.
 */
using IGBTSim.Bean.Control;
using IGBTSim.Controls;
using IGBTSim.Interface;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace IGBTSim.Util
{
    /// <summary>
    /// 以前の値を設定したり、保存したりする
    /// </summary>
    class PreviousSettingsUtil
    {
        /// <summary>
        /// 前回の値を設定する
        /// </summary>
        /// <param name="file"></param>
        /// <param name="ctl"></param>
        public static void Load(FileInfo file, Control ctl)
        {
            // A missing file leaves every control at its current values, and no controls are
            // gathered or read.
            if (!file.Exists)
            {
                return;
            }

            // ユーザーコントロールを取り出す
            List<UserControl> uctls = new List<UserControl>();
            UserControlHelper.getUserControl(ctl, ref uctls);

            // The whole file is parsed before any control is touched, so every control gets a
            // section of the same ControlsBean.
            ControlsBean cb = XmlHelper.read<ControlsBean>(file.FullName);

            // 読み込んだ値を代入する
            foreach (UserControl uc in uctls)
            {
                if (uc is IPrevious)
                {
                    // The concrete control type picks the ControlsBean section it receives. An
                    // IPrevious control of any other type gets nothing.
                    if (uc is SelectModuleControl)
                    {
                        ((IPrevious)uc).LoadPreviousDataEvent(cb.SelectModuleSetting);
                    }
                    else if (uc is HeatSinkControl)
                    {
                        ((IPrevious)uc).LoadPreviousDataEvent(cb.HeatSinkSetting);
                    }
                    else if (uc is SingleModeControl)
                    {
                        ((IPrevious)uc).LoadPreviousDataEvent(cb.SingleModeSetting);
                    }
                    else if (uc is CycleModeControl)
                    {
                        ((IPrevious)uc).LoadPreviousDataEvent(cb.CycleModeSetting);
                    }
                }
            }
        }

        /// <summary>
        /// 値を保存する
        /// </summary>
        /// <param name="file"></param>
        /// <param name="ctl"></param>
        public static void Save(FileInfo file, Control ctl)
        {
            // ユーザーコントロールを取り出す
            List<UserControl> uctls = new List<UserControl>();
            UserControlHelper.getUserControl(ctl, ref uctls);

            // Starting from a fresh bean means a section whose control isn't found keeps whatever
            // the ControlsBean constructor gives it, not earlier file contents.
            ControlsBean cb = new ControlsBean();

            // 保存しておきたい値を取得して cb にセットしておく
            foreach (UserControl uc in uctls)
            {
                if (uc is IPrevious)
                {
                    if (uc is SelectModuleControl)
                    {
                        // The section is held in an object so it can go through the ref parameter,
                        // and the control may fill it or replace it. The cast back requires the
                        // result to be a SelectModuleControlBean or null.
                        object b = cb.SelectModuleSetting;
                        ((IPrevious)uc).SavePreviousDataEvent(ref b);
                        cb.SelectModuleSetting = (SelectModuleControlBean)b;
                    }
                    else if (uc is HeatSinkControl)
                    {
                        object b = cb.HeatSinkSetting;
                        ((IPrevious)uc).SavePreviousDataEvent(ref b);
                        cb.HeatSinkSetting = (HeatSinkControlBean)b;
                    }
                    else if (uc is SingleModeControl)
                    {
                        object b = cb.SingleModeSetting;
                        ((IPrevious)uc).SavePreviousDataEvent(ref b);
                        cb.SingleModeSetting = (SingleModeControlBean)b;
                    }
                    else if (uc is CycleModeControl)
                    {
                        object b = cb.CycleModeSetting;
                        ((IPrevious)uc).SavePreviousDataEvent(ref b);
                        cb.CycleModeSetting = (CycleModeControlBean)b;
                    }
                }
            }
            // The file is written only after every control has contributed, so it holds one
            // snapshot of all sections.
            XmlHelper.save<ControlsBean>(file.FullName, cb);
        }
    }
}
