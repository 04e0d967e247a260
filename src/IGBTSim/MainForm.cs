/*
 * Hosts the main window: it reads the module list from DefVal.FILE_MODULE at construction,
 * restores the previous inputs on Load and writes them back on FormClosing. Both steps go through
 * PreviousSettingsUtil with the file named by FILE_PREVIOUS. Errors in either step go to
 * ErrorHandle.Occurred instead of stopping startup or shutdown. The language menu items switch
 * control texts through LangChange.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using IGBTCommon.Bean;
using IGBTCommon.Define;
using IGBTSim.Error;
using IGBTSim.Parser;
using IGBTSim.Util;

namespace IGBTSim
{
    /// <summary>
    /// メイン画面（モジュール選択・放熱条件・シングルモード・サイクルモードのタブ）
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 前回の入力値を保存するファイル（実行ファイルと同じフォルダ）
        /// </summary>
        internal const string FILE_PREVIOUS = "PreviousSettings.xml";

        /// <summary>
        /// モジュールデータ一覧
        /// </summary>
        internal List<ModuleBean> mbeanList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            // Parsed before InitializeComponent, so the list is already filled while the
            // designer-created controls are built.
            mbeanList = ModuleDataParser.parse(new FileInfo(DefVal.FILE_MODULE));
            InitializeComponent();
        }

        /// <summary>
        /// 起動時：前回の入力値を復元する
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure here is reported, and the form still opens with whatever the controls
                // already hold.
                PreviousSettingsUtil.Load(new FileInfo(XmlHelper.getFilePath(FILE_PREVIOUS)), this);
            }
            catch (Exception ex)
            {
                ErrorHandle.Occurred(ex);
            }
        }

        /// <summary>
        /// 終了時：入力値を保存する
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing continues even when saving fails, since e.Cancel is not set.
                PreviousSettingsUtil.Save(new FileInfo(XmlHelper.getFilePath(FILE_PREVIOUS)), this);
            }
            catch (Exception ex)
            {
                ErrorHandle.Occurred(ex);
            }
        }

        /// <summary>
        /// 放熱条件タブへ進む
        /// </summary>
        internal void goHeatSink()
        {
            tabMain.SelectedTab = tabHeatSink;
        }

        /// <summary>
        /// 言語切替（日本語）
        /// </summary>
        private void menuLangJapanese_Click(object sender, EventArgs e)
        {
            LangChange.changeUILanguage(this, DefVal.CULTURE_JP);
        }

        /// <summary>
        /// 言語切替（英語）
        /// </summary>
        private void menuLangEnglish_Click(object sender, EventArgs e)
        {
            LangChange.changeUILanguage(this, DefVal.CULTURE_EN);
        }

        /// <summary>
        /// 言語切替（中国語）
        /// </summary>
        private void menuLangChinese_Click(object sender, EventArgs e)
        {
            LangChange.changeUILanguage(this, DefVal.CULTURE_CN);
        }
    }
}
