/*
 * Implements spreadsheet-style copy, cut, paste, insert, clear and delete on one DataGridView.
 * getselectedcells snapshots the selection into a DGVControlInfo holding each selected cell's
 * column and row, their bounding rectangle, the operation type and whether the cells fill that
 * rectangle, and the other methods take such snapshots. copytoclip turns a snapshot into tab- and
 * line-separated text, and Paste splits clipboard text with getclip, masks it with the snapshot of
 * an earlier copy or cut, and writes values through setCellValue. insertcopy depends on insert
 * leaving the new rows selected, because Paste targets the live selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IGBTSim.Util
{
    class DgvController
    {
        internal static readonly string KEY_DISPLAY = "Display";
        /// <summary>
        /// Name of the data-source column whose value setCellValue accepts for combo-box cells.
        /// </summary>
        internal static readonly string KEY_VALUE = "Value";

        public static readonly char DC1 = Convert.ToChar(17);
        public static readonly char DC2 = Convert.ToChar(18);

        /// <summary>
        /// Grid that every operation reads and writes; set once in the constructor.
        /// </summary>
        private DataGridView dgv = null;

        internal DgvController(DataGridView dgv)
        {
            this.dgv = dgv;
        }

        /// <summary>
        /// Stored in each snapshot: Paste treats CUT and COPY sources differently from other types,
        /// and clear treats DELETE as clearing whole rows.
        /// </summary>
        internal enum DGVControlTypeEnum
        {
            NONE,
            COPY,
            CUT,
            PASTE,
            INSERT,
            INSERTCOPY,
            CLEAR,
            DELETE,
        }

        #region 他ユーザーコントロールから参照される通常メソッド

        /// <summary>
        /// クリップボードにコピーする
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string copytoclip(DGVControlInfo info)
        {
            string clipStr = string.Empty;
            // Sized to the bounding rectangle, so rectangle cells that were not selected stay null
            // and come out as empty text; selecting (0,0) holding "a" and (2,1) holding "b" gives
            // "a\t\t\r\n\t\tb\r\n".
            string[,] values = new string[info.YCnt(), info.XCnt()];
            int ci = 0;
            while (ci < info.XYIdxs.Count)
            {
                int xi = info.XYIdxs[ci].XIdx;
                int yi = info.XYIdxs[ci].YIdx;
                // Values are cast, not converted, so a cell holding a non-string value throws
                // InvalidCastException; null passes through and adds nothing to the text.
                values[yi - info.YMinIdx, xi - info.XMinIdx] = (string)dgv[xi, yi].Value;
                ci++;
            }

            for (int ri = 0; ri < values.GetLength(0); ri++)
            {
                for (int ti = 0; ti < values.GetLength(1); ti++)
                {
                    clipStr += values[ri, ti];
                    if (ti + 1 < values.GetLength(1))
                    {
                        clipStr += '\t';
                    }
                }
                // Every row, the last one included, ends with CRLF; getclip drops one trailing
                // newline, so the row count survives a round trip.
                clipStr += "\r\n";
            }
            return clipStr;
        }

        /// <summary>
        /// クリップボードからの貼り付けを実行する
        /// </summary>
        /// <param name="sourceInfo"></param>
        public void Paste(DGVControlInfo sourceInfo)
        {
            // The target is the live selection, while sourceInfo is the snapshot taken at copy or
            // cut time.
            DGVControlInfo selectedInfo = getselectedcells(DGVControlTypeEnum.PASTE);
            if (selectedInfo.XYIdxs.Count == 0)
            {
                return;
            }

            // Nothing changes when there is no selection or the clipboard holds no text.
            string clipTxt = Clipboard.GetText();
            if (string.IsNullOrEmpty(clipTxt))
            {
                return;
            }

            // 切り取りの場合は元のセルをクリアし、切り取り／コピーの場合は貼り付け対象を元の選択範囲に限定する
            bool allChageSelectionFlag = false;
            // Source cells are cleared before any value is written, so where the cut range and the
            // target overlap, the pasted values win.
            if (sourceInfo.ControlType.Equals(DGVControlTypeEnum.CUT))
            {
                foreach (DGVControlInfo.XYIdx xyidx in sourceInfo.XYIdxs)
                {
                    setCellValue(dgv[xyidx.XIdx, xyidx.YIdx], string.Empty);
                }
                allChageSelectionFlag = true;
            }
            else if (sourceInfo.ControlType.Equals(DGVControlTypeEnum.COPY))
            {
                allChageSelectionFlag = true;
            }

            // Mask in source-rectangle coordinates, true only where a source cell was selected; it
            // stays null for other source types, and allChageSelectionFlag short-circuits every
            // use of it.
            bool[,] settingtargetFlags = null;
            if (allChageSelectionFlag)
            {
                settingtargetFlags = new bool[sourceInfo.YCnt(), sourceInfo.XCnt()];
                foreach (DGVControlInfo.XYIdx xyidx in sourceInfo.XYIdxs)
                {
                    settingtargetFlags[xyidx.YIdx - sourceInfo.YMinIdx, xyidx.XIdx - sourceInfo.XMinIdx] = true;
                }
            }

            // 貼り付けるデータの情報
            string[][] clipInfo = getclip(clipTxt);
            // rcount is the number of lines and ccount the widest line, since lines can have
            // different field counts.
            int rcount = clipInfo.GetLength(0);
            int ccount = 0;
            foreach (var rows in clipInfo)
            {
                if (ccount < rows.Count())
                {
                    ccount = rows.Count();
                }
            }

            // 貼り付け処理
            if (ccount == 1 && rcount == 1)
            {
                // 選択された範囲に貼り付け
                if (selectedInfo.YMaxIdx == dgv.RowCount - 1)
                {
                    // When the selection reaches the grid's last row index, a row is appended
                    // before writing.
                    dgv.Rows.Add();
                }
                // One value fills every selected cell, rectangular or not, without applying the
                // source mask.
                foreach (DGVControlInfo.XYIdx xyidx in selectedInfo.XYIdxs)
                {
                    setCellValue(dgv[xyidx.XIdx, xyidx.YIdx], clipInfo[0][0]);
                }
            }
            else if (selectedInfo.XYIdxs.Count == 1)
            {
                // 貼り付け用のセルを作る（最終行は新規行）
                int addcount = selectedInfo.XYIdxs[0].YIdx + (rcount - (dgv.RowCount - 1));
                // addcount is the start row plus rcount minus the last row index: with RowCount 5,
                // start row 3 and three lines, 3 + 3 - 4 = 2 rows are added, so the lines land on
                // rows 3 to 5 and row 6 stays below them; a zero or negative count adds none.
                for (int ri = 0; ri < addcount; ri++)
                {
                    dgv.Rows.Add();
                }
                for (int ri = 0; ri < rcount; ri++)
                {
                    // Columns run from the anchor column to the grid's right edge; fields beyond
                    // it are dropped, and cells past the end of a short line keep their values.
                    for (int ci = 0; ci < dgv.ColumnCount - selectedInfo.XMinIdx; ci++)
                    {
                        // With a source mask, field (ri, ci) is written only if the source cell at
                        // that offset was selected.
                        if (ci < clipInfo[ri].Count() && (!allChageSelectionFlag || settingtargetFlags[ri, ci]))
                        {
                            // 有効な値のみ貼り付ける
                            setCellValue(dgv[selectedInfo.XMinIdx + ci, selectedInfo.YMinIdx + ri], clipInfo[ri][ci]);
                        }
                    }
                }
            }
            else
            {
                // 貼り付け用のセルを作る
                if (selectedInfo.YMaxIdx == dgv.RowCount - 1)
                {
                    // With a mask, a row is appended only when some last-row cell maps, through
                    // the same modulo tiling used below, to a selected source position.
                    if (allChageSelectionFlag)
                    {
                        // 最終行に貼り付け対象がある場合のみ行を追加する
                        foreach (DGVControlInfo.XYIdx xyidx in selectedInfo.XYIdxs)
                        {
                            if (xyidx.YIdx == selectedInfo.YMaxIdx && settingtargetFlags[(xyidx.YIdx - selectedInfo.YMinIdx) % rcount, (xyidx.XIdx - selectedInfo.XMinIdx) % ccount])
                            {
                                dgv.Rows.Add();
                                break;
                            }
                        }
                    }
                    else
                    {
                        dgv.Rows.Add();
                    }
                }
                foreach (DGVControlInfo.XYIdx xyidx in selectedInfo.XYIdxs)
                {
                    // The clip tiles over the selection by modulo: two lines "a" and "b" over four
                    // selected rows in one column give a, b, a, b; a selection smaller than the
                    // clip takes only its top-left part.
                    int ri = (xyidx.YIdx - selectedInfo.YMinIdx) % rcount;
                    int ci = (xyidx.XIdx - selectedInfo.XMinIdx) % ccount;
                    if (ci < clipInfo[ri].Count() && (!allChageSelectionFlag || settingtargetFlags[ri, ci]))
                    {
                        // 有効な値のみ貼り付ける
                        setCellValue(dgv[xyidx.XIdx, xyidx.YIdx], clipInfo[ri][ci]);
                    }
                }
            }
            // The selection is restored from the target snapshot; appended rows go to the end, so
            // those indexes still name the same cells.
            dgv.ClearSelection();
            reselectcells(selectedInfo);
        }

        /// <summary>
        /// 挿入を実行する
        /// </summary>
        /// <param name="info"></param>
        public void insert(DGVControlInfo info)
        {
            // Only rectangular, non-empty selections are handled.
            if (!info.isControl)
            {
                return;
            }

            int dest = 0;
            List<DataGridViewRow> insertedRows = new List<DataGridViewRow>();
            // A selection starting at row 0 gets its new rows below it; any other selection gets
            // them at its top, pushing the selected rows down. Either way YCnt rows go to the same
            // index in turn, so with rows 2 to 3 selected, two rows are inserted at 2 and the old
            // rows move to 4 and 5.
            if (info.YMinIdx == 0)
            {
                // 選択されてる行が先頭
                for (int ci = 0; ci < info.YCnt(); ci++)
                {
                    dest = info.YMaxIdx + 1;
                    if (dgv.RowCount <= dest)
                    {
                        // 挿入先の行が存在しない場合は新しい行を確定させる
                        dgv.CurrentCell = dgv[0, dest - 1];
                        // Beginning an edit, marking the cell dirty and ending the edit on the row
                        // at dest - 1 prompt the grid to commit it, which can add a row at dest;
                        // the check that follows covers the case where none appears.
                        dgv.BeginEdit(false);
                        dgv.NotifyCurrentCellDirty(true);
                        dgv.EndEdit();
                        dgv.NotifyCurrentCellDirty(false);
                        if (dgv.RowCount <= dest)
                        {
                            // 新しい行が確定されない場合（Mono）は行を足す
                            dgv.Rows.Add();
                        }
                    }
                    else
                    {
                        dgv.Rows.Insert(dest);
                    }

                    // Rows are kept by reference and each only once, so the final selection lists
                    // every new row exactly once.
                    if (!insertedRows.Contains(dgv.Rows[dest]))
                        insertedRows.Add(dgv.Rows[dest]);
                }
            }
            else
            {
                // 選択されてる行が先頭ではない
                for (int ci = 0; ci < info.YCnt(); ci++)
                {
                    dest = info.YMinIdx + ci;
                    dgv.Rows.Insert(dest);
                    if (!insertedRows.Contains(dgv.Rows[dest]))
                        insertedRows.Add(dgv.Rows[dest]);
                }
            }

            // 挿入した行を選択状態にする
            if (insertedRows.Count > 0)
            {
                // Whole inserted rows replace the selection, and insertcopy's Paste then uses that
                // selection as its target.
                dgv.ClearSelection();
                foreach (DataGridViewRow insertedrow in insertedRows)
                {
                    insertedrow.Selected = true;
                }
            }
        }

        /// <summary>
        /// 挿入コピーを実行する
        /// </summary>
        /// <param name="sourceInfo"></param>
        /// <param name="insertinfo"></param>
        public void insertcopy(DGVControlInfo sourceInfo, DGVControlInfo insertinfo)
        {
            if (!insertinfo.isControl)
            {
                return;
            }
            // Order matters: insert selects the new rows, and Paste reads that selection as the
            // place to write.
            insert(insertinfo);
            Paste(sourceInfo);
        }

        /// <summary>
        /// クリアを実行する
        /// </summary>
        /// <param name="info"></param>
        /// <param name="spValue"></param>
        public void clear(DGVControlInfo info, Dictionary<int, object> spValue)
        {
            if (!info.isControl)
            {
                return;
            }
            // For DELETE, every cell of each touched row is gathered once, even when several
            // selected cells share a row; other types clear just the selected cells.
            List<DataGridViewCell> clearDatagridcells = new List<DataGridViewCell>();
            foreach (DGVControlInfo.XYIdx xyidx in info.XYIdxs)
            {
                if (DGVControlTypeEnum.DELETE.Equals(info.ControlType))
                {
                    DataGridViewRow removeRow = dgv[xyidx.XIdx, xyidx.YIdx].OwningRow;
                    foreach (var item in removeRow.Cells)
                    {
                        DataGridViewCell dgvct = (DataGridViewCell)item;
                        if (!clearDatagridcells.Contains(dgvct))
                        {
                            clearDatagridcells.Add(dgvct);
                        }
                    }
                }
                else
                {
                    clearDatagridcells.Add(dgv[xyidx.XIdx, xyidx.YIdx]);
                }
            }
            foreach (DataGridViewCell dgvc in clearDatagridcells)
            {
                // spValue maps a column index to its reset value, and other columns get an empty
                // string. Both go through setCellValue, so read-only cells stay unchanged and a
                // combo column skips any reset value missing from its items.
                if (spValue.ContainsKey(dgvc.ColumnIndex))
                {
                    // 特別な値を持つ場合
                    setCellValue(dgvc, spValue[dgvc.ColumnIndex]);
                }
                else
                {
                    setCellValue(dgvc, string.Empty);
                }
            }
        }

        /// <summary>
        /// 削除を実行する
        /// </summary>
        /// <param name="info"></param>
        public void delete(DGVControlInfo info)
        {
            if (!info.isControl)
            {
                return;
            }
            // Rows are collected first and removed afterwards, since removing during the scan
            // would shift the row indexes that later selected cells point to.
            List<DataGridViewRow> removerows = new List<DataGridViewRow>();
            foreach (DGVControlInfo.XYIdx xyidx in info.XYIdxs)
            {
                DataGridViewRow removeRow = dgv[xyidx.XIdx, xyidx.YIdx].OwningRow;
                if (removeRow.Index == 0)
                {
                    // 先頭行は削除しない
                }
                else
                {
                    if (!removerows.Contains(removeRow))
                    {
                        removerows.Add(removeRow);
                    }
                }
            }

            foreach (DataGridViewRow deleteRow in removerows)
            {
                // A removal that fails, such as removing the grid's uncommitted new row, which
                // throws InvalidOperationException, is skipped and the remaining rows are still
                // removed.
                try
                {
                    dgv.Rows.Remove(deleteRow);
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 過渡用のメソッド

        /// <summary>
        /// 貼り付け文字列を行・列に分割する
        /// </summary>
        /// <param name="pasteText"></param>
        /// <returns></returns>
        public string[][] getclip(string pasteText)
        {
            string[][] clipInfo = null;

            // CRLF and lone CR become LF and one trailing LF is dropped, so "1\t2\r\n3\r\n" yields
            // [["1","2"],["3"]]; an empty string would yield one line holding one empty field.
            pasteText = pasteText.Replace("\r\n", '\n'.ToString()).Replace('\r', '\n');
            if (pasteText.EndsWith('\n'.ToString()))
            {
                pasteText = pasteText.Remove(pasteText.Length - 1);
            }
            string[] rows = pasteText.Split('\n');
            clipInfo = new string[rows.Length][];
            for (int ri = 0; ri < rows.Length; ri++)
            {
                clipInfo[ri] = rows[ri].Split('\t');
            }
            return clipInfo;
        }

        /// <summary>
        /// 選択したセルの情報に変換する
        /// </summary>
        /// <param name="ctrlType"></param>
        /// <returns></returns>
        public DGVControlInfo getselectedcells(DGVControlTypeEnum ctrlType)
        {
            DGVControlInfo DGVControlInfo = new DGVControlInfo(ctrlType);
            // Min starts above any valid index and Max at 0 from the constructor, so the first
            // cell sets both; with nothing selected they stay unset and the count test below
            // yields false.
            DGVControlInfo.XMinIdx = dgv.ColumnCount;
            DGVControlInfo.YMinIdx = dgv.RowCount;

            DataGridViewSelectedCellCollection selectedcells = dgv.SelectedCells;
            foreach (DataGridViewCell cell in selectedcells)
            {
                DGVControlInfo.XYIdx XYIdx = new DGVControlInfo.XYIdx();
                XYIdx.XIdx = cell.ColumnIndex;
                XYIdx.YIdx = cell.RowIndex;
                DGVControlInfo.XYIdxs.Add(XYIdx);

                if (DGVControlInfo.XMaxIdx < XYIdx.XIdx) DGVControlInfo.XMaxIdx = XYIdx.XIdx;
                if (DGVControlInfo.XMinIdx > XYIdx.XIdx) DGVControlInfo.XMinIdx = XYIdx.XIdx;
                if (DGVControlInfo.YMaxIdx < XYIdx.YIdx) DGVControlInfo.YMaxIdx = XYIdx.YIdx;
                if (DGVControlInfo.YMinIdx > XYIdx.YIdx) DGVControlInfo.YMinIdx = XYIdx.YIdx;
            }

            // A selection is rectangular when its count equals the bounding area: (0,0), (1,0) and
            // (0,1) span 2 × 2 = 4 cells but number only 3, so the result is false.
            if (selectedcells.Count != 0 && selectedcells.Count == (DGVControlInfo.XCnt() * DGVControlInfo.YCnt()))
            {
                // 矩形の場合はコントロールアリにする
                DGVControlInfo.isControl = true;
            }
            else
            {
                DGVControlInfo.isControl = false;
            }

            return DGVControlInfo;
        }

        /// <summary>
        /// Info情報から選択状態を復帰する
        /// </summary>
        /// <param name="info"></param>
        public void reselectcells(DGVControlInfo info)
        {
            // Adds to the current selection without clearing it; Paste clears first.
            foreach (DGVControlInfo.XYIdx XYIdx in info.XYIdxs)
            {
                dgv[XYIdx.XIdx, XYIdx.YIdx].Selected = true;
            }
        }
        #endregion

        /// <summary>
        /// Snapshot of one selection: the cell indexes, the inclusive bounding rectangle, the
        /// operation type, and whether the cells fill that rectangle.
        /// </summary>
        internal class DGVControlInfo
        {
            private DGVControlTypeEnum controlType;
            private int XMin;
            private int XMax;
            private int YMin;
            private int YMax;
            private List<XYIdx> XYIdxss;
            private bool isControlFlag;

            internal DGVControlInfo(DGVControlTypeEnum type)
            {
                this.ControlType = type;
                this.XMinIdx = 0;
                this.XMaxIdx = 0;
                this.YMinIdx = 0;
                this.YMaxIdx = 0;
                this.XYIdxs = new List<XYIdx>();
                // Starts true; getselectedcells overwrites it after scanning the selection.
                this.isControl = true;
            }

            public DGVControlTypeEnum ControlType
            {
                get { return controlType; }
                set { controlType = value; }
            }

            public int XMinIdx
            {
                get { return XMin; }
                set { XMin = value; }
            }

            public int XMaxIdx
            {
                get { return XMax; }
                set { XMax = value; }
            }

            public int YMinIdx
            {
                get { return YMin; }
                set { YMin = value; }
            }

            public int YMaxIdx
            {
                get { return YMax; }
                set { YMax = value; }
            }

            public List<XYIdx> XYIdxs
            {
                get { return XYIdxss; }
                private set { XYIdxss = value; }
            }

            public bool isControl
            {
                get { return isControlFlag; }
                set { isControlFlag = value; }
            }

            /// <summary>
            /// Inclusive width: XMinIdx 2 and XMaxIdx 4 give 3 columns; YCnt works the same way for
            /// rows.
            /// </summary>
            public int XCnt()
            {
                return this.XMaxIdx - this.XMinIdx + 1;
            }

            public int YCnt()
            {
                return this.YMaxIdx - this.YMinIdx + 1;
            }

            /// <summary>
            /// XIdx is the column index and YIdx the row index, in the order the grid indexer
            /// dgv[x, y] takes them.
            /// </summary>
            internal class XYIdx
            {
                private int xidx;
                private int yidx;

                internal XYIdx()
                {
                    XIdx = 0;
                    YIdx = 0;
                }

                public int XIdx
                {
                    get { return xidx; }
                    set { xidx = value; }
                }

                public int YIdx
                {
                    get { return yidx; }
                    set { yidx = value; }
                }
            }
        }

        /// <summary>
        /// セル情報を設定する
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        internal static void setCellValue(DataGridViewCell cell, object value)
        {
            if (cell.ReadOnly)
            {
                // ReadOnlyの場合は処理不要
            }
            else
            {
                // The combo's items must be data-bound DataRowView rows, and the value must equal
                // one item's KEY_VALUE field by object.Equals, so a boxed int 1 does not match a
                // long 1.
                if (cell.OwningColumn is DataGridViewComboBoxColumn)
                {
                    // 項目はセルから取る（Mono では列の Items にデータソースの行が入らない）
                    List<object> keyValues = ((DataGridViewComboBoxCell)cell).Items.Cast<System.Data.DataRowView>().Select(item => item.Row[KEY_VALUE]).ToList();
                    if (!keyValues.Contains(value))
                    {
                        // setしようとした値が存在しない場合はsetしない
                        return;
                    }
                }
                cell.Value = value;
            }
        }
    }
}
