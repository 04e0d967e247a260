/*
 * Lets the user narrow the module list held by the parent MainForm through four filter combo boxes
 * (series, circuit, rated voltage, rated current) down to a type name, and shows that module's
 * details and package image. Every change rebuilds the item lists of the other combo boxes from
 * mbeanList, keeping only beans that match the remaining selections, then refreshes the
 * information labels. Choosing a type name also passes the selected ModuleBean to
 * ModuleSelectChangedUtil. The same bean is returned by getInfo for validation and by the
 * save/restore hooks, and several buttons open web pages chosen by the UI language. All list and
 * info methods assume ParentForm is a MainForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IGBTCommon;
using IGBTCommon.Bean;
using IGBTCommon.Define;
using IGBTSim.Bean;
using IGBTSim.Bean.Control;
using IGBTSim.Interface;
using IGBTSim.Util;
using System.Diagnostics;
using System.IO;

namespace IGBTSim.Controls {
    public partial class SelectModuleControl : UserControl, IIGBTControl, IPrevious {
        /// <summary>
        /// Placeholder written into every information label when no type name matches a bean.
        /// </summary>
        private static readonly string DEFTEXT_INFOVAL = "-";

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectModuleControl() {
            InitializeComponent();
        }

        /// <summary>
        /// 各コンボボックスのアイテムを更新
        /// </summary>
        private void UpdateCombItem(ComboBox comb) {
            // Skips rebuilding the combo box that raised the change, so its list and the user's
            // pick stay as they are. The other boxes are rebuilt in a fixed order: series,
            // circuit, Vces, Ic, then type name. A box whose old selection drops out of its new
            // list is left with no selection, and each later box in the same pass then filters
            // with one constraint fewer. Passing null rebuilds all five.
            if(!combSeries.Equals(comb)) {
                this.UpdateCombSeriesItem();
            }
            if(!combCircuit.Equals(comb)) {
                this.UpdateCombCircuitItem();
            }
            if(!combVces.Equals(comb)) {
                this.UpdateCombVcesItem();
            }
            if(!combIc.Equals(comb)) {
                this.UpdateCombIcItem();
            }
            if(!combMdlType.Equals(comb)) {
                this.UpdateCombMdlTypeItem();
            }
        }

        /// <summary>
        /// 型名コンボボックスのアイテムを更新
        /// </summary>
        private void UpdateCombMdlTypeItem() {
            // Each Update method returns early in the designer, where ParentForm is not the
            // running MainForm.
            if(this.DesignMode) return;

            // Type names are filtered by all four other boxes; a box with no selection (null) lets
            // every bean through. For example, with beans X(S1, 600), Y(S2, 600) and Z(S1, 1200),
            // choosing series S1 and Vces 600 leaves only X. If ParentForm is null or not a
            // MainForm, the cast or member access throws.
            var types = ((MainForm)(ParentForm)).mbeanList
                .Where(mbean => (
                    (combSeries.SelectedItem == null || combSeries.SelectedItem.Equals(mbean.Series)) &&
                    (combCircuit.SelectedItem == null || combCircuit.SelectedItem.Equals(mbean.Circuit)) &&
                    (combVces.SelectedItem == null || combVces.SelectedItem.Equals(mbean.RatedVoltage)) &&
                    (combIc.SelectedItem == null || combIc.SelectedItem.Equals(mbean.RatedCurrent))
                )).OrderBy(mbean => mbean.TypeName).Select(mbean => mbean.TypeName).Distinct().ToList();
            // The current pick is saved first because Items.Clear drops the selection.
            object selItm = combMdlType.SelectedItem;

            combMdlType.Items.Clear();
            combMdlType.Items.AddRange(types.ToArray());

            // The old pick is restored only if it is still among the new items; otherwise the type
            // box stays empty.
            if(types.Contains(selItm))
                combMdlType.SelectedItem = selItm;
        }

        /// <summary>
        /// 系列コンボボックスのアイテムを更新
        /// </summary>
        private void UpdateCombSeriesItem() {
            if(this.DesignMode) return;

            // The series box ignores its own selection and filters only by the other three, so
            // every series that fits them is still offered. With the beans above and Vces 600
            // chosen, the list is S1, S2 even while S1 is selected.
            var series = ((MainForm)(ParentForm)).mbeanList
                .Where(mbean => (
                    (combCircuit.SelectedItem == null || combCircuit.SelectedItem.Equals(mbean.Circuit)) &&
                    (combVces.SelectedItem == null || combVces.SelectedItem.Equals(mbean.RatedVoltage)) &&
                    (combIc.SelectedItem == null || combIc.SelectedItem.Equals(mbean.RatedCurrent))
                )).OrderBy(mbean => mbean.Series).Select(mbean => mbean.Series).Distinct().ToList();
            object selItm = combSeries.SelectedItem;

            combSeries.Items.Clear();
            combSeries.Items.AddRange(series.ToArray());

            if(series.Contains(selItm))
                combSeries.SelectedItem = selItm;
        }

        /// <summary>
        /// コンボボックスのアイテム更新（回路）
        /// </summary>
        private void UpdateCombCircuitItem() {
            if(this.DesignMode) return;

            var circuit = ((MainForm)(ParentForm)).mbeanList
                .Where(mbean => (
                    (combSeries.SelectedItem == null || combSeries.SelectedItem.Equals(mbean.Series)) &&
                    (combVces.SelectedItem == null || combVces.SelectedItem.Equals(mbean.RatedVoltage)) &&
                    (combIc.SelectedItem == null || combIc.SelectedItem.Equals(mbean.RatedCurrent))
                )).OrderBy(mbean => mbean.Circuit).Select(mbean => mbean.Circuit).Distinct().ToList();
            object selItm = combCircuit.SelectedItem;

            combCircuit.Items.Clear();
            combCircuit.Items.AddRange(circuit.ToArray());

            if(circuit.Contains(selItm))
                combCircuit.SelectedItem = selItm;
        }

        /// <summary>
        /// コンボボックスのアイテム更新（Vces）
        /// </summary>
        private void UpdateCombVcesItem() {
            if(this.DesignMode) return;

            var vces = ((MainForm)(ParentForm)).mbeanList
                .Where(mbean => (
                    (combSeries.SelectedItem == null || combSeries.SelectedItem.Equals(mbean.Series)) &&
                    (combCircuit.SelectedItem == null || combCircuit.SelectedItem.Equals(mbean.Circuit)) &&
                    (combIc.SelectedItem == null || combIc.SelectedItem.Equals(mbean.RatedCurrent))
                )).OrderBy(mbean => mbean.RatedVoltage).Select(mbean => mbean.RatedVoltage).Distinct().ToList();
            object selItm = combVces.SelectedItem;

            combVces.Items.Clear();
            foreach(object itm in vces) {
                combVces.Items.Add(itm);
            }

            // RatedVoltage values are ints, so the boxed selection is unboxed to test membership;
            // the null check comes first because unboxing null would throw.
            if(selItm != null && vces.Contains((int)selItm))
                combVces.SelectedItem = selItm;
        }

        /// <summary>
        /// コンボボックスのアイテム更新（Ic）
        /// </summary>
        private void UpdateCombIcItem() {
            if(this.DesignMode) return;

            var ic = ((MainForm)(ParentForm)).mbeanList
                .Where(mbean => (
                    (combSeries.SelectedItem == null || combSeries.SelectedItem.Equals(mbean.Series)) &&
                    (combCircuit.SelectedItem == null || combCircuit.SelectedItem.Equals(mbean.Circuit)) &&
                    (combVces.SelectedItem == null || combVces.SelectedItem.Equals(mbean.RatedVoltage))
                )).OrderBy(mbean => mbean.RatedCurrent).Select(mbean => mbean.RatedCurrent).Distinct().ToList();
            object selItm = combIc.SelectedItem;

            combIc.Items.Clear();
            foreach(object itm in ic) {
                combIc.Items.Add(itm);
            }

            // Same unboxing rule as the Vces box, here for RatedCurrent values.
            if(selItm != null && ic.Contains((int)selItm))
                combIc.SelectedItem = selItm;
        }

        /// <summary>
        /// 製品情報の表示の更新
        /// </summary>
        private void UpdateProductionInfo() {
            if(this.DesignMode) return;

            // Looks up beans whose TypeName equals the selected type name; with nothing selected
            // the list is empty and the labels fall back to the placeholder.
            var beans = ((MainForm)(ParentForm)).mbeanList
                .Where(mbean => (combMdlType.SelectedItem != null && combMdlType.SelectedItem.Equals(mbean.TypeName))).ToList();
            if(beans.Count() > 0) {
                // Only the first matching bean is shown if several share a type name.
                lblInfoValType.Text = beans[0].TypeName;
                lblInfoValSeries.Text = beans[0].Series;
                lblInfoValCircuit.Text = beans[0].Circuit;
                lblInfoValVces.Text = Convert.ToString(beans[0].RatedVoltage);
                lblInfoValIc.Text = Convert.ToString(beans[0].RatedCurrent);
                // The label shows the package with variant suffixes folded together, e.g. both
                // "M404-I" and "M404-T" show "M404". Any other value is shown unchanged.
                switch(beans[0].Pkg) {
                    case "M404-I":
                    case "M404-T":
                        lblInfoValPkg.Text = "M404";
                        break;
                    case "M271-L":
                    case "M271-H":
                        lblInfoValPkg.Text = "M271";
                        break;
                    case "M272-L":
                    case "M272-H":
                        lblInfoValPkg.Text = "M272";
                        break;
                    case "M276-f":
                        lblInfoValPkg.Text = "M276";
                        break;
                    default:
                        lblInfoValPkg.Text = beans[0].Pkg;
                        break;
                }
                // The image is looked up by the full, unfolded package name, so variants can each
                // have their own picture.
                picPkg.ImageLocation = getPkgImageInfo(beans[0].Pkg).FullName;
            } else {
                lblInfoValType.Text = DEFTEXT_INFOVAL;
                lblInfoValSeries.Text = DEFTEXT_INFOVAL;
                lblInfoValCircuit.Text = DEFTEXT_INFOVAL;
                lblInfoValVces.Text = DEFTEXT_INFOVAL;
                lblInfoValIc.Text = DEFTEXT_INFOVAL;
                lblInfoValPkg.Text = DEFTEXT_INFOVAL;
                picPkg.ImageLocation = getPkgImageInfo(string.Empty).FullName;
            }
        }

        private FileInfo getPkgImageInfo(string pkg) {
            // Builds the path from the package image folder and the package name with a .jpg
            // extension.
            FileInfo fileInfo = new FileInfo( string.Format("{0}/{1}.jpg", DefVal.IMAGEDIR_PKG, pkg));
            // Falls back to the noimg picture when the package has no image; the fallback file's
            // existence is not checked.
            if(!fileInfo.Exists) { fileInfo = new FileInfo(string.Format("{0}/{1}.jpg", DefVal.IMAGEDIR_PKG, "noimg")); }
            return fileInfo;
        }

        /// <summary>
        /// Returns the first bean whose TypeName equals the selected type name, or null when
        /// nothing is selected or nothing matches.
        /// </summary>
        private ModuleBean getSelectedModuleBean() {
            ModuleBean bean = null;
            var beans = ((MainForm)(ParentForm)).mbeanList
                .Where(mbean => (combMdlType.SelectedItem != null && combMdlType.SelectedItem.Equals(mbean.TypeName))).ToList();
            if(beans.Count > 0) {
                bean = beans[0];
            }
            return bean;
        }

        #region IIGBTControlインターフェースの実装

        /// <summary>
        /// 入力値のバリデーション
        /// </summary>
        /// <returns>複数のメッセージ</returns>
        List<string> IIGBTControl.Validation(Control sender) {
            // Returns an empty list when the selection passes, otherwise at most one message from
            // ValidateMdl; a null bean from getInfo is passed on to ValidateMdl as is.
            var errMsges = new List<string>();
            string errMsg = null;

            // 入力値の取得
            object mdlBean = ((IIGBTControl)this).getInfo();

            // 入力値チェック
            errMsg = Validation.ValidateMdl(mdlBean);
            if(errMsg != null) errMsges.Add(errMsg);

            return errMsges;
        }

        /// <summary>
        /// 入力情報ビーンの取得
        /// </summary>
        /// <returns>入力情報ビーン</returns>
        object IIGBTControl.getInfo() {
            // Gives the caller the live ModuleBean from mbeanList, not a copy made here.
            return getSelectedModuleBean();
        }

        #endregion

        #region フォーム コントロールイベント

        /// <summary>
        /// フォームが読み込まれた時
        /// </summary>
        private void SelectModuleControl_Load(object sender, EventArgs e) {
            // On first load all five boxes are filled from the full list, since nothing is
            // selected yet.
            if(this.DesignMode) return;

            // コンボボックスのアイテム更新
            this.UpdateCombItem(null);

            // 製品情報の表示の更新
            this.UpdateProductionInfo();
        }

        /// <summary>
        /// コンボボックスの選択項目変更イベント（系列）
        /// </summary>
        private void combSeries_SelectionChangeCommitted(object sender, EventArgs e) {
            // The four filter boxes use SelectionChangeCommitted, which fires only when the user
            // picks an item, so the item rebuilding in the Update methods does not trigger these
            // handlers again.
            if(this.DesignMode) return;

            this.UpdateCombItem((ComboBox)sender);
            this.UpdateProductionInfo();
        }

        /// <summary>
        /// コンボボックスの選択項目変更イベント（回路）
        /// </summary>
        private void combCircuit_SelectionChangeCommitted(object sender, EventArgs e) {
            if(this.DesignMode) return;

            this.UpdateCombItem((ComboBox)sender);
            this.UpdateProductionInfo();
        }

        /// <summary>
        /// コンボボックスの選択項目変更イベント（Vces）
        /// </summary>
        private void combVces_SelectionChangeCommitted(object sender, EventArgs e) {
            if(this.DesignMode) return;

            this.UpdateCombItem((ComboBox)sender);
            this.UpdateProductionInfo();
        }

        /// <summary>
        /// コンボボックスの選択項目変更イベント（Ic）
        /// </summary>
        private void combIc_SelectionChangeCommitted(object sender, EventArgs e) {
            if(this.DesignMode) return;

            this.UpdateCombItem((ComboBox)sender);
            this.UpdateProductionInfo();
        }

        /// <summary>
        /// コンボボックスの選択項目変更イベント（型名）
        /// </summary>
        private void combMdlType_SelectedValueChanged(object sender, EventArgs e) {
            // The type box uses SelectedValueChanged instead, which also fires when its selection
            // is changed from code, for example by the clear buttons, the rebuild in
            // UpdateCombMdlTypeItem or the restore in LoadPreviousDataEvent.
            if(this.DesignMode) return;

            // Rebuilds the four filter boxes so they show only values consistent with the chosen
            // type, then refreshes the labels.
            this.UpdateCombItem((ComboBox)sender);
            this.UpdateProductionInfo();

            //選択されたモジュール情報を通知
            ModuleSelectChangedUtil.notifyModuleSelectChanged(getSelectedModuleBean(), this.ParentForm);
        }

        /// <summary>
        /// ボタンクリックイベント（選択クリア）
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e) {
            // Clears every selection first so the following rebuild runs with no filters and
            // offers the whole list again.
            if(this.DesignMode) return;

            combSeries.SelectedItem = null;
            combCircuit.SelectedItem = null;
            combVces.SelectedItem = null;
            combIc.SelectedItem = null;
            combMdlType.SelectedItem = null;

            this.UpdateCombItem(null);
            this.UpdateProductionInfo();
        }

        /// <summary>
        /// ボタンクリックイベント（回路選択クリア）
        /// </summary>
        private void btnClearCircuit_Click(object sender, EventArgs e) {
            // Only the circuit filter is cleared; the other selections are kept if they are still
            // in their rebuilt lists, and the type name is kept only if it still matches.
            combCircuit.SelectedItem = null;

            this.UpdateCombItem(null);
            this.UpdateProductionInfo();
        }

        /// <summary>
        /// ボタンクリックイベント（Ic選択クリア）
        /// </summary>
        private void btnClearIc_Click(object sender, EventArgs e) {
            combIc.SelectedItem = null;

            this.UpdateCombItem(null);
            this.UpdateProductionInfo();
        }

        /// <summary>
        /// ボタンクリックイベント（系列選択クリア）
        /// </summary>
        private void btnClearSeries_Click(object sender, EventArgs e) {
            combSeries.SelectedItem = null;

            this.UpdateCombItem(null);
            this.UpdateProductionInfo();
        }

        /// <summary>
        /// ボタンクリックイベント（Vces選択クリア）
        /// </summary>
        private void btnClearVces_Click(object sender, EventArgs e) {
            combVces.SelectedItem = null;

            this.UpdateCombItem(null);
            this.UpdateProductionInfo();
        }

        /// <summary>
        /// リンククリックイベント（WEBサイトオンライン検索）
        /// </summary>
        private void btnOnWeb_Click(object sender, EventArgs e) {
            // Does nothing until a type name is chosen.
            if(this.DesignMode) return;

            if(combMdlType.SelectedItem == null) return;
            string typeName = (string)combMdlType.SelectedItem;

            // The page's region and language codes are picked from the UI culture's two-letter
            // language: Japanese, Chinese, or otherwise global English. They are inserted with the
            // type name into the search URL format, and Process.Start opens the result.
            var ci = Thread.CurrentThread.CurrentUICulture;
            if(ci.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_JP.TwoLetterISOLanguageName)) {
                Process.Start(string.Format(DefVal.FORMAT_SEARCHMODULE, typeName, "japan", "ja"));
            } else if(ci.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_CN.TwoLetterISOLanguageName)) {
                Process.Start(string.Format(DefVal.FORMAT_SEARCHMODULE, typeName, "china", "zh-CN"));
            } else {
                Process.Start(string.Format(DefVal.FORMAT_SEARCHMODULE, typeName, "global", "en"));
            }
        }

        /// <summary>
        /// リンククリックイベント（WEBサイト）
        /// </summary>
        private void btnOnWebSite_Click(object sender, EventArgs e) {
            if(this.DesignMode) return;

            // Same language choice as the search button, here selecting one of three fixed site
            // addresses.
            var ci = Thread.CurrentThread.CurrentUICulture;
            if(ci.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_JP.TwoLetterISOLanguageName)) {
                Process.Start(DefVal.PATH_WEBSITE_JP);
            } else if(ci.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_CN.TwoLetterISOLanguageName)) {
                Process.Start(DefVal.PATH_WEBSITE_CN);
            } else {
                Process.Start(DefVal.PATH_WEBSITE_EN);
            }
        }

        /// <summary>
        /// リンククリックイベント（技術情報）
        /// </summary>
        private void btnOnTech_Click(object sender, EventArgs e) {
            if(this.DesignMode) return;

            // Same language choice, selecting one of three fixed technical information addresses.
            var ci = Thread.CurrentThread.CurrentUICulture;
            if(ci.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_JP.TwoLetterISOLanguageName)) {
                Process.Start(DefVal.PATH_TECHINFO_JP);
            } else if(ci.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_CN.TwoLetterISOLanguageName)) {
                Process.Start(DefVal.PATH_TECHINFO_CN);
            } else {
                Process.Start(DefVal.PATH_TECHINFO_EN);
            }
        }
        #endregion
        #region IPreviousインターフェースの実装

        /// <summary>
        /// 直前データの保存
        /// </summary>
        void IPrevious.SavePreviousDataEvent(ref System.Object bean) {
            if(this.DesignMode) return;

            // Other bean types are ignored, and with no module selected the bean is left as it
            // was, so an earlier saved type name is not overwritten.
            if(bean is SelectModuleControlBean) {
                object info = ((IIGBTControl)this).getInfo();
                if(info == null) {
                    return;
                }
                ((SelectModuleControlBean)bean).setData((ModuleBean)info);
            }
        }

        /// <summary>
        /// 直前データの復元
        /// </summary>
        void IPrevious.LoadPreviousDataEvent(object bean) {
            if(this.DesignMode) return;

            if(bean is SelectModuleControlBean) {
                SelectModuleControlBean smBean = (SelectModuleControlBean)bean;
                if(smBean.MdlType != null) {
                    // The type name is restored only if the current list still contains it.
                    // Setting Text on a drop-down list selects the matching item, which raises
                    // SelectedValueChanged and so runs the same rebuild and notification as a user
                    // pick.
                    if(combMdlType.Items.Contains(smBean.MdlType)) {
                        combMdlType.Text = smBean.MdlType; // 型名復元
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 放熱器選択コントロールへ進む
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e) {
            // Asks the parent MainForm to move on to the heat sink step; no validation is done
            // here.
            if(this.DesignMode) return;

            ((MainForm)(ParentForm)).goHeatSink();
        }
    }
}
