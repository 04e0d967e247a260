/*
 * Turns the heat dissipation inputs into validation messages and into the HeatSink and Ta part of
 * a UserPlotBean. Those inputs are the case-to-fin thermal resistance per element, then one of
 * fixed Tc, fixed Tf, or a heatsink given as a constant Rth or four R/T pairs. The radio buttons
 * decide through updateEnabled which boxes are enabled, and Validation checks only the fields the
 * selected case uses. A module change fills the case-to-fin boxes and disables those whose module
 * value is not above zero, which also drops them from validation. Raw texts and radio states are
 * copied to and from HeatSinkControlBean to keep the last inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IGBTCommon.Bean;
using IGBTCommon.Bean.Calculate;
using IGBTCommon.Bean.CommonParameter;
using IGBTSim.Bean.Control;
using IGBTSim.Interface;

namespace IGBTSim.Controls
{
    /// <summary>
    /// 放熱条件（ケース－フィン間熱抵抗、Tc固定／Tf固定／ヒートシンク）の入力コントロール
    /// </summary>
    public partial class HeatSinkControl : UserControl, IIGBTControl, IPrevious, IModuleSelectChanged
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HeatSinkControl()
        {
            InitializeComponent();
            // FitCells walks every nested control, so one call from the top reaches all tables
            // inside this control.
            FitCells(this);
            // Matches the enabled boxes to whichever radio buttons the designer left checked,
            // before any CheckedChanged has fired.
            updateEnabled();
        }

        /// <summary>
        /// 表の中のラベル・チェックボックス・ラジオボタンを文字幅に合わせ、行の中央に揃える
        /// </summary>
        /// <param name="parent">親コントロール</param>
        internal static void FitCells(Control parent)
        {
            // Only controls whose immediate parent is a TableLayoutPanel are changed, but the
            // recursive call still descends into every child, so tables nested in group boxes or
            // other tables are reached too.
            foreach (Control c in parent.Controls)
            {
                if (parent is TableLayoutPanel && (c is Label || c is CheckBox || c is RadioButton))
                {
                    c.AutoSize = true;
                    // Anchoring to Left alone, with no Top or Bottom, makes a TableLayoutPanel
                    // centre the control vertically in its cell while keeping it at the left edge.
                    c.Anchor = AnchorStyles.Left;
                }
                FitCells(c);
            }
        }

        /// <summary>
        /// バリデーションのメッセージがあれば項目名を付けて追加する
        /// </summary>
        /// <param name="msgs">メッセージ一覧</param>
        /// <param name="item">項目名</param>
        /// <param name="msg">メッセージ（null は追加しない）</param>
        internal static void AddMessage(List<string> msgs, string item, string msg)
        {
            // Validators return null for a valid value, so only failures become lines of the form
            // "item: message".
            if (msg != null)
            {
                msgs.Add(string.Format("{0}: {1}", item, msg));
            }
        }

        /// <summary>
        /// 数値に変換する（数値でなければ 0。無効な欄は検証しないため）
        /// </summary>
        internal static double ToDouble(string text)
        {
            double d;
            // Uses the current culture's number format; empty or non-numeric text gives 0, e.g. ""
            // gives 0 and "abc" gives 0. Disabled boxes are not validated, so they may hold any
            // text and still convert without throwing.
            return double.TryParse(text, out d) ? d : 0;
        }

        /// <summary>
        /// 計算条件に放熱条件（Tc・Tf 固定、Ta、Rth(f-a)、Rth(c-f)）を設定する
        /// </summary>
        /// <param name="ubean">計算条件</param>
        internal void SetUserPlot(UserPlotBean ubean)
        {
            // Every field is copied whether or not its box is enabled; the IsTc_Fix, IsTf_Fix and
            // IsUserDefinedRth flags tell the consumer which values apply, and unused ones may be
            // 0 from unparsable text.
            ubean.IsTc_Fix = rdoFixedTc.Checked;
            ubean.IsTf_Fix = rdoFixedTf.Checked;
            // Ambient temperature goes to Input, not to HeatSink.
            ubean.Input.Ta = ToDouble(txtTa.Text);
            HeatSinkBean h = ubean.HeatSink;
            h.Tc = ToDouble(txtFixedTc.Text);
            h.Tf = ToDouble(txtFixedTf.Text);
            h.IsUserDefinedRth = rdoUserDefinedRth.Checked;
            h.Rth = ToDouble(txtConstRth.Text);
            // Index i of both R and Tth comes from row i+1, so txtR1 and txtT1 land at index 0 and
            // the arrays always have four entries.
            h.R = new[] { txtR1, txtR2, txtR3, txtR4 }.Select(t => ToDouble(t.Text)).ToArray();
            h.Tth = new[] { txtT1, txtT2, txtT3, txtT4 }.Select(t => ToDouble(t.Text)).ToArray();
            // Boxes disabled by a module change still hold the module's value, possibly 0, and are
            // copied as they are.
            h.RthcfT1 = ToDouble(txtRthcfT1.Text);
            h.RthcfD1 = ToDouble(txtRthcfD1.Text);
            h.RthcfT2 = ToDouble(txtRthcfT2.Text);
            h.RthcfD2 = ToDouble(txtRthcfD2.Text);
            h.RthcfT5 = ToDouble(txtRthcfT5.Text);
            h.RthcfD5 = ToDouble(txtRthcfD5.Text);
        }

        /// <summary>
        /// 選択に応じて入力欄の有効／無効を切り替える
        /// </summary>
        private void updateEnabled()
        {
            // Each fixed-temperature radio enables its own box; with neither checked, only the
            // heatsink group is usable.
            txtFixedTc.Enabled = rdoFixedTc.Checked;
            txtFixedTf.Enabled = rdoFixedTf.Checked;
            // Disabling the group also makes its child boxes report Enabled as false, whatever the
            // constant-Rth and R/T settings below say.
            grpHeatsink.Enabled = rdoUserDefinedHeatsink.Checked;
            txtConstRth.Enabled = rdoConstRth.Checked;
            foreach (TextBox t in new[] { txtR1, txtR2, txtR3, txtR4, txtT1, txtT2, txtT3, txtT4 })
            {
                t.Enabled = rdoUserDefinedRth.Checked;
            }
        }

        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            updateEnabled();
        }

        /// <summary>
        /// 入力値からビーンを作る
        /// </summary>
        private HeatSinkControlBean getBean()
        {
            // Texts are stored unparsed, so a restore puts back exactly what was typed, including
            // invalid text; the case-to-fin label texts are captured as well.
            return new HeatSinkControlBean
            {
                IsCheckedFixedTc = rdoFixedTc.Checked,
                IsCheckedFixedTf = rdoFixedTf.Checked,
                IsCheckedUserDefinedHeatsink = rdoUserDefinedHeatsink.Checked,
                IsCheckedConstRth = rdoConstRth.Checked,
                IsCheckedUserDefinedRth = rdoUserDefinedRth.Checked,
                FixedTc = txtFixedTc.Text,
                FixedTf = txtFixedTf.Text,
                Ta = txtTa.Text,
                ConstRth = txtConstRth.Text,
                R1 = txtR1.Text,
                R2 = txtR2.Text,
                R3 = txtR3.Text,
                R4 = txtR4.Text,
                T1 = txtT1.Text,
                T2 = txtT2.Text,
                T3 = txtT3.Text,
                T4 = txtT4.Text,
                RthcfT1 = txtRthcfT1.Text,
                RthcfD1 = txtRthcfD1.Text,
                RthcfT2 = txtRthcfT2.Text,
                RthcfD2 = txtRthcfD2.Text,
                RthcfT5 = txtRthcfT5.Text,
                RthcfD5 = txtRthcfD5.Text,
                lblRthcfT1 = lblRthcfT1.Text,
                lblRthcfD1 = lblRthcfD1.Text,
                lblRthcfT2 = lblRthcfT2.Text,
                lblRthcfD2 = lblRthcfD2.Text,
                lblRthcfT5 = lblRthcfT5.Text,
                lblRthcfD5 = lblRthcfD5.Text,
            };
        }

        #region IIGBTControlインターフェースの実装

        /// <summary>
        /// 入力値のバリデーション
        /// </summary>
        /// <returns>複数のメッセージ</returns>
        List<string> IIGBTControl.Validation(Control sender)
        {
            var msgs = new List<string>();
            // Only enabled boxes are checked, so elements disabled because the selected module has
            // no value for them produce no message.
            foreach (Control c in tblRthcf.Controls)
            {
                if (c is TextBox && c.Enabled)
                {
                    // The item name is the group caption, a space, and the text of the column-0
                    // control in the same table row as the box.
                    AddMessage(msgs, grpRthcf.Text + " " + tblRthcf.GetControlFromPosition(0, tblRthcf.GetRow(c)).Text, Validation.ValidateRthcf(c.Text));
                }
            }
            // The cases are exclusive: fixed Tc checks only Tc, fixed Tf only Tf, and any other
            // state is treated as the heatsink case, which needs Ta plus either the constant Rth
            // or all four R and four T values.
            if (rdoFixedTc.Checked)
            {
                AddMessage(msgs, rdoFixedTc.Text, Validation.ValidateTc(txtFixedTc.Text));
            }
            else if (rdoFixedTf.Checked)
            {
                AddMessage(msgs, rdoFixedTf.Text, Validation.ValidateTf(txtFixedTf.Text));
            }
            else
            {
                AddMessage(msgs, lblTa.Text, Validation.ValidateTa(txtTa.Text));
                if (rdoConstRth.Checked)
                {
                    AddMessage(msgs, rdoConstRth.Text, Validation.ValidateRthFA(txtConstRth.Text));
                }
                else
                {
                    AddMessage(msgs, lblR1.Text, Validation.ValidateRthFA(txtR1.Text));
                    AddMessage(msgs, lblR2.Text, Validation.ValidateRthFA(txtR2.Text));
                    AddMessage(msgs, lblR3.Text, Validation.ValidateRthFA(txtR3.Text));
                    AddMessage(msgs, lblR4.Text, Validation.ValidateRthFA(txtR4.Text));
                    AddMessage(msgs, lblT1.Text, Validation.ValidateTth(txtT1.Text));
                    AddMessage(msgs, lblT2.Text, Validation.ValidateTth(txtT2.Text));
                    AddMessage(msgs, lblT3.Text, Validation.ValidateTth(txtT3.Text));
                    AddMessage(msgs, lblT4.Text, Validation.ValidateTth(txtT4.Text));
                }
            }
            return msgs;
        }

        /// <summary>
        /// 入力情報ビーンの取得
        /// </summary>
        /// <returns>HeatSinkControlBean</returns>
        object IIGBTControl.getInfo()
        {
            return getBean();
        }

        #endregion

        #region IPreviousインターフェースの実装

        /// <summary>
        /// 直前データの保存
        /// </summary>
        void IPrevious.SavePreviousDataEvent(ref object bean)
        {
            // Any other bean type is ignored; the fields are copied into the object the caller
            // passed, and the reference itself is not replaced.
            if (bean is HeatSinkControlBean)
            {
                ((HeatSinkControlBean)bean).setData(getBean());
            }
        }

        /// <summary>
        /// 直前データの復元
        /// </summary>
        void IPrevious.LoadPreviousDataEvent(object bean)
        {
            var b = bean as HeatSinkControlBean;
            if (b == null)
            {
                return;
            }
            // A null flag is not equal to true, so only radios saved as checked are set, and the
            // designer's choice stays when no flag is true; with AutoCheck on, checking one clears
            // its siblings in the same container.
            if (b.IsCheckedFixedTc == true) rdoFixedTc.Checked = true;
            if (b.IsCheckedFixedTf == true) rdoFixedTf.Checked = true;
            if (b.IsCheckedUserDefinedHeatsink == true) rdoUserDefinedHeatsink.Checked = true;
            if (b.IsCheckedConstRth == true) rdoConstRth.Checked = true;
            if (b.IsCheckedUserDefinedRth == true) rdoUserDefinedRth.Checked = true;
            // Null texts are skipped, so fields absent from the saved data keep their current
            // contents.
            setText(txtFixedTc, b.FixedTc);
            setText(txtFixedTf, b.FixedTf);
            setText(txtTa, b.Ta);
            setText(txtConstRth, b.ConstRth);
            setText(txtR1, b.R1);
            setText(txtR2, b.R2);
            setText(txtR3, b.R3);
            setText(txtR4, b.R4);
            setText(txtT1, b.T1);
            setText(txtT2, b.T2);
            setText(txtT3, b.T3);
            setText(txtT4, b.T4);
            setText(txtRthcfT1, b.RthcfT1);
            setText(txtRthcfD1, b.RthcfD1);
            setText(txtRthcfT2, b.RthcfT2);
            setText(txtRthcfD2, b.RthcfD2);
            setText(txtRthcfT5, b.RthcfT5);
            setText(txtRthcfD5, b.RthcfD5);
        }

        private static void setText(TextBox t, string value)
        {
            if (value != null)
            {
                t.Text = value;
            }
        }

        #endregion

        #region IModuleSelectChangedインターフェースの実装

        /// <summary>
        /// モジュール選択変更：ケース－フィン間熱抵抗をモジュールの値にし、モジュールに無い素子の欄を無効にする
        /// </summary>
        void IModuleSelectChanged.ModuleSelectChangedEvent(ModuleBean mbean)
        {
            // With no module the case-to-fin boxes keep their previous values and enabled states.
            if (mbean == null)
            {
                return;
            }
            setRthcf(lblRthcfT1, txtRthcfT1, mbean.Rthcf.T1);
            setRthcf(lblRthcfD1, txtRthcfD1, mbean.Rthcf.D1);
            setRthcf(lblRthcfT2, txtRthcfT2, mbean.Rthcf.T2);
            setRthcf(lblRthcfD2, txtRthcfD2, mbean.Rthcf.D2);
            setRthcf(lblRthcfT5, txtRthcfT5, mbean.Rthcf.T5);
            setRthcf(lblRthcfD5, txtRthcfD5, mbean.Rthcf.D5);
        }

        private static void setRthcf(Label lbl, TextBox t, double value)
        {
            t.Text = value.ToString();
            // A value not above zero marks an element the module lacks: its label and box are
            // disabled together, so the user cannot edit it and Validation skips it. For example
            // D5 = 0 shows a greyed "0", while T1 = 0.12 shows an editable "0.12".
            lbl.Enabled = t.Enabled = value > 0;
        }

        #endregion
    }
}
