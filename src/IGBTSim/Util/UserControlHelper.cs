/*
 * Searches and adjusts Windows Forms control trees: it collects the UserControls below a control,
 * suspends and resumes their layout as a pair, finds the nearest ancestor that is both an
 * IIGBTControl and a UserControl, and validates before a calculation. suspendLayoutUControl
 * returns the array that resumeLayoutUControl takes back.
 */
using IGBTSim.Interface;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IGBTSim.Util
{
    /// <summary>
    /// ユーザーコントロールに関する共通メソッドが集約されているヘルパークラス
    /// </summary>
    class UserControlHelper
    {
        /// <summary>
        /// 指定されたコントロール以下のユーザーコントロールを取得する
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="uctls"></param>
        internal static void getUserControl(Control ctl, ref List<UserControl> uctls)
        {
            // Depth-first pre-order: each UserControl is added before its own children, the search
            // continues inside UserControls, and ctl itself is never added.
            foreach (Control c in ctl.Controls)
            {
                if (c is UserControl)
                {
                    uctls.Add((UserControl)c);
                }

                // 再帰処理
                getUserControl(c, ref uctls);
            }
        }
        /// <summary>
        /// 指定されたコントロール以下のユーザーコントロールのレイアウト変更を中断する
        /// </summary>
        /// <param name="ctl"></param>
        /// <returns></returns>
        internal static UserControl[] suspendLayoutUControl(Control ctl)
        {
            List<UserControl> uctls = new List<UserControl>();
            UserControlHelper.getUserControl(ctl, ref uctls);
            foreach (var item in uctls)
            {
                // Every suspended control needs a matching ResumeLayout, so the caller keeps this
                // array for resumeLayoutUControl.
                item.SuspendLayout();
            }
            return uctls.ToArray();
        }
        /// <summary>
        /// 指定されたユーザーコントロールのレイアウト変更を再開する
        /// </summary>
        /// <param name="uctls"></param>
        /// <returns></returns>
        internal static UserControl[] resumeLayoutUControl(UserControl[] uctls)
        {
            foreach (var item in uctls)
            {
                item.ResumeLayout();
            }
            return uctls;
        }
        /// <summary>
        /// 直近の親の固有ユーザーコントロールを返す
        /// </summary>
        /// <param name="child"></param>
        /// <returns></returns>
        internal static UserControl getParentUserControl(Control child)
        {
            UserControl parentuctl = null;
            // Climbs one parent at a time; child itself is never tested, and null comes back when
            // no ancestor is both a UserControl and an IIGBTControl.
            Control parent = child.Parent;
            if (parent != null)
            {
                if (parent is IIGBTControl && parent is UserControl)
                {
                    parentuctl = ((UserControl)parent);
                }
                else
                {
                    parentuctl = getParentUserControl(parent);
                }
            }
            return parentuctl;
        }
        /// <summary>
        /// 計算の前の検証：同じフォームのモジュール選択、放熱条件、計算するコントロールの順（モジュール未選択ならそのメッセージのみ）
        /// </summary>
        /// <param name="ctl">計算するコントロール</param>
        /// <param name="sender">ctl の検証に渡す送り元</param>
        /// <returns>メッセージ一覧（空なら計算できる）</returns>
        internal static List<string> validateForCalculation(UserControl ctl, Control sender)
        {
            List<UserControl> uctls = new List<UserControl>();
            // Without a parent form only ctl's own subtree is searched, so module and heat-sink
            // controls elsewhere are not checked.
            getUserControl(ctl.ParentForm ?? (Control)ctl, ref uctls);
            List<string> msgs = new List<string>();
            foreach (IIGBTControl c in uctls.OfType<Controls.SelectModuleControl>())
            {
                msgs.AddRange(c.Validation(ctl));
            }
            // Module messages alone stop the check; heat-sink messages and ctl's messages are
            // gathered together, and the cast below needs ctl to implement IIGBTControl.
            if (msgs.Count == 0)
            {
                foreach (IIGBTControl c in uctls.OfType<Controls.HeatSinkControl>())
                {
                    msgs.AddRange(c.Validation(ctl));
                }
                msgs.AddRange(((IIGBTControl)ctl).Validation(sender));
            }
            return msgs;
        }
    }
}
