/*
 * Switches a window's displayed language at run time by setting the thread's culture and then
 * re-reading localized strings from compiled resources. changeUILanguage sets both cultures first,
 * so every later lookup resolves against the new culture. It then walks the control tree through
 * applyResources and, for forms, the main menu. applyResources recurses into child controls and
 * grid columns. changeText looks up "Name.Text" or "Name.HeaderText" keys and leaves a control
 * unchanged when no string is found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.ComponentModel;
using IGBTSim.Interface;
using System.CodeDom.Compiler;

namespace IGBTSim.Util {
    class LangChange {
        // ここからは日本語関係
        public static void changeUILanguage(Control ctl, CultureInfo ci) {
            // Both cultures are set before any resource is read, since lookups made without an
            // explicit culture use the current UI culture.
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            ComponentResourceManager resources = new ComponentResourceManager(ctl.GetType());
            ctl.SuspendLayout();


            // description of Bad but simple solution
            // "tp is UserControl" is not "Control.Controls.All(a => a is UserControl)"
            // because System.ComponentModel.ComponentResourceManager.ApplyResources is applied only "UserControl (not recursive)
            // So 'Controls' is invoked by its own, which is not a beauty way
            UserControl[] uctls = UserControlHelper.suspendLayoutUControl(ctl);
            // "$this" is the designer's key for the root control's own properties, so this
            // retitles the form or control itself.
            changeText(resources, ctl, "$this");
            applyResources(resources, ctl.Controls.Cast<Control>().ToList());
            if (ctl is Form) {
                applyMenuResources(resources, ((Form)ctl).MainMenuStrip);
            }
            UserControlHelper.resumeLayoutUControl(uctls);
            ctl.ResumeLayout();
        }

        private static void applyResources<T>(ComponentResourceManager resources, List<T> ctls) {
            foreach (T tp in ctls) {
                if (tp is UserControl) {
                    // A UserControl's strings are stored under its own type, so its subtree is
                    // read with a new manager instead of the parent's.
                    ComponentResourceManager resources2 = new ComponentResourceManager(tp.GetType());
                    changeText(resources2, tp, ((dynamic)tp).Name);
                    applyResources(resources2, ((UserControl)(object)tp).Controls.Cast<Control>().ToList());
                    if (tp is ILangChanged) {
                        (tp as ILangChanged).CultureInfoChanged();
                    }
                }
                else if (tp is DataGridView || tp is DataGridViewColumn) {
                    changeText(resources, tp, ((dynamic)tp).Name);
                    if (tp is DataGridView) {
                        // Columns are not in Controls, so they are walked separately, and
                        // changeText sets their HeaderText.
                        applyResources(resources, ((DataGridView)(object)tp).Columns.Cast<DataGridViewColumn>().ToList());
                    }
                }
                else {
                    changeText(resources, tp, ((dynamic)tp).Name);
                    // Every other control goes through here, so containers such as panels recurse
                    // into their children.
                    applyResources(resources, ((ICollection)((dynamic)tp).Controls).Cast<Control>().ToList());
                }
            }
        }

        private static void applyMenuResources(ComponentResourceManager resources, ToolStrip strip) {
            if (strip == null) {
                return;
            }
            applyMenuItemResources(resources, strip.Items);
        }

        private static void applyMenuItemResources(ComponentResourceManager resources, ToolStripItemCollection items) {
            foreach (ToolStripItem item in items) {
                // ApplyResources sets every localized property stored under the item's name, not
                // only Text, and drop-down items recurse below.
                resources.ApplyResources(item, item.Name);
                if (item is ToolStripDropDownItem) {
                    applyMenuItemResources(resources, (item as ToolStripDropDownItem).DropDownItems);
                }
            }
        }

        // ここまで

        // その他
        private static void changeText<T>(ComponentResourceManager resources, T ctl, string identifier) {
            if (ctl is Controls.NotLangChangeLabel) {
                return;
            }
            try {
                if (ctl is Control) {
                    // A TextBox keeps its current text, so what the user typed survives a language
                    // switch.
                    if (ctl is System.Windows.Forms.TextBox) {
                        return;
                    }
                    string value = resources.GetString(identifier + ".Text");
                    if (value != null) {
                        ((dynamic)ctl).Text = value;
                    }
                }
                else if (ctl is DataGridViewColumn) {
                    string value = resources.GetString(identifier + ".HeaderText");
                    if (value != null) {
                        ((DataGridViewColumn)(object)ctl).HeaderText = value;
                    }
                }
            }
            catch (Exception) {
            }
        }
    }
}
