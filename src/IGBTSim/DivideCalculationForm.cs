using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IGBTSim.Error;
using IGBTSim.Interface;
using IGBTSim.Resources;
using System.IO;
using IGBTCommon.Define;
using IGBTSim.Util;
using Microsoft.VisualBasic.FileIO;
using System.Threading;
using System.Text;
using IGBTSim.Bean.Control;
using System.Globalization;

namespace IGBTSim
{
    /// <summary>
    /// 分割計算条件入力のクラスです。
    /// </summary>
    public partial class DivideCalculationForm : Form, IIGBTControl, IPrevious
    {
        /// <summary>
        /// 分割計算データ数です。
        /// </summary>
        private const int cstDivideDataNumber = 1000;

        /// <summary>
        /// 計算ボタン
        /// </summary>
        private Button btnCalculate;
        /// <summary>
        /// クリアボタン
        /// </summary>
        private Button btnClear;
        /// <summary>
        /// 閉じるボタン
        /// </summary>
        private Button btnClose;
        /// <summary>
        /// 分割計算数のラベル
        /// </summary>
        private Label label1;
        /// <summary>
        /// 分割計算数のテキスト
        /// </summary>
        private TextBox txtDivideNumber;
        /// <summary>
        /// 分割リスト
        /// </summary>
        private DataGridView dgDivideList;
        /// <summary>
        /// 重複なし数のテキスト
        /// </summary>
        private TextBox txtOverlapNumber;
        /// <summary>
        /// 重複なし数のラベル
        /// </summary>
        private Label label2;
        /// <summary>
        /// サイクルモード数
        /// </summary>
        private TextBox txtCycleDataNumber;
        /// <summary>
        /// サイクルモード数のラベル
        /// </summary>
        private Label label3;
        /// <summary>
        /// No
        /// </summary>
        private DataGridViewTextBoxColumn No;
        /// <summary>
        /// Select
        /// </summary>
        private DataGridViewCheckBoxColumn Select;
        /// <summary>
        /// Start
        /// </summary>
        private DataGridViewTextBoxColumn Start;
        /// <summary>
        /// End
        /// </summary>
        private DataGridViewTextBoxColumn End;
        /// <summary>
        /// Sampling
        /// </summary>
        private DataGridViewTextBoxColumn Sampling;
        /// <summary>
        /// CSV
        /// </summary>
        private DataGridViewTextBoxColumn CSV;
        /// <summary>
        /// 入力エリア
        /// </summary>
        private Panel pnlInputNumber;
        /// <summary>
        /// CSV出力ボタン
        /// </summary>
        private Button btnDataExport;
        /// <summary>
        /// サンプリング数
        /// </summary>
        private TextBox txtSamplingNumber;
        /// <summary>
        /// サンプリング数のラベル
        /// </summary>
        private Label label4;
        /// <summary>
        /// TableLayoutPanel
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// 保存ボタン
        /// </summary>
        private Button btnSave;
        /// <summary>
        /// 読込ボタン
        /// </summary>
        private Button btnLoad;
        /// <summary>
        /// 選択パターンフォルダテキストボックス
        /// </summary>
        private TextBox txtPatternFolder;
        /// <summary>
        /// 選択パターンフォルダラベル
        /// </summary>
        private Label label5;
        /// <summary>
        /// 選択パターンフォルダ参照ボタン
        /// </summary>
        private Button btnReference;
        /// <summary>
        /// ModuleName
        /// </summary>
        private string moduleName;
		/// <summary>
		/// サイクルモード数
		/// </summary>
		private int cycleDataNumber = 0;
		/// <summary>
		/// 分割計算数
		/// </summary>
		private int divideNumber = 0;
		/// <summary>
		/// 重複なし数
		/// </summary>
		private int overlapNumber = 0;
		/// <summary>
		/// サンプリング数
		/// </summary>
		private int samplingNumber = 0;
        /// <summary>
        /// 分割計算データ数です。
        /// </summary>
        private int DivideDataNumber = cstDivideDataNumber;

        /// <summary>
        /// 分割計算リスト
        /// </summary>
        private List<DivideRangeBean> divideRange = null;
		/// <summary>
		/// 分割パターンファイルパス
		/// </summary>
		private string patternFolder = null;
        /// <summary>
        /// 波形
        /// </summary>
        private DataGridView cycleDataGrid = null;
        /// <summary>
        /// 変更前の分割計算数
        /// </summary>
        private string PreDivideNumber = "";
        /// <summary>
        /// 変更前の重複なし数
        /// </summary>
        private string PreOverlapNumber = "";
        /// <summary>
        /// 変更前のサンプリング数
        /// </summary>
        private string PreSamplingNumber = "";

        /// <summary>
        /// パターン読込結果
        /// </summary>
        private bool IsPatternReadOk = false;

        /// <summary>
        ///     総合損失-素子単損失 
        /// </summary>
        private string lblLossTotalArmText = "";

        /// <summary>
        ///     総合損失-システム損失 
        /// </summary>
        private string lblLossTotalSysText = "";

        /// <summary>
        ///     総合損失-素子単損失（モジュール個数換算） 
        /// </summary>
        private string lblLossTotalArmbyModuleText = "";

        /// <summary>
        ///     総合損失-システム損失（モジュール個数換算）
        /// </summary>
        private string lblLossTotalSysbyModuleText = "";

        /// <summary>
        ///     総合損失
        /// </summary>
        private string lblLossTotalText = "";

        /// <summary>
        ///     ON損失
        /// </summary>
        private string lblCondText = "";

        /// <summary>
        ///     SW損失(ON)
        /// </summary>
        private string lblTurnOnText = "";

        /// <summary>
        ///     SW損失(OFF)
        /// </summary>
        private string lblTurnOffText = "";

        /// <summary>
        ///     IGBT接合部温度-IGBT接合最高温度
        /// </summary>
        private string lblTjPeakText = "";

        /// <summary>
        ///     IGBT接合部温度-IGBT接合平均温度
        /// </summary>
        private string lblTjAveText = "";

        /// <summary>
        ///     IGBT接合部温度-IGBT接合最低温度
        /// </summary>
        private string lblTjMinText = "";

        /// <summary>
        ///     IGBT接合部温度-⊿接合温度
        /// </summary>
        private string lblDTjText = "";

        /// <summary>
        ///     FWD-FWD接合最高温度
        /// </summary>
        private string lblTcPeakText = "";

        /// <summary>
        ///     FWD-FWD接合平均温度
        /// </summary>
        private string lblTcAveText = "";

        /// <summary>
        ///     放熱器-放熱フィン最高温度
        /// </summary>
        private string lblTfPeakText = "";

        /// <summary>
        ///     放熱器-放熱フィン平均温度
        /// </summary>
        private string lblTfAveText = "";

        /// <summary>
        ///     雰囲気温度
        /// </summary>
        private string lblTaText = "";

        /// <summary>
        /// 総合損失-素子単損失グラフタイトル
        /// </summary>
        private string LossGraphTitle_X = "";

        /// <summary>
        /// サイクルモード出力ヘッダー情報
        /// </summary>
        private List<CycleModeHeaderBean> CycleModeHeaders = new List<CycleModeHeaderBean>();

        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// ModuleName
		/// </summary>
		public string ModuleName 
        { 
            get => moduleName; 
            set => moduleName = value;
        }

		/// <summary>
		/// サイクルモード数
		/// </summary>
		public int CycleDataNumber 
        { 
            get => cycleDataNumber; 
            set => cycleDataNumber = value;
        }

		/// <summary>
		/// 分割計算数
		/// </summary>
		public int DivideNumber 
        { 
            get => divideNumber; 
            set => divideNumber = value;
        }

		/// <summary>
		/// 重複なし数
		/// </summary>
		public int OverlapNumber 
        { 
            get => overlapNumber; 
            set => overlapNumber = value;
        }

		/// <summary>
		/// サンプリング数
		/// </summary>
		public int SamplingNumber 
        { 
            get => samplingNumber; 
            set => samplingNumber = value;
        }

		/// <summary>
		/// 分割計算リスト
		/// </summary>
		public List<DivideRangeBean> DivideRange 
        { 
            get => divideRange; 
            set => divideRange = value;
        }

		/// <summary>
		/// 分割パターンファイルパス
		/// </summary>
		public string PatternFolder 
        { 
            get => patternFolder; 
            set => patternFolder = value;
        }

		/// <summary>
		/// 波形
		/// </summary>
		public DataGridView dgCycleData 
        { 
            get => cycleDataGrid; 
            set => cycleDataGrid = value;
        }

        public ResultCycleModeForm ResultCycle { get; set; }

        /// <summary>
        /// 分割計算条件入力クラスのコンストラクタです。
        /// </summary>
        public DivideCalculationForm()
        {
            InitializeComponent();

            // The UI language follows the thread culture's two-letter code: Japanese, Chinese, and
            // English for anything else.
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (ci.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_JP.TwoLetterISOLanguageName))
            {
                LangChange.changeUILanguage(this, DefVal.CULTURE_JP);
            } else if (ci.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_CN.TwoLetterISOLanguageName)) {
                LangChange.changeUILanguage(this, DefVal.CULTURE_CN);
            } else {
                LangChange.changeUILanguage(this, DefVal.CULTURE_EN);
            }

            // 分割計算リスト変数を初期化する。
            DivideRange = new List<DivideRangeBean>();

            dgDivideList.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgDivideList.Columns[No.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgDivideList.Columns[Select.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgDivideList.Columns[Start.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgDivideList.Columns[End.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgDivideList.Columns[Sampling.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgDivideList.Columns[CSV.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgDivideList.Columns[No.Index].Width = 30;
            dgDivideList.Columns[Select.Index].Width = 50;
            dgDivideList.Columns[Start.Index].Width = 60;
            dgDivideList.Columns[End.Index].Width = 60;
            dgDivideList.Columns[Sampling.Index].Width = 90;
            dgDivideList.Columns[CSV.Index].Width = 40;
            // The columns take 30 + 50 + 60 + 60 + 90 + 40 = 330 pixels, and the grid is 60 pixels
            // wider.
            dgDivideList.Width = 390;

            // The folder starts as "" rather than null because every check compares it with "".
            PatternFolder = "";
        }

        /// <summary>
        /// 画面Loadイベントです。
        /// </summary>
        /// <param name="sender">DivideCalculationForm</param>
        /// <param name="e">e</param>
        private void DivideCalculationForm_Load(object sender, EventArgs e)
        {
            // サイクルモード数を設定する。
            txtCycleDataNumber.Text = CycleDataNumber.ToString();

            // 分割計算数が未入力場合
            if (DivideNumber == 0)
            {
                // InitAll runs only while DivideNumber is still 0. A nonzero DivideNumber set
                // before the form opened leaves the inputs as they are.
                InitAll();
            }

            // CSV marks are refreshed on every open, so files produced since the last visit show
            // up.
            SetCSVFile();
        }

        /// <summary>
        /// DivideCalculationForm_Shownイベントです。
        /// </summary>
        /// <param name="sender">DivideCalculationForm</param>
        /// <param name="e">EventArgs</param>
        private void DivideCalculationForm_Shown(object sender, EventArgs e)
        {
            txtDivideNumber.Focus();
        }

        /// <summary>
        /// DivideCalculationForm_FormClosingです。
        /// </summary>
        /// <param name="sender">DivideCalculationForm</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void DivideCalculationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// btnClear_Clickです。
        /// </summary>
        /// <param name="sender">btnClear</param>
        /// <param name="e">EventArgs</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // InitAll derives the divide count from DivideDataNumber, which input changes and
            // loads overwrite. Resetting it first returns the defaults to 1000 per range: 2500
            // rows give 3 ranges.
            DivideDataNumber = cstDivideDataNumber;

            InitAll();

            SetCSVFile();
        }

        /// <summary>
        /// btnCalculate_Clickです。
        /// </summary>
        /// <param name="sender">btnCalculate</param>
        /// <param name="e">EventArgs</param>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // 計算リストチェック
            if (!CheckDivideList(true))
            {
                // Passing true also requires at least one selected row.
                return;
            }

            // 計算リストから、分割計算リストを作成する。
            SetDivideRange();

            // 選択パターンの設定がなし場合
            if (PatternFolder == "")
            {
                MessageBox.Show(string.Format(ErrorResource.Err_Validation_SelectPatternfolder),
                    ErrorResource.Err, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // This opens the folder dialog through the reference button. The folder is checked
                // again because the dialog can be cancelled.
                btnReference.PerformClick();

                // 選択パターンの設定がなし場合
                if (PatternFolder == "")
                {
                    return;
                }
            }

            // 現保存情報をファイルに保存する。
            object all = new DivideCalculationBeen();
            ((IPrevious)this).SavePreviousDataEvent(ref all);
			// The current settings are written to ModuleName.xml in the pattern folder before the
			// form closes.
			XmlHelper.save<DivideCalculationBeen>(Path.Combine(PatternFolder, ModuleName + ".xml"), (DivideCalculationBeen)all);
			// OK lets the caller tell Calculate apart from Close, which sets Cancel.
			DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// btnDataExport_Clickイベントです。
        /// </summary>
        /// <param name="sender">btnDataExport</param>
        /// <param name="e">EventArgs</param>
        private void btnDataExport_Click(object sender, EventArgs e)
        {
            // 選択パターンの設定がなし場合
            if (PatternFolder == "")
            {
                MessageBox.Show(string.Format(ErrorResource.Err_Validation_SelectPatternfolder),
                    ErrorResource.Err, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 現保存情報をファイルから読み込む
            try {
                // MergeCSVFaile finds every header line by these labels, so they must be loaded
                // first. They come from the item definition file that SetCSVFile moved into the
                // pattern folder. A read failure stops before any merging.
                var output = XmlHelper.read<CycleModeCSVItemName>(Path.Combine(PatternFolder, Path.GetFileName(DefVal.FILE_CYCLEMODE_CSVITEM)));
                ((IPrevious)this).LoadPreviousDataEvent(output);
            } catch (Exception ex) {
                ErrorHandle.ShowMessage(ex.Message);
                return;
            }

            if(!MergeCSVFaile()) {
                return;
            }

            // The completion message appears only after the merged file was written.
            MessageBox.Show(string.Format(ErrorResource.Inf_Cmplete));
        }

        /// <summary>
        /// btnClose_Clickです。
        /// </summary>
        /// <param name="sender">btnClose</param>
        /// <param name="e">EventArgs</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// btnReference_clickイベントです。
        /// </summary>
        /// <param name="sender">btnReference</param>
        /// <param name="e">EventArgs</param>
        private void btnReference_Click(object sender, EventArgs e)
        {
            // フォルダ指定ダイアログ
            FolderBrowserDialog fbDlg = new FolderBrowserDialog();
            // ダイアログの説明を入力する
            fbDlg.Description = string.Format(ErrorResource.Err_Validation_SelectPatternfolder);
            // 初期フォルダを指定する
            fbDlg.RootFolder = Environment.SpecialFolder.Desktop;
            // 初期選択状態で展開するパスを指定します。
            fbDlg.SelectedPath = Environment.SpecialFolder.Desktop.ToString();
            // ユーザーによる新規フォルダの作成を許可するか指定
            fbDlg.ShowNewFolderButton = true;

            // ダイアログを表示する
            if (fbDlg.ShowDialog(this) == DialogResult.OK)
            {
                PatternFolder = fbDlg.SelectedPath;
				txtPatternFolder.Text = fbDlg.SelectedPath;
                // Once a folder is chosen the button stays disabled; only InitAll re-enables it.
                // After that, Save and Load are the only ways to change the folder.
                btnReference.Enabled = false;
            }
        }

        /// <summary>
        /// btnSave_Clickです。
        /// </summary>
        /// <param name="sender">btnSave</param>
        /// <param name="e">EventArgs</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // 計算リストチェック
            if (!CheckDivideList(false))
            {
                // Saving passes false, so it does not require a selected row.
                return;
            }

            // 計算リストから、分割計算リストを作成する。
            SetDivideRange();

            // 現保存情報をファイルに保存する。
            SaveFileDialog sfd = null;
            try
            {
                sfd = new SaveFileDialog();
                sfd.FileName = ModuleName + ".xml";
                sfd.Filter = "xml files (*.xml)|*.xml";
                sfd.RestoreDirectory = true;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    object all = new DivideCalculationBeen();
                    ((IPrevious)this).SavePreviousDataEvent(ref all);
                    XmlHelper.save<DivideCalculationBeen>(sfd.FileName, (DivideCalculationBeen)all);
                } else {
                    // A cancelled dialog leaves the pattern folder unchanged.
                    return;
                }
            }
            catch(Exception ex)
            {
                ErrorHandle.ShowMessage(ex.Message);
                return;
            }

			// This is reached only after the dialog returned OK, so FileName is set. The saved
			// file's folder becomes the pattern folder, and SetCSVFile moves pending CSVs there.
			PatternFolder = Path.GetDirectoryName(sfd.FileName);
			txtPatternFolder.Text = Path.GetDirectoryName(sfd.FileName);
            btnReference.Enabled = false;
            SetCSVFile();
        }

        /// <summary>
        /// btnLoad_Clickです。
        /// </summary>
        /// <param name="sender">btnLoad</param>
        /// <param name="e">EventArgs</param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
			if (DesignMode) return;

			// 現保存情報をファイルから読み込む
			OpenFileDialog ofd = null;
			try
			{
				ofd = new OpenFileDialog();
				ofd.FileName = ModuleName + ".xml";
				ofd.Filter = "xml files (*.xml)|*.xml";
				ofd.RestoreDirectory = true;
				if (ofd.ShowDialog() == DialogResult.OK)
				{
					((IPrevious)this).LoadPreviousDataEvent(XmlHelper.read<DivideCalculationBeen>(ofd.FileName));
                    // The flag is false when the module name or cycle-count check failed; the
                    // message has already been shown. The folder is not changed.
                    if(!IsPatternReadOk)
                    {
                        return;
                    }
                } else {
                    return;
                }
			}
			catch (Exception ex)
			{
				ErrorHandle.ShowMessage(ex.Message);
                return;
			}

			// The loaded file's folder becomes the pattern folder, and CSV marks are refreshed
			// against it.
			PatternFolder = Path.GetDirectoryName(ofd.FileName);
			txtPatternFolder.Text = Path.GetDirectoryName(ofd.FileName);
			btnReference.Enabled = false;
			SetCSVFile();
		}

        #region "IIGBTControl"

        /// <summary>
        /// 入力情報を取得する。
        /// </summary>
        /// <returns>入力情報</returns>
        object IIGBTControl.getInfo()
        {
            // This is built from DivideRange, not the grid, so grid edits appear only after
            // SetDivideRange. The Select column is not stored. Numbers are written with the
            // current culture and read back by LoadPreviousDataEvent with it.
            var DivideCal = new DivideCalculationBeen();

            DivideCal.ModuleName = ModuleName;
			DivideCal.CycleDataNumber = CycleDataNumber.ToString();
			DivideCal.DivideNumber = DivideNumber.ToString();
            DivideCal.OverlapNumber = OverlapNumber.ToString();
            DivideCal.SamplingNumber = SamplingNumber.ToString();

            // ヘッダー部のデータを追加する
            foreach (var item in DivideRange)
            {
				var rowData = new DivideCalculationBeen.DGVRowData()
				{
					No = item.No.ToString(),
					Start = item.Start.ToString(),
					End = item.End.ToString(),
					Number = item.Number.ToString(),
					SamplingNumber = item.SamplingNumber.ToString(),
					OverLapNumber = item.OverLapNumber.ToString(),
					StartTime = item.StartTime.ToString()
				};
                DivideCal.RowDatas.Add(rowData);
            }

            return DivideCal;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        List<string> IIGBTControl.Validation(Control sender)
        {
            // This always returns an empty list. This form's checks run in the Validating handlers
            // and in CheckDivideList.
            return new List<string>();
        }

        #endregion

        #region "IPrevious"

        /// <summary>
        /// 保存情報をファイルに保存する。
        /// </summary>
        /// <param name="bean"></param>
        void IPrevious.SavePreviousDataEvent(ref object bean)
        {
            if (DesignMode) return;

            // Only a DivideCalculationBeen is filled; other bean types are left as passed.
            if (bean is DivideCalculationBeen)
            {
                DivideCalculationBeen info = (DivideCalculationBeen)((IIGBTControl)this).getInfo();
                ((DivideCalculationBeen)bean).setData(info);
            }
        }

        /// <summary>
        /// 保存情報をファイルから読み込む
        /// </summary>
        /// <param name="bean">保存情報</param>
        void IPrevious.LoadPreviousDataEvent(object bean)
        {
            if (DesignMode) return;

            // The flag is cleared first and set only at the end, so any early return after a
            // failed check leaves it false. A CycleModeCSVItemName bean also ends with true.
            IsPatternReadOk = false;
            if (bean is DivideCalculationBeen)
            {
                DivideCalculationBeen DivideCalculationBeen = (DivideCalculationBeen)bean;

                // サイクルモードモジュール名較正チェック
                string Message = Validation.ValidateModuleName(DivideCalculationBeen.ModuleName, ModuleName);
                // A module-name mismatch stops before anything on the form changes.
                if (Message != null)
                {
                    ErrorHandle.ShowMessage(Message);
                    return ;
                }

                // サイクルモードデータ数較正チェック
                Message = Validation.ValidateLoadCycleDataNumber(Convert.ToInt32(DivideCalculationBeen.CycleDataNumber), CycleDataNumber);
                // The stored cycle count must match the current one. Convert.ToInt32 turns a null
                // string into 0.
                if (Message != null)
                {
                    ErrorHandle.ShowMessage(Message);
                    return ;
                }

                // Setting Text from code does not raise Validating, so the grid is not regenerated
                // here. The stored rows are loaded directly below.
                if (DivideCalculationBeen.DivideNumber != null)
                    txtDivideNumber.Text = DivideCalculationBeen.DivideNumber;

                if (DivideCalculationBeen.OverlapNumber != null)
                    txtOverlapNumber.Text = DivideCalculationBeen.OverlapNumber;

                if (DivideCalculationBeen.SamplingNumber != null)
                    txtSamplingNumber.Text = DivideCalculationBeen.SamplingNumber;

                // Rows are built off the grid and added with one AddRange after Clear. Select
                // starts false, and the CSV column is left for SetCSVFile to fill.
                DataGridViewRow[] rows = new DataGridViewRow[DivideCalculationBeen.RowDatas.Count];
                dgDivideList.Rows.Clear();

                for (int i = 0; i < DivideCalculationBeen.RowDatas.Count; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(dgDivideList);
                    // データ行に値入力する
					row.SetValues(new object[]{
                        DivideCalculationBeen.RowDatas[i].No,
                        false,
                        DivideCalculationBeen.RowDatas[i].Start,
                        DivideCalculationBeen.RowDatas[i].End,
                        DivideCalculationBeen.RowDatas[i].SamplingNumber});
                    rows[i] = row;
                }
                dgDivideList.Rows.AddRange(rows);

                if (DivideCalculationBeen.DivideNumber != null)
                {
                    // DivideDataNumber is recomputed so that later overlap and sampling checks use
                    // the loaded divide count. Example: 2500 rows in 3 parts give ceil(833.3) =
                    // 834.
                    DivideNumber = Convert.ToInt32(DivideCalculationBeen.DivideNumber);
                    // 分割計算データ数を分割計算数から設定する。
                    DivideDataNumber = (int)Math.Ceiling((double)CycleDataNumber / DivideNumber);
                }

                if (DivideCalculationBeen.OverlapNumber != null)
                    OverlapNumber = Convert.ToInt32(DivideCalculationBeen.OverlapNumber);

                if (DivideCalculationBeen.SamplingNumber != null)
                    SamplingNumber = Convert.ToInt32(DivideCalculationBeen.SamplingNumber);

                // DivideRange is rebuilt from the stored Number, OverLapNumber and StartTime, so
                // an export right after loading can merge without reading the waveform grid.
                DivideRange.Clear();

                for (int i = 0; i < DivideCalculationBeen.RowDatas.Count; i++)
                {
                    DivideRangeBean RangeBean = new DivideRangeBean();
                    RangeBean.No = Convert.ToInt32(DivideCalculationBeen.RowDatas[i].No);
                    RangeBean.Start = Convert.ToInt32(DivideCalculationBeen.RowDatas[i].Start);
                    RangeBean.End = Convert.ToInt32(DivideCalculationBeen.RowDatas[i].End);
                    RangeBean.Number = Convert.ToInt32(DivideCalculationBeen.RowDatas[i].Number);
                    RangeBean.SamplingNumber = Convert.ToInt32(DivideCalculationBeen.RowDatas[i].SamplingNumber);
                    RangeBean.OverLapNumber = Convert.ToInt32(DivideCalculationBeen.RowDatas[i].OverLapNumber);
                    RangeBean.StartTime = Convert.ToDouble(DivideCalculationBeen.RowDatas[i].StartTime);
                    DivideRange.Add(RangeBean);
                }
            }
            // This is a separate test, not an else branch; a bean matches only one of the two
            // types.
            if(bean is CycleModeCSVItemName)
            {
                CycleModeCSVItemName CycleModeCSVItemName = (CycleModeCSVItemName)bean;

                // These labels locate header lines in the segment CSVs and serve as row labels in
                // the merged output.
                lblLossTotalArmText = CycleModeCSVItemName.lblLossTotalArmText;
                lblLossTotalSysText = CycleModeCSVItemName.lblLossTotalSysText;
                lblLossTotalArmbyModuleText = CycleModeCSVItemName.lblLossTotalArmbyModuleText;
                lblLossTotalSysbyModuleText = CycleModeCSVItemName.lblLossTotalSysbyModuleText;

                lblLossTotalText = CycleModeCSVItemName.lblLossTotalText;
                lblCondText = CycleModeCSVItemName.lblCondText;
                lblTurnOnText = CycleModeCSVItemName.lblTurnOnText;
                lblTurnOffText = CycleModeCSVItemName.lblTurnOffText;
                lblTjPeakText = CycleModeCSVItemName.lblTjPeakText;
                lblTjAveText = CycleModeCSVItemName.lblTjAveText;
                lblTjMinText = CycleModeCSVItemName.lblTjMinText;
                lblDTjText = CycleModeCSVItemName.lblDTjText;
                lblTcPeakText = CycleModeCSVItemName.lblTcPeakText;
                lblTcAveText = CycleModeCSVItemName.lblTcAveText;
                lblTfPeakText = CycleModeCSVItemName.lblTfPeakText;
                lblTfAveText = CycleModeCSVItemName.lblTfAveText;
                lblTaText = CycleModeCSVItemName.lblTaText;

                LossGraphTitle_X = CycleModeCSVItemName.LossGraphTitle_X;
            }

            IsPatternReadOk = true;
        }

        #endregion

        #region "Set"

        /// <summary>
        /// 分割計算数へフォーカスが入った時処理です。
        /// </summary>
        /// <param name="sender">txtDivideNumber</param>
        /// <param name="e">EventArgs</param>
        private void txtDivideNumber_Enter(object sender, EventArgs e)
        {
            // 変更前の分割計算数
            PreDivideNumber = txtDivideNumber.Text;
        }

        /// <summary>
        /// 分割計算数へ入力が完了した時処理です。
        /// </summary>
        /// <param name="sender">txtDivideNumber</param>
        /// <param name="e">CancelEventArgs</param>
        private void txtDivideNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // After a changed, valid value, DivideDataNumber becomes ceil(CycleDataNumber /
            // value). Example: 2500 rows in 3 parts give 834. The overlap then defaults to 83 and
            // sampling to 834, and the grid is rebuilt.
            if (DesignMode) return;

            // 変更がない場合
            if (txtDivideNumber.Text == PreDivideNumber)
            {
                // An unchanged value returns early, because going on would rebuild the grid and
                // wipe manual edits.
                return;
            }

            // 分割計算数チェック
            string Message = Validation.ValidateDivideNumber(((TextBox)sender).Text, CycleDataNumber);
            if (Message != null)
            {
                // Cancel keeps focus in the box until a valid value is entered.
                e.Cancel = true;
                ErrorHandle.ShowMessage(Message);
                return;
            }

            // 分割計算データ数を設定する（端数は切り上げ、最後の範囲が最終行まで届くようにする）。
            DivideDataNumber = (int)Math.Ceiling((double)CycleDataNumber / Convert.ToInt32(((TextBox)sender).Text));
            // 重複なし数を設定する。
            txtOverlapNumber.Text = (DivideDataNumber / 10).ToString();
            // サンプリング数を設定する。
            txtSamplingNumber.Text = DivideDataNumber.ToString();
            // 分割計算リストを設定する。
            InitDivideList();
            // CSV出力ファイルを設定する。
            SetCSVFile();
        }

        /// <summary>
        /// 重複なし数へフォーカスが入った時処理です。
        /// </summary>
        /// <param name="sender">txtOverlapNumber</param>
        /// <param name="e">EventArgs</param>
        private void txtOverlapNumber_Enter(object sender, EventArgs e)
        {
            // 変更前の重複なし数
            PreOverlapNumber = txtOverlapNumber.Text;
        }

        /// <summary>
        /// 重複なし数入力が完了した時処理です。
        /// </summary>
        /// <param name="sender">txtOverlapNumber</param>
        /// <param name="e">CancelEventArgs</param>
        private void txtOverlapNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The overlap is checked against DivideDataNumber as last set by the divide-number
            // handler or a load. An accepted change rebuilds the grid.
            if (DesignMode) return;

            // 変更がない場合
            if (txtOverlapNumber.Text == PreOverlapNumber)
            {
                return;
            }

            // 重複なし数チェック
            string Message = Validation.ValidateOverlapNumber(((TextBox)sender).Text, DivideDataNumber);
            if (Message != null)
            {
                e.Cancel = true;
                ErrorHandle.ShowMessage(Message);
                return;
            }

            // 分割計算リストを設定する。
            InitDivideList();
            // CSV出力ファイルを設定する。
            SetCSVFile();
        }

        /// <summary>
        /// サンプリング数へフォーカスが入った時処理です。
        /// </summary>
        /// <param name="sender">txtSamplingNumber</param>
        /// <param name="e">EventArgs</param>
        private void txtSamplingNumber_Enter(object sender, EventArgs e)
        {
            // 変更前のサンプリング数
            PreSamplingNumber = txtSamplingNumber.Text;
        }

        /// <summary>
        /// サンプリング数へ入力が完了した時処理です。
        /// </summary>
        /// <param name="sender">txtSamplingNumber</param>
        /// <param name="e">CancelEventArgs</param>
        private void txtSamplingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Sampling is also checked against DivideDataNumber. An accepted change rebuilds the
            // grid.
            if (DesignMode) return;

            // 変更がない場合
            if (txtSamplingNumber.Text == PreSamplingNumber)
            {
                return;
            }

            // サンプリング数チェック
            string Message = Validation.ValidateSamplingNumber(((TextBox)sender).Text, DivideDataNumber);
            if (Message != null)
            {
                e.Cancel = true;
                ErrorHandle.ShowMessage(Message);
                return;
            }

            // 分割計算リストを設定する。
            InitDivideList();
            // CSV出力ファイルを設定する。
            SetCSVFile();
        }

        /// <summary>
        /// pnlInputNumberのValidatingイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlInputNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// txtPatternFolder_Validatingイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPatternFolder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// 全体を初期化する。
        /// </summary>
        private void InitAll()
        {
            // サイクルモード数が分割計算データ数で割り切れる場合
            // サイクルモード数 ÷ 分割計算データ数
            if (Convert.ToInt32(txtCycleDataNumber.Text) % DivideDataNumber == 0)
            {
                // This is a ceiling division done by hand. Example: 2500 rows at 1000 per range
                // give 2 with remainder 500, so 3. It reads txtCycleDataNumber, so Load must fill
                // that box before InitAll runs.
                txtDivideNumber.Text = (Convert.ToInt32(txtCycleDataNumber.Text) / DivideDataNumber).ToString();
            }
            else
            {
                txtDivideNumber.Text = ((Convert.ToInt32(txtCycleDataNumber.Text) / DivideDataNumber) + 1).ToString();
            }
            txtDivideNumber.ReadOnly = false;


            // 分割計算データ数/10
            txtOverlapNumber.Text = (DivideDataNumber / 10).ToString();
            // The overlap default is a tenth of the range size with integer division: 1000 gives
            // 100 and 834 gives 83.
            txtOverlapNumber.ReadOnly = false;

            // 分割計算データ数
            txtSamplingNumber.Text = DivideDataNumber.ToString();
            txtSamplingNumber.ReadOnly = false;

            // Clearing the folder makes SetCSVFile look in DIR_CSVDATA and lets the reference
            // button be used again.
            PatternFolder = "";
            txtPatternFolder.Text = "";
            btnReference.Enabled = true;

            // 分割計算リストを初期化する。
            InitDivideList();

            // CSV出力ファイルを初期化する。
            SetCSVFile();

            btnCalculate.Enabled = true;
            // This comes after SetCSVFile, which may have enabled export, so export stays off
            // until a later SetCSVFile finds every segment file.
            btnDataExport.Enabled = false;
            btnClear.Enabled = true;
        }

        /// <summary>
        /// 分割計算リストを初期化する。
        /// </summary>
        private void InitDivideList()
        {
            // 分割計算数を退避する。
            DivideNumber = Convert.ToInt32(txtDivideNumber.Text);
            // 重複なし数を退避する。
            OverlapNumber = Convert.ToInt32(txtOverlapNumber.Text);
            // サンプリング数を退避する。
            SamplingNumber = Convert.ToInt32(txtSamplingNumber.Text);

            // 開始時間
            int iStartTime = 1;
            // 終了時間開始
            int iRangeStart = 0;
            // 終了時間
            int iEndTime = 0;
            // サンプリング数
            int iSamplingNumber = 0;

            // Clearing the rows discards any manual edits of Start, End or Sampling.
            dgDivideList.Rows.Clear();

            // 分割計算リストの数を設定する。
            for (int i = 1; i <= DivideNumber; i++)
            {
                // Example with CycleDataNumber 3000, DivideDataNumber 1000, overlap 100 and
                // sampling 1000: rows (1, 1000, 1000), (901, 2000, 1100) and (1901, 3000, 1100).
                // The last End is clamped to CycleDataNumber. Later rows use Sampling + Sampling ×
                // Overlap / DivideDataNumber in integer arithmetic, 1000 + 1000 × 100 / 1000 =
                // 1100, which equals the row length whenever Sampling equals DivideDataNumber.
                if (i == 1)
                {
                    // 終了時間開始に開始時間を設定する。
                    iRangeStart = iStartTime;
                }
                else
                {
                    // 終了時間開始に開始時間-重複なし数を設定する。
                    iRangeStart = iStartTime - OverlapNumber;
                }

                // サイクルモードデータ数 < 開始時間 + 分割計算データ数 の場合
                if (CycleDataNumber < iStartTime + DivideDataNumber)
                {
                    // 終了時間に、サイクルモードデータ数を設定する。
                    iEndTime = CycleDataNumber;
                }
                else
                {
                    // 終了時間に、開始時間 + 分割計算データ数 - 1を設定する。
                    iEndTime = iStartTime + DivideDataNumber - 1;
                }

                // 最初の行の場合
                if (i == 1)
                {
                    // サンプリング数に、既存サンプリング数を設定する。
                    iSamplingNumber = SamplingNumber;
                }
                else
                {
                    // サンプリング数に、既存サンプリング数 + (既存サンプリング数 × 重複なし数/分割計算データ数)を設定する。
                    iSamplingNumber = SamplingNumber + SamplingNumber * OverlapNumber / DivideDataNumber;
                }

                // 分割計算リストに値を設定する。
                dgDivideList.Rows.Add(i.ToString(), "", iRangeStart.ToString(), iEndTime.ToString(), iSamplingNumber.ToString(), "");

                // Ranges step by DivideDataNumber. The overlap only moves each displayed start
                // back and never changes the stepping.
                iStartTime += DivideDataNumber;
            }

            // This unlocks the editable columns. No and CSV stay read-only as set in the designer.
            dgDivideList.Columns[Select.Index].ReadOnly = false;
            dgDivideList.Columns[Start.Index].ReadOnly = false;
            dgDivideList.Columns[End.Index].ReadOnly = false;
            dgDivideList.Columns[Sampling.Index].ReadOnly = false;
        }

        /// <summary>
        /// CSV出力ファイルを設定する。
        /// </summary>
        private void SetCSVFile()
        {
            // With a folder chosen, every ModuleName*.csv and the CSV item definition file in
            // DIR_CSVDATA is moved into it, replacing same-named files. Each grid row is then
            // marked by whether ModuleName_NN.csv exists in that folder, or in DIR_CSVDATA when no
            // folder is set. Export is enabled only when every row has its file, and also when the
            // grid has no rows.
            string sPath = "";
            string sDir = "";

            // 現在のCSVフォルダに設定されているサイクルモードモジュール名のファイル情報を取得する。
            string[] sFileList = Directory.GetFiles(DefVal.DIR_CSVDATA, ModuleName + "*.csv");

            // 選択パターンにフォルダファイルパスがある場合
            if (PatternFolder != "")
            {
                // 取得したサイクルモードモジュール名のファイルのでループを行う。
                foreach (string sFile in sFileList)
                {
                    // 現在のフォルダのサイクルモードモジュール名のファイルを選択パターンにファイルの移動を行う。
                    FileSystem.MoveFile(sFile, Path.Combine(PatternFolder, Path.GetFileName(sFile)), true);
                }
				// 現在のCSVフォルダにサイクルモードCSV出力項目定義ファイルがある場合、選択パターンにファイルの移動を行う。
				if (File.Exists(DefVal.FILE_CYCLEMODE_CSVITEM))
				{
					// The item definition file moves with the CSVs because btnDataExport_Click
					// reads it from the pattern folder under the same file name.
					FileSystem.MoveFile(DefVal.FILE_CYCLEMODE_CSVITEM, Path.Combine(PatternFolder, Path.GetFileName(DefVal.FILE_CYCLEMODE_CSVITEM)), true);
				}

				sDir = PatternFolder;
            }
            else
            {
                sDir = DefVal.DIR_CSVDATA;
            }

            btnDataExport.Enabled = true;

            for (int i = 0; i < dgDivideList.Rows.Count; i++)
            {
                // Row index 0 maps to ModuleName_01.csv and index 9 to _10. Above 99 the number
                // gets three digits, for example _100.
                sPath = Path.Combine(sDir, ModuleName + "_" + string.Format("{0:00}", i + 1) + ".csv");
                if (File.Exists(sPath))
                {
                    dgDivideList.Rows[i].Cells[CSV.Index].Value = "○";
                    // Rows that already have a result start unchecked, and rows without one start
                    // checked, so Calculate initially targets the missing segments.
                    dgDivideList.Rows[i].Cells[Select.Index].Value = false;
                }
                else
                {
                    dgDivideList.Rows[i].Cells[CSV.Index].Value = "×";
                    dgDivideList.Rows[i].Cells[Select.Index].Value = true;
                    btnDataExport.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 計算リストチェックです。
        /// </summary>
        /// <param name="IsCheckSelect">選択チェック有無</param>
        /// <returns>チェック結果</returns>
        private bool CheckDivideList(bool IsCheckSelect)
        {
            // Rows are checked in order, and within a row: start, end, start ≤ end, the relation
            // to the previous row, then sampling against the row length. The first failure shows
            // its message, selects and focuses the offending cell and returns false. Clearing the
            // current cell's selection first leaves only the error cell highlighted. The selection
            // check runs after every row has passed, and only when IsCheckSelect is true:
            // Calculate passes true, Save passes false.
            bool IsSelect = false;

            // データグリッド上の現在のセルの位置を指定する。
            if (dgDivideList.CurrentCell.RowIndex > -1 && dgDivideList.CurrentCell.ColumnIndex > -1)
            {
                // データグリッド上の現在のセルを操作する。
                dgDivideList.Rows[dgDivideList.CurrentCell.RowIndex].Cells[dgDivideList.CurrentCell.ColumnIndex].Selected = false;
            }

            for (int i = 0; i < dgDivideList.Rows.Count; i++)
            {
                // 選択している場合
                if (Convert.ToBoolean(dgDivideList.Rows[i].Cells[Select.Index].Value))
                {
                    // Whether any row is selected is collected in the same pass, so no second loop
                    // is needed.
                    IsSelect = true;
                }

                string Message = null;

                // 開始時間の判定を行う
				Message = Validation.ValidateStartEndNumber(Convert.ToString(dgDivideList.Rows[i].Cells[Start.Index].Value), CycleDataNumber);
                if (Message != null)
                {
                    // エラーメッセージを表示する。
                    ErrorHandle.ShowMessage(Message);
                    // データグリッド上の選択行からパラメータの値を表示する
                    dgDivideList.Rows[i].Cells[Start.Index].Selected = true;
                    // データグリッド上の現在のセルの位置を指定する。
                    dgDivideList.CurrentCell = dgDivideList[Start.Index, i];
                    // フォーカスを当てる
                    dgDivideList.Focus();
                    return false;
                }

                // 終了時間の判定を行う
				Message = Validation.ValidateStartEndNumber(Convert.ToString(dgDivideList.Rows[i].Cells[End.Index].Value), CycleDataNumber);
                if (Message != null)
                {
                    // エラーメッセージを表示する。
                    ErrorHandle.ShowMessage(Message);
                    // データグリッド上の選択行からパラメータの値を表示する
                    dgDivideList.Rows[i].Cells[End.Index].Selected = true;
                    // データグリッド上の現在のセルの位置を指定する。
                    dgDivideList.CurrentCell = dgDivideList[End.Index, i];
                    // フォーカスを当てる
                    dgDivideList.Focus();
                    return false;
                }

                // 開始時間 <= 終了時間 判定を行う。
                Message = Validation.ValidateStartEndRelative(Convert.ToInt32(dgDivideList.Rows[i].Cells[Start.Index].Value), Convert.ToInt32(dgDivideList.Rows[i].Cells[End.Index].Value));
                if (Message != null)
                {
                    // エラーメッセージを表示する。
                    ErrorHandle.ShowMessage(Message);
                    // データグリッド上の選択行からパラメータの値を表示する
                    dgDivideList.Rows[i].Cells[End.Index].Selected = true;
                    // データグリッド上の現在のセルの位置を指定する。
                    dgDivideList.CurrentCell = dgDivideList[End.Index, i];
                    // フォーカスを当てる
                    dgDivideList.Focus();
                    return false;
                }

                // 2行目以降の場合
                if (i > 0)
                {
                    // 【前の開始時間  ＜ 開始時間 ≦ (前の終了時間 - 重複なし数)】判定を行う。
                    Message = Validation.ValidatePreStartStartRelative(Convert.ToInt32(dgDivideList.Rows[i - 1].Cells[Start.Index].Value), 
                                                                       Convert.ToInt32(dgDivideList.Rows[i].Cells[Start.Index].Value),
                                                                       Convert.ToInt32(dgDivideList.Rows[i - 1].Cells[End.Index].Value));
                    if (Message != null)
                    {
                        // エラーメッセージを表示する。
                        ErrorHandle.ShowMessage(Message);
                        // データグリッド上の選択行からパラメータの値を表示する
                        dgDivideList.Rows[i].Cells[Start.Index].Selected = true;
                        // データグリッド上の現在のセルの位置を指定する。
                        dgDivideList.CurrentCell = dgDivideList[Start.Index, i];
                        // フォーカスを当てる
                        dgDivideList.Focus();
                        return false;
                    }
                }

                // サンプリング数チェック
                Message = Validation.ValidateSamplingDataNumberRelative(Convert.ToString(dgDivideList.Rows[i].Cells[Sampling.Index].Value),
                                                                        Convert.ToInt32(dgDivideList.Rows[i].Cells[End.Index].Value) -
                                                                        Convert.ToInt32(dgDivideList.Rows[i].Cells[Start.Index].Value) + 1);
                // The sampling limit is the row's own length. Example: Start 901 and End 2000 give
                // 1100, the default InitDivideList puts in that row.
                if (Message != null)
                {
                    // エラーメッセージを表示する。
                    ErrorHandle.ShowMessage(Message);
                    // データグリッド上の選択行からパラメータの値を表示する
                    dgDivideList.Rows[i].Cells[Sampling.Index].Selected = true;
                    // データグリッド上の現在のセルの位置を指定する。
                    dgDivideList.CurrentCell = dgDivideList[Sampling.Index, i];
                    // フォーカスを当てる
                    dgDivideList.Focus();
                    return false;
                }
            }

            // チェック有の場合
            if (IsCheckSelect)
            {
                // 選択チェックを行う。
                string Message = Validation.ValidateSelectDivideData(IsSelect);
                // No single row is at fault here, so the first row's Select cell is highlighted;
                // this needs at least one row.
                if (Message != null)
                {
                    // エラーメッセージを表示する。
                    ErrorHandle.ShowMessage(Message);
                    // データグリッド上の選択行からパラメータの値を表示する
                    dgDivideList.Rows[0].Cells[Select.Index].Selected = true;
                    // データグリッド上の現在のセルの位置を指定する。
                    dgDivideList.CurrentCell = dgDivideList[Select.Index, 0];
                    // フォーカスを当てる
                    dgDivideList.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 分割計算リストを設定する。
        /// </summary>
        private void SetDivideRange()
        {
            // This rebuilds DivideRange from the grid. getInfo serializes DivideRange, not the
            // grid, so this must run before any save.
            DivideRange.Clear();

            for (int i = 0; i < dgDivideList.Rows.Count; i++)
            {
                DivideRangeBean RangeBean = new DivideRangeBean();
                RangeBean.No = Convert.ToInt32(dgDivideList.Rows[i].Cells[No.Index].Value);
                RangeBean.Select = Convert.ToBoolean(dgDivideList.Rows[i].Cells[Select.Index].Value);
                RangeBean.Start = Convert.ToInt32(dgDivideList.Rows[i].Cells[Start.Index].Value);
                RangeBean.End = Convert.ToInt32(dgDivideList.Rows[i].Cells[End.Index].Value);
                // Example: Start 901 and End 2000 give 1100 rows.
                RangeBean.Number = RangeBean.End - RangeBean.Start + 1;
                RangeBean.SamplingNumber = Convert.ToInt32(dgDivideList.Rows[i].Cells[Sampling.Index].Value);

                // 先頭行以外の場合
                if (i > 0)
                {
                    // This counts the rows shared with the previous range. Example: previous End
                    // 1000 and Start 901 give 100. MergeCSVFaile skips this many lines of the
                    // segment file.
                    RangeBean.OverLapNumber = Convert.ToInt32(dgDivideList.Rows[i - 1].Cells[End.Index].Value) - RangeBean.Start + 1;
                }
                else
                {
                    RangeBean.OverLapNumber = 0;
                }

                // 波形グリッドの時刻列が「-∞≦t<0」の場合は開始時間を0とする
                if (Convert.ToString(dgCycleData.Rows[RangeBean.Start - 1].Cells[1].Value) == "-∞≦t<0")
                {
                    // Start is 1-based, so the time comes from row Start − 1 of the waveform grid,
                    // column 1. The label for the interval before zero counts as time 0.
                    // dgCycleData must be set and hold at least Start rows.
                    RangeBean.StartTime = 0;
                }
                else
                {
                    // The time text is parsed with the current culture.
                    RangeBean.StartTime = Convert.ToDouble(dgCycleData.Rows[RangeBean.Start - 1].Cells[1].Value);
                }
                DivideRange.Add(RangeBean);
            }
        }

        /// <summary>
        /// サイクルモード出力CSV出力ファイルを作成する
        /// </summary>
        /// <param name="OutputPath">出力先（null の場合は保存ダイアログで選択する）</param>
        internal bool MergeCSVFaile(string OutputPath = null)
        {
            try
            {
                #region "処理対象の設定ファイルを取得する"

                var CsvDir = "";
                if (PatternFolder != "")
                {
                    CsvDir = PatternFolder;
                }
                else
                {
                    CsvDir = DefVal.DIR_CSVDATA;
                }

                // 処理対象CSVの接合用ファイル名のフォーマットに合致する接合用ファイル名情報を取得する。
                var MergeFiles = new List<string>(Directory.GetFiles(CsvDir, ModuleName + "_??.csv"));

                // The loop walks backwards so that Remove does not shift entries not yet visited.
                // Only ModuleName_01.csv to ModuleName_NN.csv survive, with NN =
                // DivideRange.Count; with 3 ranges a leftover _04 file is dropped. The Sort that
                // follows puts them in range order because the number is always two zero-padded
                // digits.
                for (int i = MergeFiles.Count - 1; i > -1; i--)
                {
                    var FilePath = MergeFiles[i];

                    var exist = false;
                    for (int j = 1; j <= DivideRange.Count; j++)
                    {
                        if (Path.GetFileName(FilePath) == ModuleName + "_" + string.Format("{0:00}", j) + ".csv")
                        {
                            exist = true;
                        }
                    }
                    if (!exist)
                    {
                        MergeFiles.Remove(FilePath);
                    }
                }
                // ファイルをソートする。
                MergeFiles.Sort();

                #endregion

                #region "CSVを1行ずつ処理する"
                //すべてのCSV行
                var all = new List<List<string>>();
                //最終行の値を利用して時間をつなげる
                var datas = new List<string>();
                // beforeTime carries the global time of the last kept row from one file to the
                // next.
                var beforeTime = 0.0;

                var EndLineTimes = new List<double>();

                var index = 0;
                foreach (var MergeFilePath in MergeFiles)
                {
                    #region "分割CSVファイル分割割り当て"
                    //CSVから1行ずつの全行集合に割り当てる
                    var original = new List<string>(File.ReadAllLines(MergeFilePath, Encoding.UTF8));

                    // The row holding the graph title marks where the per-segment header ends and
                    // the data table begins. Labels are searched in their CR_REPLACE_ITEM form,
                    // matching lines where a label's line breaks were written that way. If the
                    // title is absent, FindIndex gives -1 and GetRange below throws, which ends
                    // the merge through the outer catch.
                    var LineIndex = original.FindIndex(s =>
                        s.Contains(RelaceCrLf(LossGraphTitle_X)));

                    var header = new List<string>();
                    header.AddRange(original.GetRange(0, LineIndex));
                    // all gets one header block per file in file order. Index i of all,
                    // CycleModeHeaders and EndLineTimes therefore always refers to the same
                    // segment.
                    all.Add(header);

                    var lastLine = "";
                    if (index == 0)
                    {
                        // The first file keeps its title row and every non-blank line after it, so
                        // the merged body carries the column titles exactly once. Later files
                        // start past their own title row.
                        for (int i = LineIndex; i < original.Count; i++)
                        {
                            if (original[i].Length > 0)
                            {
                                datas.Add(original[i]);
                                lastLine = original[i];
                            }
                        }
                        var lastItems = lastLine.Split(',');
                        // The first file gets no offset, so its last time is both beforeTime and
                        // its weight.
                        beforeTime = Convert.ToDouble(lastItems[0]);
                        EndLineTimes.Add(beforeTime);
                    } else {
                        // Reading starts past this file's title row and skips OverLapNumber more
                        // lines, the count SetDivideRange derived from how far this range reaches
                        // back into the previous one. DivideRange is indexed by the file's
                        // position in the sorted list, so the files must line up one-to-one with
                        // the ranges from _01 upward. Example: title row at index 5 and
                        // OverLapNumber 100 means reading begins at index 106.
                        for (int i = LineIndex + 1 + DivideRange[index].OverLapNumber; i < original.Count; i++)
                        {
                            if (original[i].Length > 0)
                            {
                                
                                var items = original[i].Split(',');
                                var time = Convert.ToDouble(items[0]);
                                // Times in a segment file are local to that segment. Adding the
                                // range's StartTime, which SetDivideRange took from the waveform
                                // grid, places them on the time axis of the whole cycle. Example:
                                // local 2.5 with StartTime 10.0 becomes 12.5.
                                time += DivideRange[index].StartTime;

                                // Only rows later than the last row already kept are appended, so
                                // the merged body stays strictly increasing in time where segments
                                // still overlap after the line skip.
                                if (time > beforeTime)
                                {
                                    var text = time.ToString() + original[i].Substring(items[0].Length);
                                    datas.Add(text);
                                    // lastLine keeps the unshifted line, so StartTime is added
                                    // again when beforeTime is updated below.
                                    lastLine = original[i];
                                
                                }
                            }
                        }
                        var lastItems = lastLine.Split(',');
                        // beforeTime stays on the global axis for the next file's comparison.
                        beforeTime = Convert.ToDouble(lastItems[0])+DivideRange[index].StartTime;

                        // The weight stored per segment is its last local time, not the shifted
                        // one. For the first file the two are equal. These weights drive every
                        // time-weighted average in the header block. Example: with StartTime 10.0
                        // and last local time 12.5, this adds 12.5 while beforeTime becomes 22.5.
                        EndLineTimes.Add(Convert.ToDouble(lastItems[0]));
                    }

                    #endregion

                    index += 1;
                }

                #endregion

                #region "全体ヘッダーを計算する"
                //ヘッダーの値を取得する
                CycleModeHeaders.Clear();
                foreach (var row in all)
                {
                    var datarow = new CycleModeHeaderBean();

                    // 総合損失-素子単損失 
                    string value = row.Find(s => s.Contains(RelaceCrLf(lblLossTotalArmText)));
                    // Column 0 of a header line is the label, and values sit in columns 1 to 6;
                    // this row uses 1 and 3. A missing label leaves value null, and GetItemValue
                    // then throws, which ends the merge through the outer catch.
                    datarow.LossTotalArm = GetItemValue(value, 1);//項目値
                    datarow.LossTotalSys = GetItemValue(value, 3);//項目値
  
                    // 総合損失-素子単損失（モジュール個数換算）
                    value = row.Find(s => s.Contains(RelaceCrLf(lblLossTotalArmbyModuleText)));
                    datarow.LossTotalArmbyModule = GetItemValue(value, 1);//項目値
                    datarow.LossTotalSysbyModule = GetItemValue(value, 3);//項目値

                    // 総合損失
                    value = row.FindLast(s => s.Contains(RelaceCrLf(lblLossTotalText)));
                    // The total-loss label is searched from the end, so where it occurs more than
                    // once in a block the last occurrence supplies the six values.
                    datarow.TotalT1 = GetItemValue(value, 1);//項目値
                    datarow.TotalD1 = GetItemValue(value, 2);//項目値
                    datarow.TotalT2 = GetItemValue(value, 3);//項目値
                    datarow.TotalD2 = GetItemValue(value, 4);//項目値
                    datarow.TotalT5 = GetItemValue(value, 5);//項目値
                    datarow.TotalD5 = GetItemValue(value, 6);//項目値

                    // ON損失
                    value = row.Find(s => s.Contains(RelaceCrLf(lblCondText)));
                    datarow.CondT1 = GetItemValue(value, 1);//項目値
                    datarow.CondD1 = GetItemValue(value, 2);//項目値
                    datarow.CondT2 = GetItemValue(value, 3);//項目値
                    datarow.CondD2 = GetItemValue(value, 4);//項目値
                    datarow.CondT5 = GetItemValue(value, 5);//項目値
                    datarow.CondD5 = GetItemValue(value, 6);//項目値

                    value = row.Find(s => s.Contains(RelaceCrLf(lblTurnOnText)));
                    // This fallback matches a line containing both halves of lblTurnOnText, split
                    // at its first "\n", when the joined form was not found. It depends on the
                    // label containing "\n". Without one, IndexOf gives -1, Substring throws, and
                    // the outer catch reports it.
                    if (value == null)
                    {
                        // 見つからない場合、改行の前後に分けて検索する
                        value = row.Find(s => s.Contains(lblTurnOnText.Substring(0,lblTurnOnText.IndexOf("\n"))) && s.Contains(lblTurnOnText.Substring(lblTurnOnText.IndexOf("\n")).Replace("\n","")));
                    }
                    datarow.TurnOnT1 = GetItemValue(value, 1);//項目値
                    datarow.RecoveryD1 = GetItemValue(value, 2);//項目値
                    datarow.TurnOnT2 = GetItemValue(value, 3);//項目値
                    datarow.RecoveryD2 = GetItemValue(value, 4);//項目値
                    datarow.TurnOnT5 = GetItemValue(value, 5);//項目値
                    datarow.RecoveryD5 = GetItemValue(value, 6);//項目値

                    value = row.Find(s => s.Contains(RelaceCrLf(lblTurnOffText)));
                    datarow.TurnOffT1 = GetItemValue(value, 1);//項目値
                    datarow.TurnOffT2 = GetItemValue(value, 3);//項目値
                    datarow.TurnOffT5 = GetItemValue(value, 5);//項目値

                    // Tj最高温度
                    value = row.Find(s => s.Contains(RelaceCrLf(lblTjPeakText)));
                    datarow.TjPeakT1 = GetItemValue(value, 1);//項目値
                    datarow.TjPeakD1 = GetItemValue(value, 2);//項目値
                    datarow.TjPeakT2 = GetItemValue(value, 3);//項目値
                    datarow.TjPeakD2 = GetItemValue(value, 4);//項目値
                    datarow.TjPeakT5 = GetItemValue(value, 5);//項目値
                    datarow.TjPeakD5 = GetItemValue(value, 6);//項目値

                    // Tj平均温度
                    value = row.Find(s => s.Contains(RelaceCrLf(lblTjAveText)));
                    datarow.TjAveT1 = GetItemValue(value, 1);//項目値
                    datarow.TjAveD1 = GetItemValue(value, 2);//項目値
                    datarow.TjAveT2 = GetItemValue(value, 3);//項目値
                    datarow.TjAveD2 = GetItemValue(value, 4);//項目値
                    datarow.TjAveT5 = GetItemValue(value, 5);//項目値
                    datarow.TjAveD5 = GetItemValue(value, 6);//項目値

                    // Tj最低温度
                    value = row.Find(s => s.Contains(RelaceCrLf(lblTjMinText)));
                    datarow.TjMinT1 = GetItemValue(value, 1);//項目値
                    datarow.TjMinD1 = GetItemValue(value, 2);//項目値
                    datarow.TjMinT2 = GetItemValue(value, 3);//項目値
                    datarow.TjMinD2 = GetItemValue(value, 4);//項目値
                    datarow.TjMinT5 = GetItemValue(value, 5);//項目値
                    datarow.TjMinD5 = GetItemValue(value, 6);//項目値

                    // ⊿Tj
                    value = row.Find(s => s.Contains(RelaceCrLf(lblDTjText)));
                    datarow.DTjT1 = GetItemValue(value, 1);//項目値
                    datarow.DTjD1 = GetItemValue(value, 2);//項目値
                    datarow.DTjT2 = GetItemValue(value, 3);//項目値
                    datarow.DTjD2 = GetItemValue(value, 4);//項目値
                    datarow.DTjT5 = GetItemValue(value, 5);//項目値
                    datarow.DTjD5 = GetItemValue(value, 6);//項目値

                    // Tc最高温度
                    value = row.Find(s => s.Contains(RelaceCrLf(lblTcPeakText)));
                    datarow.Tc1Peak = GetItemValue(value, 1);//項目値
                    datarow.TcD1Peak = GetItemValue(value, 2);//項目値
                    datarow.Tc2Peak = GetItemValue(value, 3);//項目値
                    datarow.TcD2Peak = GetItemValue(value, 4);//項目値
                    datarow.Tc5Peak = GetItemValue(value, 5);//項目値
                    datarow.TcD5Peak = GetItemValue(value, 6);//項目値

                    // Tc平均温度
                    value = row.Find(s => s.Contains(RelaceCrLf(lblTcAveText)));
                    datarow.Tc1Ave = GetItemValue(value, 1);//項目値
                    datarow.TcD1Ave = GetItemValue(value, 2);//項目値
                    datarow.Tc2Ave = GetItemValue(value, 3);//項目値
                    datarow.TcD2Ave = GetItemValue(value, 4);//項目値
                    datarow.Tc5Ave = GetItemValue(value, 5);//項目値
                    datarow.TcD5Ave = GetItemValue(value, 6);//項目値

                    // 放熱フィン最高温度
                    value = row.Find(s => s.Contains(RelaceCrLf(lblTfPeakText)));
                    datarow.TfPeak = GetItemValue(value, 1);//項目値

                    // 放熱フィン平均温度
                    value = row.Find(s => s.Contains(RelaceCrLf(lblTfAveText)));
                    datarow.TfAve = GetItemValue(value, 1);//項目値

                    // 雰囲気温度
                    value = row.Find(s => s.Contains(RelaceCrLf(lblTaText)));
                    datarow.Ta = GetItemValue(value, 1);//項目値

                    CycleModeHeaders.Add(datarow);
                }
                #endregion

                #region "出力フォーム定義<br>ヘッダー+項目+ボディー(Process)"
                /* 
                 * []：項目名
                 * "": 書式有りの項目名
                 * ヘッダー : Headers[???][0]
                 * 項目 : Headers[???][1}-Headers[???][?]
                 * ボディー : Process
                 *
                 * ----------------------------------------------------
                 * |ヘッダー| [総合損失-素子単損失#]  |  '#|
                 * |        | [総合損失-システム損失#]|  '#|
                 * ---------ｰ----------------------------------------
                 * |項 目    |1|2|3|4|5|6|7|8|9|10|
                 * ----------|----------------------------------------
                 * |ボディー|                                       |
                 * |        |                                       |
                 * ----------|----------------------------------------
                 */
                #endregion
                #region "ヘッダーと項目を結合する。"
                // 出力項目を追加する
                var headerLines = new StringBuilder();

                // 総合損失ヘッダー
                {
                    // Lines of the first file above the element-loss label are copied verbatim, so
                    // the first segment's header decides the layout of the whole output. With no
                    // file left to merge, all[0] throws and the outer catch reports it.
                    var lines = all[0];
                    var Index = lines.FindIndex(s => s.Contains(RelaceCrLf(lblLossTotalArmText)));

                    foreach (var line in all[0].GetRange(0, Index))
                    {
                        headerLines.AppendLine(line);
                    }
                }
                // "総合損失-素子単損失,0.3364174		総合損失-システム損失,2.3364174"
                headerLines.Append(QuoteText(lblLossTotalArmText) + ",");                                 // value
                headerLines.Append(GetLossTotalArm(CycleModeHeaders, EndLineTimes) + ","); // value
                headerLines.Append(QuoteText(lblLossTotalSysText) + ",");                                 // value
                headerLines.AppendLine(GetLossTotalSys(CycleModeHeaders, EndLineTimes)); // value

                // "総合損失-素子単損失（モジュール個数換算）,0.4364174		総合損失-システム損失（モジュール個数換算）,2.43624174"
                headerLines.Append(QuoteText(lblLossTotalArmbyModuleText) + ",");            // value
                headerLines.Append(GetLossTotalArmbyModule(CycleModeHeaders, EndLineTimes) + ","); // value
                headerLines.Append(QuoteText(lblLossTotalSysbyModuleText) + ",");                         // value
                headerLines.AppendLine(GetLossTotalSysbyModule(CycleModeHeaders, EndLineTimes)); // value

                // "総合損失,0,24.35447,,,0,4.17236,,,0,1.35632,,"
                {
                    var lines = all[0];
                    // Only the single line just above the last total-loss label in the first file
                    // is copied, so it heads the recomputed loss rows. A label at index 0 or not
                    // found makes GetRange throw.
                    var GraphIndex = lines.FindLastIndex(s => s.Contains(RelaceCrLf(lblLossTotalText)));

                    foreach (var line in all[0].GetRange(GraphIndex - 1, 1))
                    {
                        headerLines.AppendLine(line);
                    }
                }

                headerLines.Append(QuoteText(lblLossTotalText) + ",");                           // ラベル
                headerLines.Append(GetTotalT1(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetTotalD1(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetTotalT2(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetTotalD2(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetTotalT5(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.AppendLine(GetTotalD5(CycleModeHeaders, EndLineTimes));      // value

                // "ON損失,0,24.35447,,,0,4.17236,,,0,1.35632,,"
                headerLines.Append(QuoteText(lblCondText) + ",");                                // ラベル
                headerLines.Append(GetCondT1(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetCondD1(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetCondT2(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetCondD2(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetCondT5(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.AppendLine(GetCondD5(CycleModeHeaders, EndLineTimes));      // value

                // "SW損失(ON),0,24.35447,,,0,4.17236,,,0,1.35632,,"
                headerLines.Append(QuoteText(lblTurnOnText) + ",");                                // ラベル
                headerLines.Append(GetTurnOnT1(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetRecoveryD1(CycleModeHeaders, EndLineTimes) + ",");   // value
                headerLines.Append(GetTurnOnT2(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetRecoveryD2(CycleModeHeaders, EndLineTimes) + ",");   // value
                headerLines.Append(GetTurnOnT5(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.AppendLine(GetRecoveryD5(CycleModeHeaders, EndLineTimes));   // value

                // "SW損失(OFF),0,24.35447,6.2636,,0,6.2636"
                headerLines.Append(QuoteText(lblTurnOffText) + ",");                             // ラベル
                headerLines.Append(GetTurnOffT1(CycleModeHeaders, EndLineTimes) + ",");    // value
                // The turn-off row has no D values. Empty fields at the D positions keep T1, T2
                // and T5 in the same columns as in the six-value rows.
                headerLines.Append("" + ",");                                               // ラベル
                headerLines.Append(GetTurnOffT2(CycleModeHeaders, EndLineTimes) + ",");    // value
                headerLines.Append("" + ",");                                               // ラベル
                headerLines.Append(GetTurnOffT5(CycleModeHeaders, EndLineTimes) + ",");   // value
                // The trailing comma before AppendLine leaves a seventh, empty field, so this row
                // has the same field count as the others: label plus six.
                headerLines.AppendLine();

                // ""
                headerLines.AppendLine();

                // "Tj最高温度,0,123.41447,0,124.46524,0,124.46524"
                headerLines.Append(QuoteText(lblTjPeakText) + ",");                            // ラベル
                // Peak and minimum rows take the extreme across segments. Average and loss rows
                // are weighted by EndLineTimes.
                headerLines.Append(GetTjPeakT1(CycleModeHeaders) + ",");		             // value
                headerLines.Append(GetTjPeakD1(CycleModeHeaders) + ",");		             // value
                headerLines.Append(GetTjPeakT2(CycleModeHeaders) + ",");		             // value
                headerLines.Append(GetTjPeakD2(CycleModeHeaders) + ",");		             // value
                headerLines.Append(GetTjPeakT5(CycleModeHeaders) + ",");		             // value
                headerLines.AppendLine(GetTjPeakD5(CycleModeHeaders));		             // value

                // "Tj平均温度,0,123.41447,0,124.46524,0,124.46524"
                headerLines.Append(QuoteText(lblTjAveText) + ",");                                // ラベル
                headerLines.Append(GetTjAveT1(CycleModeHeaders, EndLineTimes) + ",");     // value
                headerLines.Append(GetTjAveD1(CycleModeHeaders, EndLineTimes) + ",");     // value
                headerLines.Append(GetTjAveT2(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetTjAveD2(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.Append(GetTjAveT5(CycleModeHeaders, EndLineTimes) + ",");      // value
                headerLines.AppendLine(GetTjAveD5(CycleModeHeaders, EndLineTimes));      // value

                // "Tj最低温度,0,123.41447,0,124.46524,0,124.46524"
                headerLines.Append(QuoteText(lblTjMinText) + ",");                                // ラベル
                headerLines.Append(GetTjMinT1(CycleModeHeaders) + ",");		             // value
                headerLines.Append(GetTjMinD1(CycleModeHeaders) + ",");       	         // value
                headerLines.Append(GetTjMinT2(CycleModeHeaders) + ",");        	         // value
                headerLines.Append(GetTjMinD2(CycleModeHeaders) + ",");        	         // value
                headerLines.Append(GetTjMinT5(CycleModeHeaders) + ",");        	         // value
                headerLines.AppendLine(GetTjMinD5(CycleModeHeaders));        	         // value

                // "⊿Tj,-18.23627,0,-15.3678,0,-15.3678"
                headerLines.Append(QuoteText(lblDTjText) + ",");                                 // ラベル
                // ⊿Tj is recomputed from the overall peak and the overall minimum rather than
                // averaged from each segment's own ⊿Tj.
                headerLines.Append(GetDTjT1(CycleModeHeaders) + ",");			         // value
                headerLines.Append(GetDTjD1(CycleModeHeaders) + ",");  			         // value
                headerLines.Append(GetDTjT2(CycleModeHeaders) + ",");  			         // value
                headerLines.Append(GetDTjD2(CycleModeHeaders) + ",");  			         // value
                headerLines.Append(GetDTjT5(CycleModeHeaders) + ",");  			         // value
                headerLines.AppendLine(GetDTjD5(CycleModeHeaders));  			         // value

                // ""
                headerLines.AppendLine();

                // "Tc最高温度,0,123.41447,0,124.46524,0,124.46524"
                {
                    var lines = all[0];
                    var GraphIndex = lines.FindIndex(s => s.Contains(RelaceCrLf(lblTcPeakText)));

                    // This is the same one-line copy as for total loss, but it uses the first
                    // occurrence of the FWD peak label.
                    foreach (var line in all[0].GetRange(GraphIndex - 1, 1))
                    {
                        headerLines.AppendLine(line);
                    }
                }

                headerLines.Append(QuoteText(lblTcPeakText) + ",");                              // ラベル
                headerLines.Append(GetTc1Peak(CycleModeHeaders) + ",");	                 // value
                headerLines.Append(GetTcD1Peak(CycleModeHeaders) + ",");	                 // value
                headerLines.Append(GetTc2Peak(CycleModeHeaders) + ",");	                 // value
                headerLines.Append(GetTcD2Peak(CycleModeHeaders) + ",");	                 // value
                headerLines.Append(GetTc5Peak(CycleModeHeaders) + ",");	                 // value
                headerLines.AppendLine(GetTcD5Peak(CycleModeHeaders));	                 // value

                // "Tc平均温度,0,123.41447,0,124.46524,0,124.46524"
                headerLines.Append(QuoteText(lblTcAveText) + ",");                               // ラベル
                headerLines.Append(GetTc1Ave(CycleModeHeaders, EndLineTimes) + ",");        // value
                headerLines.Append(GetTcD1Ave(CycleModeHeaders, EndLineTimes) + ",");       // value
                headerLines.Append(GetTc2Ave(CycleModeHeaders, EndLineTimes) + ",");        // value
                headerLines.Append(GetTcD2Ave(CycleModeHeaders, EndLineTimes) + ",");       // value
                headerLines.Append(GetTc5Ave(CycleModeHeaders, EndLineTimes) + ",");        // value
                headerLines.AppendLine(GetTcD5Ave(CycleModeHeaders, EndLineTimes));        // value

                // ""
                headerLines.AppendLine();

                // "放熱フィン最高温度,123.41447"
                headerLines.Append(QuoteText(lblTfPeakText) + ",");                              // ラベル
                headerLines.AppendLine(GetTfPeak(CycleModeHeaders));			            // value

                // "放熱フィン平均温度,123.41447"
                headerLines.Append(QuoteText(lblTfAveText) + ",");                               // ラベル
                headerLines.AppendLine(GetTfAve(CycleModeHeaders, EndLineTimes));		    // value

                // "雰囲気温度,123.41447"
                headerLines.Append(QuoteText(lblTaText) + ",");                                  // ラベル
                headerLines.AppendLine(GetTa(CycleModeHeaders, EndLineTimes));		        // value

                // ボディー
                var StreamWriterLines = new StringBuilder();
                // 出力項目を追加する
                StreamWriterLines.AppendLine(headerLines.ToString());
                // 処理を追加する
                foreach (var line in datas)
                {
                    // The header text already ends in a line break and AppendLine adds another, so
                    // one empty line separates the header block from the data rows.
                    StreamWriterLines.AppendLine(line);
                }
                #endregion

                #region "分割解析結果CSVを出力する"
                SaveFileDialog saveFileDialog = null;
                try
                {
                    // A caller inside the assembly can pass OutputPath to write without a dialog.
                    // Only a null path opens the save dialog.
                    if (OutputPath == null)
                    {
                        saveFileDialog = new SaveFileDialog()
                        {
                            FileName = ModuleName + ".csv",
                            Filter = "csv(*.csv)|*.csv",
                            OverwritePrompt = true,
                            InitialDirectory = PatternFolder
                        };

                        // 分割解析結果CSVダイアログを表示する。
                        if (saveFileDialog.ShowDialog() != DialogResult.OK)
                        {
                            // Cancelling writes nothing and returns false, so btnDataExport_Click
                            // skips its completion message.
                            return false;
                        }
                        OutputPath = saveFileDialog.FileName;
                    }

                    // append is false, so an existing file is truncated. Encoding.UTF8 writes a
                    // byte-order mark, and the segment files are read as UTF-8 above.
                    using (var writer = new StreamWriter(OutputPath, false, Encoding.UTF8))
                    {
                        writer.Write(StreamWriterLines.ToString());
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // The inner catch covers the dialog and the write; the outer one covers
                    // reading and computing. Both show the message and return false, so callers
                    // only see the flag.
                    ErrorHandle.ShowMessage(ex.Message);
                    return false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandle.ShowMessage(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// 値入力チェック
        /// </summary>
        /// <returns>数字チェック結果</returns>
        private double? GetItemValue(string line, int index)
        {
            double d = 0.0;

            // A null line, meaning the label was not found, makes Split throw. An index past the
            // last field throws as well. Both reach MergeCSVFaile's catch. An empty or non-numeric
            // field returns null instead. Example: "label,,123.4" gives null for index 1 and 123.4
            // for index 2.
            var items = line.Split(',');

            // 数字変換チェックエラーの場合
            if (!double.TryParse(items[index], out d))
            {
                // 変換不可能
                return null;
            }
            // 変換可能
            return d;
        }

        /// <summary>
        /// 改行置換
        /// </summary>
        /// <returns>置換後の値</returns>
        private string RelaceCrLf(string text)
        {
            // "\r\n" is replaced before "\n" so that a CRLF becomes a single replacement. The
            // other order would leave the "\r" in place: "A\r\nB" must become "A" +
            // CR_REPLACE_ITEM + "B".
            return text.Replace("\r\n", DefVal.CR_REPLACE_ITEM).Replace(Convert.ToString('\n'), DefVal.CR_REPLACE_ITEM);
        }

        /// <summary>
        /// 引用符で囲む
        /// </summary>
        /// <returns>引用符で囲んだ値</returns>
        private string QuoteText(string text)
        {
            // The text is wrapped in double quotes with one leading space inside: abc becomes "
            // abc" in quotes. Quoting keeps a comma inside a label from splitting the field.
            return "\"" + " " + text + "\"";
        }

        /// <summary>
        /// 総合損失-素子単損失を計算する
        /// </summary>
        private string GetLossTotalArm(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;

            if (CycleModeHeaders[0].LossTotalArm == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].LossTotalArm) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if(TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            } else {
                return string.Empty;
            }
        }

        /// <summary>
        /// 総合損失-システム損失を計算する
        /// </summary>
        private string GetLossTotalSys(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // This is the same time-weighted mean as GetLossTotalArm, over LossTotalSys.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].LossTotalSys == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].LossTotalSys) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 総合損失-素子単損失（モジュール個数換算）を計算する
        /// </summary>
        private string GetLossTotalArmbyModule(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // This is the same time-weighted mean, over the module-count loss of the element.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].LossTotalArmbyModule == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].LossTotalArmbyModule) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 総合損失-システム損失（モジュール個数換算）を計算する
        /// </summary>
        private string GetLossTotalSysbyModule(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // This is the same time-weighted mean, over the module-count system loss.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].LossTotalSysbyModule == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].LossTotalSysbyModule) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 総合損失-T1を計算する。
        /// </summary> 
        private string GetTotalT1(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // This is the same time-weighted mean, over column 1 of the last total-loss line of
            // each segment.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TotalT1 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TotalT1) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 総合損失-D1を計算する。
        /// </summary> 
        private string GetTotalD1(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TotalD1 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TotalD1) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 総合損失-T2を計算する。
        /// </summary> 
        private string GetTotalT2(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TotalT2 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TotalT2) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 総合損失-D2を計算する。
        /// </summary> 
        private string GetTotalD2(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TotalD2 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TotalD2) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 総合損失-T5を計算する。
        /// </summary> 
        private string GetTotalT5(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TotalT5 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TotalT5) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 総合損失-D5を計算する。
        /// </summary> 
        private string GetTotalD5(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TotalD5 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TotalD5) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// ON損失-T1を計算する。
        /// </summary> 
        private string GetCondT1(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // This is the same time-weighted mean, over column 1 of the ON-loss line.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].CondT1 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].CondT1) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// ON損失-D1を計算する。
        /// </summary> 
        private string GetCondD1(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].CondD1 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += (Convert.ToDouble(CycleModeHeaders[i].CondD1) * EndLineTimes[i]);
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// ON損失-T2を計算する。
        /// </summary> 
        private string GetCondT2(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].CondT2 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].CondT2) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// ON損失-D2を計算する。
        /// </summary> 
        private string GetCondD2(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].CondD2 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].CondD2) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// ON損失-T5を計算する。
        /// </summary> 
        private string GetCondT5(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].CondT5 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].CondT5) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// ON損失-D5を計算する。
        /// </summary> 
        private string GetCondD5(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].CondD5 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].CondD5) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// SW損失(ON)-T1を計算する。
        /// </summary> 
        private string GetTurnOnT1(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // This is the same time-weighted mean, over column 1 of the turn-on line, including
            // the line found by the split-label fallback.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TurnOnT1 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TurnOnT1) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// SW損失(ON)-D1を計算する。
        /// </summary> 
        private string GetRecoveryD1(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].RecoveryD1 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].RecoveryD1) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// SW損失(ON)-T2を計算する。
        /// </summary> 
        private string GetTurnOnT2(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TurnOnT2 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TurnOnT2) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// SW損失(ON)-D2を計算する。
        /// </summary> 
        private string GetRecoveryD2(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].RecoveryD2 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].RecoveryD2) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// SW損失(ON)-T5を計算する。
        /// </summary> 
        private string GetTurnOnT5(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TurnOnT5 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TurnOnT5) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// SW損失(ON)-D5を計算する。
        /// </summary> 
        private string GetRecoveryD5(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].RecoveryD5 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].RecoveryD5) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// SW損失(OFF)-T1を計算する。
        /// </summary> 
        private string GetTurnOffT1(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // This is the same time-weighted mean. The turn-off line only has T values, read from
            // columns 1, 3 and 5.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TurnOffT1 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TurnOffT1) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// SW損失(OFF)-T2を計算する。
        /// </summary> 
        private string GetTurnOffT2(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TurnOffT2 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TurnOffT2) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// SW損失(OFF)-T5を計算する。
        /// </summary> 
        private string GetTurnOffT5(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TurnOffT5 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TurnOffT5) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最高温度-T1を計算する。
        /// </summary> 
        private string GetTjPeakT1(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            // This is a plain maximum over segments, with no weighting. Enumerable.Max over
            // double? skips nulls and returns null only when every value is null. The first entry
            // is non-null here, so the cast never sees null. Example: 120.4, 125.1 and 118.9 give
            // 125.1.
            var MaxT = 0.0;
            if (CycleModeHeaders[0].TjPeakT1 == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.TjPeakT1));
            return MaxT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最高温度-D1を計算する。
        /// </summary> 
        private string GetTjPeakD1(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            if (CycleModeHeaders[0].TjPeakD1 == null)
                return string.Empty;

            // 最大値を計算
            MaxT = (double)(CycleModeHeaders.Max(s => s.TjPeakD1));
            return MaxT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最高温度-T2を計算する。
        /// </summary> 
        private string GetTjPeakT2(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            if (CycleModeHeaders[0].TjPeakT2 == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.TjPeakT2));
            return MaxT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最高温度-D2を計算する。
        /// </summary> 
        private string GetTjPeakD2(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            if (CycleModeHeaders[0].TjPeakD2 == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.TjPeakD2));
            return MaxT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最高温度-T5を計算する。
        /// </summary> 
        private string GetTjPeakT5(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            if (CycleModeHeaders[0].TjPeakT5 == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.TjPeakT5));
            return MaxT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最高温度-D5を計算する。
        /// </summary> 
        private string GetTjPeakD5(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            if (CycleModeHeaders[0].TjPeakD5 == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.TjPeakD5));
            return MaxT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合平均温度-T1を計算する。
        /// </summary> 
        private string GetTjAveT1(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // This is the same time-weighted mean as the loss rows, over the segments' average
            // IGBT junction temperature.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TjAveT1 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TjAveT1) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合平均温度-D1を計算する。
        /// </summary> 
        private string GetTjAveD1(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TjAveD1 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TjAveD1) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合平均温度-T2を計算する。
        /// </summary> 
        private string GetTjAveT2(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TjAveT2 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TjAveT2) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合平均温度-D2を計算する。
        /// </summary> 
        private string GetTjAveD2(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TjAveD2 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TjAveD2) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合平均温度-T5を計算する。
        /// </summary> 
        private string GetTjAveT5(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TjAveT5 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TjAveT5) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合平均温度-D5を計算する。
        /// </summary> 
        private string GetTjAveD5(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TjAveD5 == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TjAveD5) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最低温度-T1を計算する。
        /// </summary> 
        private string GetTjMinT1(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            // This is a plain minimum with the same null handling as the peak methods. Example:
            // 80.2 and 78.5 give 78.5.
            var MinT = 0.0;
            if (CycleModeHeaders[0].TjMinT1 == null)
                return string.Empty;

            // 最小値を計算
			MinT = (double)(CycleModeHeaders.Min(s => s.TjMinT1));
            return MinT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最低温度-D1を計算する。
        /// </summary> 
        private string GetTjMinD1(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MinT = 0.0;
            if (CycleModeHeaders[0].TjMinD1 == null)
                return string.Empty;

            // 最小値を計算
            MinT = (double)(CycleModeHeaders.Min(s => s.TjMinD1));
            return MinT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最低温度-T2を計算する。
        /// </summary> 
        private string GetTjMinT2(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MinT = 0.0;
            if (CycleModeHeaders[0].TjMinT2 == null)
                return string.Empty;

            // 最小値を計算
			MinT = (double)(CycleModeHeaders.Min(s => s.TjMinT2));
            return MinT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最低温度-D2を計算する。
        /// </summary> 
        private string GetTjMinD2(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MinT = 0.0;
            if (CycleModeHeaders[0].TjMinD2 == null)
                return string.Empty;

            // 最小値を計算
			MinT = (double)(CycleModeHeaders.Min(s => s.TjMinD2));
            return MinT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最低温度-T5を計算する。
        /// </summary> 
        private string GetTjMinT5(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MinT = 0.0;
            if (CycleModeHeaders[0].TjMinT5 == null)
                return string.Empty;

            // 最小値を計算
			MinT = (double)(CycleModeHeaders.Min(s => s.TjMinT5));
            return MinT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-IGBT接合最低温度-D5を計算する。
        /// </summary> 
        private string GetTjMinD5(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MinT = 0.0;
            if (CycleModeHeaders[0].TjMinD5 == null)
                return string.Empty;

            // 最小値を計算
			MinT = (double)(CycleModeHeaders.Min(s => s.TjMinD5));
            return MinT.ToString();
        }

        /// <summary>
        /// IGBT接合部温度-接合温度-T1を計算する。
        /// </summary> 
        private string GetDTjT1(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            var MinT = 0.0;
            if (CycleModeHeaders[0].DTjT1 == null)
                return string.Empty;

            // 最大値を計算
			MaxT = Convert.ToDouble(CycleModeHeaders.Max(s => s.TjPeakT1));
			// 最小値を計算
			MinT = Convert.ToDouble(CycleModeHeaders.Min(s => s.TjMinT1));
            return (MaxT - MinT).ToString();
        }

        /// <summary>
        /// IGBT接合部温度-接合温度-D1を計算する。
        /// </summary> 
        private string GetDTjD1(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            // This uses the same overall peak-minus-minimum rule as GetDTjT1, over the D1 columns.
            var MaxT = 0.0;
            var MinT = 0.0;
            if (CycleModeHeaders[0].DTjD1 == null)
                return string.Empty;

            // 最大値を計算
            MaxT = Convert.ToDouble(CycleModeHeaders.Max(s => s.TjPeakD1));
            // 最小値を計算
            MinT = Convert.ToDouble(CycleModeHeaders.Min(s => s.TjMinD1));
            return (MaxT - MinT).ToString();
        }

        /// <summary>
        /// IGBT接合部温度-接合温度-T2を計算する。
        /// </summary> 
        private string GetDTjT2(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            var MinT = 0.0;
            if (CycleModeHeaders[0].DTjT2 == null)
                return string.Empty;

            // 最大値を計算
			MaxT = Convert.ToDouble(CycleModeHeaders.Max(s => s.TjPeakT2));
			// 最小値を計算
			MinT = Convert.ToDouble(CycleModeHeaders.Min(s => s.TjMinT2));
            return (MaxT - MinT).ToString();
        }

        /// <summary>
        /// IGBT接合部温度-接合温度-D2を計算する。
        /// </summary> 
        private string GetDTjD2(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            var MinT = 0.0;
            if (CycleModeHeaders[0].DTjD2 == null)
                return string.Empty;

            // 最大値を計算
			MaxT = Convert.ToDouble(CycleModeHeaders.Max(s => s.TjPeakD2));
			// 最小値を計算
			MinT = Convert.ToDouble(CycleModeHeaders.Min(s => s.TjMinD2));
            return (MaxT - MinT).ToString();
        }

        /// <summary>
        /// IGBT接合部温度-接合温度-T5を計算する。
        /// </summary> 
        private string GetDTjT5(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            var MinT = 0.0;
            if (CycleModeHeaders[0].DTjT5 == null)
                return string.Empty;

            // 最大値を計算
			MaxT = Convert.ToDouble(CycleModeHeaders.Max(s => s.TjPeakT5));
			// 最小値を計算
			MinT = Convert.ToDouble(CycleModeHeaders.Min(s => s.TjMinT5));
            return (MaxT - MinT).ToString();
        }

        /// <summary>
        /// IGBT接合部温度-接合温度-D5を計算する。
        /// </summary> 
        private string GetDTjD5(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            var MinT = 0.0;
            if (CycleModeHeaders[0].DTjD5 == null)
                return string.Empty;

            // 最大値を計算
			MaxT = Convert.ToDouble(CycleModeHeaders.Max(s => s.TjPeakD5));
			// 最小値を計算
			MinT = Convert.ToDouble(CycleModeHeaders.Min(s => s.TjMinD5));
            return (MaxT - MinT).ToString();
        }

        /// <summary>
        /// FWD接合温度-FWD接合最高温度-T1を計算する。
        /// </summary> 
        private string GetTc1Peak(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            // This is a plain maximum over segments, like GetTjPeakT1, for the FWD peak in column
            // 1.
            var MaxT = 0.0;
            if (CycleModeHeaders[0].Tc1Peak == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.Tc1Peak));
            return MaxT.ToString();
        }

        /// <summary>
        /// FWD接合温度-FWD接合最高温度-D1を計算する。
        /// </summary> 
        private string GetTcD1Peak(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            if (CycleModeHeaders[0].TcD1Peak == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.TcD1Peak));
            return MaxT.ToString();
        }

        /// <summary>
        /// FWD接合温度-FWD接合最高温度-T2を計算する。
        /// </summary> 
        private string GetTc2Peak(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            if (CycleModeHeaders[0].Tc2Peak == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.Tc2Peak));
            return MaxT.ToString();
        }

        /// <summary>
        /// FWD接合温度-FWD接合最高温度-D2を計算する。
        /// </summary> 
        private string GetTcD2Peak(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            if (CycleModeHeaders[0].TcD2Peak == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.TcD2Peak));
            return MaxT.ToString();
        }

        /// <summary>
        /// FWD接合温度-FWD接合最高温度-T5を計算する。
        /// </summary> 
        private string GetTc5Peak(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            if (CycleModeHeaders[0].Tc5Peak == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.Tc5Peak));
            return MaxT.ToString();
        }

        /// <summary>
        /// FWD接合温度-FWD接合最高温度-D5を計算する。
        /// </summary> 
        private string GetTcD5Peak(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            var MaxT = 0.0;
            if (CycleModeHeaders[0].TcD5Peak == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.TcD5Peak));
            return MaxT.ToString();
        }

        /// <summary>
        /// FWD接合温度-FWD接合平均温度-T1を計算する。
        /// </summary> 
        private string GetTc1Ave(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // This is the same time-weighted mean, over the FWD average in column 1.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].Tc1Ave == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].Tc1Ave) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// FWD接合温度-FWD接合平均温度-D1を計算する。
        /// </summary> 
        private string GetTcD1Ave(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TcD1Ave == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TcD1Ave) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// FWD接合温度-FWD接合平均温度-T2を計算する。
        /// </summary> 
        private string GetTc2Ave(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].Tc2Ave == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].Tc2Ave) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// FWD接合温度-FWD接合平均温度-D2を計算する。
        /// </summary> 
        private string GetTcD2Ave(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TcD2Ave == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TcD2Ave) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// FWD接合温度-FWD接合平均温度-T5を計算する。
        /// </summary> 
        private string GetTc5Ave(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].Tc5Ave == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].Tc5Ave) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// FWD接合温度-FWD接合平均温度-D5を計算する。
        /// </summary> 
        private string GetTcD5Ave(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TcD5Ave == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TcD5Ave) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 放熱器温度-放熱フィン最高温度を計算する。
        /// </summary> 
        private string GetTfPeak(List<CycleModeHeaderBean> CycleModeHeaders)
        {
            // This is a plain maximum of the fin peak temperature over segments.
            var MaxT = 0.0;
            if (CycleModeHeaders[0].TfPeak == null)
                return string.Empty;

            // 最大値を計算
			MaxT = (double)(CycleModeHeaders.Max(s => s.TfPeak));
            return MaxT.ToString();
        }

        /// <summary>
        /// 放熱器温度-放熱フィン平均温度を計算する。
        /// </summary> 
        private string GetTfAve(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // This is the same time-weighted mean, over the fin average temperature.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].TfAve == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].TfAve) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 雰囲気温度を計算する。
        /// </summary> 
        private string GetTa(List<CycleModeHeaderBean> CycleModeHeaders, List<double> EndLineTimes)
        {
            // The ambient temperature is also time-weighted rather than taken from one segment.
            var SumTime = 0.0;
            var TotalTime = 0.0;
            if (CycleModeHeaders[0].Ta == null)
                return string.Empty;

            // 時間の総和を計算
            for (int i = 0; i < CycleModeHeaders.Count; i++)
            {
                SumTime += Convert.ToDouble(CycleModeHeaders[i].Ta) * EndLineTimes[i];
                TotalTime += EndLineTimes[i];
            }
            if (TotalTime > 0)
            {
                return (SumTime / TotalTime).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// This method is called by the Dispose method.
        /// </summary>
        /// <param name="disposing">Determines whether the method is called from the Dispose method (if it is true) or from the finalizer (if it is false).</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DivideCalculationForm));
			this.btnCalculate = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtDivideNumber = new System.Windows.Forms.TextBox();
			this.dgDivideList = new System.Windows.Forms.DataGridView();
			this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Start = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.End = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Sampling = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CSV = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.txtOverlapNumber = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCycleDataNumber = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlInputNumber = new System.Windows.Forms.Panel();
			this.txtSamplingNumber = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnDataExport = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.txtPatternFolder = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.btnReference = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgDivideList)).BeginInit();
			this.pnlInputNumber.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCalculate
			// 
			resources.ApplyResources(this.btnCalculate, "btnCalculate");
			this.btnCalculate.ForeColor = System.Drawing.Color.Red;
			this.btnCalculate.Name = "btnCalculate";
			this.btnCalculate.UseVisualStyleBackColor = true;
			this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
			// 
			// btnClear
			// 
			resources.ApplyResources(this.btnClear, "btnClear");
			this.btnClear.CausesValidation = false;
			this.btnClear.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnClear.Name = "btnClear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.CausesValidation = false;
			this.btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txtDivideNumber
			// 
			resources.ApplyResources(this.txtDivideNumber, "txtDivideNumber");
			this.txtDivideNumber.Name = "txtDivideNumber";
			this.txtDivideNumber.Enter += new System.EventHandler(this.txtDivideNumber_Enter);
			this.txtDivideNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtDivideNumber_Validating);
			// 
			// dgDivideList
			// 
			resources.ApplyResources(this.dgDivideList, "dgDivideList");
			this.dgDivideList.AllowUserToAddRows = false;
			this.dgDivideList.AllowUserToDeleteRows = false;
			this.dgDivideList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgDivideList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.Select,
            this.Start,
            this.End,
            this.Sampling,
            this.CSV});
			this.dgDivideList.Name = "dgDivideList";
			this.dgDivideList.RowTemplate.Height = 21;
			// 
			// No
			// 
			resources.ApplyResources(this.No, "No");
			this.No.Name = "No";
			this.No.ReadOnly = true;
			// 
			// Select
			// 
			resources.ApplyResources(this.Select, "Select");
			this.Select.Name = "Select";
			// 
			// Start
			// 
			resources.ApplyResources(this.Start, "Start");
			this.Start.Name = "Start";
			// 
			// End
			// 
			resources.ApplyResources(this.End, "End");
			this.End.Name = "End";
			// 
			// Sampling
			// 
			resources.ApplyResources(this.Sampling, "Sampling");
			this.Sampling.Name = "Sampling";
			// 
			// CSV
			// 
			resources.ApplyResources(this.CSV, "CSV");
			this.CSV.Name = "CSV";
			this.CSV.ReadOnly = true;
			// 
			// txtOverlapNumber
			// 
			resources.ApplyResources(this.txtOverlapNumber, "txtOverlapNumber");
			this.txtOverlapNumber.Name = "txtOverlapNumber";
			this.txtOverlapNumber.Enter += new System.EventHandler(this.txtOverlapNumber_Enter);
			this.txtOverlapNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtOverlapNumber_Validating);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// txtCycleDataNumber
			// 
			resources.ApplyResources(this.txtCycleDataNumber, "txtCycleDataNumber");
			this.txtCycleDataNumber.Name = "txtCycleDataNumber";
			this.txtCycleDataNumber.ReadOnly = true;
			this.txtCycleDataNumber.TabStop = false;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// pnlInputNumber
			// 
			resources.ApplyResources(this.pnlInputNumber, "pnlInputNumber");
			this.pnlInputNumber.Controls.Add(this.txtDivideNumber);
			this.pnlInputNumber.Controls.Add(this.label1);
			this.pnlInputNumber.Controls.Add(this.txtOverlapNumber);
			this.pnlInputNumber.Controls.Add(this.label2);
			this.pnlInputNumber.Controls.Add(this.txtSamplingNumber);
			this.pnlInputNumber.Controls.Add(this.label4);
			this.pnlInputNumber.Name = "pnlInputNumber";
			this.pnlInputNumber.Validating += new System.ComponentModel.CancelEventHandler(this.pnlInputNumber_Validating);
			// 
			// txtSamplingNumber
			// 
			resources.ApplyResources(this.txtSamplingNumber, "txtSamplingNumber");
			this.txtSamplingNumber.Name = "txtSamplingNumber";
			this.txtSamplingNumber.Enter += new System.EventHandler(this.txtSamplingNumber_Enter);
			this.txtSamplingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtSamplingNumber_Validating);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// btnDataExport
			// 
			resources.ApplyResources(this.btnDataExport, "btnDataExport");
			this.btnDataExport.CausesValidation = false;
			this.btnDataExport.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnDataExport.Name = "btnDataExport";
			this.btnDataExport.UseVisualStyleBackColor = true;
			this.btnDataExport.Click += new System.EventHandler(this.btnDataExport_Click);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnLoad, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnLoad
			// 
			resources.ApplyResources(this.btnLoad, "btnLoad");
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// txtPatternFolder
			// 
			resources.ApplyResources(this.txtPatternFolder, "txtPatternFolder");
			this.txtPatternFolder.Name = "txtPatternFolder";
			this.txtPatternFolder.ReadOnly = true;
			this.txtPatternFolder.TabStop = false;
			this.txtPatternFolder.Validating += new System.ComponentModel.CancelEventHandler(this.txtPatternFolder_Validating);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// btnReference
			// 
			resources.ApplyResources(this.btnReference, "btnReference");
			this.btnReference.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnReference.Name = "btnReference";
			this.btnReference.UseVisualStyleBackColor = true;
			this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
			// 
			// DivideCalculationForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnReference);
			this.Controls.Add(this.txtPatternFolder);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.btnDataExport);
			this.Controls.Add(this.pnlInputNumber);
			this.Controls.Add(this.txtCycleDataNumber);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dgDivideList);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnCalculate);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DivideCalculationForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DivideCalculationForm_FormClosing);
			this.Load += new System.EventHandler(this.DivideCalculationForm_Load);
			this.Shown += new System.EventHandler(this.DivideCalculationForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dgDivideList)).EndInit();
			this.pnlInputNumber.ResumeLayout(false);
			this.pnlInputNumber.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
