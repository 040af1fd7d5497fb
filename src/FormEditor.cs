/*
 * Shows one delimited text file as an editable grid, writes it back, and offers a reload when the
 * file changes on disk. Read fills the DataTable dt from the file, or builds a one-column table
 * for a new document, and RefreshDataGridView binds it to the grid through a fresh BindingSource
 * with DataGridViewAutoFilter text columns. The row and column menu handlers edit dt directly,
 * using the grid's row index as the table index, and the grid follows through the binding. Save
 * writes dt, records the file's last-write time and rebuilds the FileSystemWatcher, whose Changed
 * handler compares that time before asking to reload. Watching is off while saving and reloading,
 * so the form's own writes do not raise a prompt.
 */
using BrarovexSoftwareCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace CEditor
{
    public partial class FormEditor : SYTATIAFormBase
    {
        /// <summary>
        /// Owning main form; used here only to hand on files dropped onto the grid.
        /// </summary>
        private FormMain formMain;
        /// <summary>
        /// 読み込み・表示したファイル名
        /// 新規作成DataTableで新規作成の場合は未設定
        /// </summary>
        public string fileName = "data.csv";
        /// <summary>
        /// Table being edited; Read and the column editor replace it outright, after which
        /// RefreshDataGridView must run to rebind the grid.
        /// </summary>
        public DataTable dt;
        /// <summary>
        /// CSVファイルの文字コード
        /// </summary>
        private Encoding enc = SYTATIAConst.ENCODE_UTF8_BOM;
        /// <summary>
        /// True until a file has been read or saved; while it is true no watcher is set up, since
        /// there is no path to watch.
        /// </summary>
        public bool newFile = true;
        /// <summary>
        /// ファイル出力の際に属性値をダブルクォーテーションで囲むならTrue
        /// </summary>
        private bool addDoubleQuotes = true;
        /// <summary>
        /// Binding between dt and the grid, recreated by each RefreshDataGridView, so its Filter
        /// and Sort reset whenever the grid is rebuilt.
        /// </summary>
        public BindingSource bs;
        /// <summary>
        /// This first instance is never configured; SetFileChangedEvent disposes and replaces it,
        /// and the form's Dispose disposes whichever instance is current.
        /// </summary>
        private System.IO.FileSystemWatcher watcher = new System.IO.FileSystemWatcher();
        /// <summary>
        /// ファイルの最終更新日時を保持する
        /// </summary>
        private DateTime lastUpdateTime = DateTime.MinValue;

        /// <summary>
        /// An empty _fileName selects a new, unsaved document; nothing is loaded here, because Read
        /// runs from the Load handler.
        /// </summary>
        public FormEditor(FormMain _formMain, string _fileName)
        {
            InitializeComponent();

            this.formMain = _formMain;
            this.fileName = _fileName;
        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        private void FormEditor_Load(object sender, EventArgs e)
        {
            // Read must come first because it sets newFile, which decides whether
            // SetFileChangedEvent watches anything.
            this.Read();
            this.SetFileChangedEvent();
        }

        /// <summary>
        /// 読み込み
        /// </summary>
        public void Read()
        {
            // Any exception is reported in a message and skips the remaining steps, including the
            // grid refresh; the finally block restores layout and cursor on every path.
            try
            {
                // DoubleBuffered is protected on Control, so it is reached below by reflection
                // with NonPublic and Instance binding flags.
                this.Cursor = Cursors.WaitCursor;

                // パフォーマンス向上のためにDataGridViewのダブルバッファリングを有効化
                typeof(System.Windows.Forms.DataGridView).GetProperty("DoubleBuffered", BindingFlags.NonPublic |
                    BindingFlags.Instance).SetValue(this.DataGridView1, true, null);

                // 一括処理
                this.SuspendLayout();

                // A non-empty name means a file to load; the encoding is detected first because
                // both the quote check and the parse are given it.
                if (this.fileName.Length > 0)
                {
                    // ファイル有
                    this.newFile = false;
                    // CSV出力時の文字コードをCSVファイルの状態から推定
                    this.enc = SYTATIAFile.GetEncode(this.fileName);
                    // Save writes with this same enc, so the output uses the encoding detected
                    // here.
                    this.toolStripStatusLabel1.Text = "文字コード：" + this.enc.EncodingName;

                    GC.Collect();

                    // CSV出力時の属性値のダブルクォーテーションの有無をCSVファイルの状態から推定
                    this.addDoubleQuotes = JSKCSV.CheckCSVAddDoubleQuotes(this.fileName, this.enc);
                    // CSVファイルからDataTableを作成
                    this.dt = JSKCSV.ConvertCsvToDataTable(this.fileName, this.enc, false, true, true, null);

                    GC.Collect();

                    // フォームのタイトルバーにファイル名を表示する
                    this.SetFormTitle();
                    // ファイル最終更新日
                    this.GetLastUpdateTime();
                }
                else
                {
                    // ファイル無
                    this.newFile = true;
                    // A new document gets one column so the grid has somewhere to type.
                    this.dt = new DataTable();
                    // デフォルト列を1つ追加しておく
                    this.dt.Columns.Add("列1");
                    // The title stays like this until a Save gives the document a path and
                    // SetFormTitle runs.
                    this.Text = "新規作成";
                }

                // 画面表示
                this.RefreshDataGridView();
            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("編集画面ロード中にエラー発生", ex);
            }
            finally
            {
                // 一括処理
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 上書き保存
        /// </summary>
        public void Save(string newSaveFileName = "")
        {
            // Watching stops before writing so the form's own write cannot raise Changed and
            // prompt a reload of the data just saved.
            this.ClearWatchEvent();

            // DataTable更新
            // MessageBoxを出さない関係でValidatedEventを使っていたが、データバインド使用時のみ利用可能
            this.Validate();

            // ファイル名渡しがなければ開いたファイルに上書き、あれば引き数で指定されたファイルに保存
            if (newSaveFileName.Length == 0)
            {
                // Without an argument the current file is overwritten; with one, that path becomes
                // the form's file once the write has finished.
                newSaveFileName = this.fileName;
            }

            // 終端に改行付加
            bool addEndLine = true;
            // Only a .tsv target passes false for addEndLine. Every other extension, including
            // none, passes true.
            if (Path.GetExtension(newSaveFileName).ToLower() == ".tsv")
            {
                // The extension is lower-cased first, so "OUT.TSV" matches as well.
                addEndLine = false;
            }

            // ソートとフィルターはいったん解除
            this.bs.Filter = "";
            // Both are cleared before writing, and the grid shows every row in table order
            // afterwards.
            this.bs.Sort = "";

            // CSVファイル出力
            SYTATIADataTableTool.ConvertDataTableToCsv(this.dt, newSaveFileName, enc, false,
                this.addDoubleQuotes, addEndLine);

            // 保存後の画面表示ファイル名変数格納
            this.fileName = newSaveFileName;
            // ファイル最終更新日
            this.GetLastUpdateTime();
            this.newFile = false;
            // フォームのタイトルバーにファイル名を表示する
            this.SetFormTitle();
            // These steps run only after a successful write, since Save has no try block and a
            // failing write throws to the caller. The stamp taken above matches the new file, and
            // the watcher is rebuilt because the path may have changed.
            this.SetFileChangedEvent();
        }

        /// <summary>
        /// DataGridViewの表示項目を更新
        /// </summary>
        private void RefreshDataGridView()
        {
            // Rebuilds the grid's columns from dt on each call, keeping the old column widths by
            // position rather than by name.
            this.DataGridView1.SuspendLayout();

            // 表示前の列幅を取っておく
            List<int> preColumnWidths = new List<int>();
            // Widths are read before Columns.Clear below discards the old columns.
            foreach (DataGridViewColumn dc in this.DataGridView1.Columns)
            {
                preColumnWidths.Add(dc.Width);
            }

            this.DataGridView1.DataSource = null;
            this.DataGridView1.Columns.Clear();

            List<DataGridViewAutoFilter.DataGridViewAutoFilterTextBoxColumn> columns = new List<DataGridViewAutoFilter.DataGridViewAutoFilterTextBoxColumn>();
            foreach (DataColumn dc in this.dt.Columns)
            {
                DataGridViewAutoFilter.DataGridViewAutoFilterTextBoxColumn col =
                    new DataGridViewAutoFilter.DataGridViewAutoFilterTextBoxColumn();
                col.HeaderText = dc.ColumnName;
                col.DataPropertyName = col.HeaderText;      // データバインドさせる場合は必須
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                columns.Add(col);
            }
            this.DataGridView1.Columns.AddRange(columns.ToArray());

            // With the columns already built and AutoGenerateColumns off, binding adds no second
            // set; each column finds its field through DataPropertyName.
            this.DataGridView1.AutoGenerateColumns = false;
            this.bs = new BindingSource();
            this.bs.DataSource = this.dt;
            this.DataGridView1.DataSource = this.bs;

            foreach (DataGridViewColumn dc in this.DataGridView1.Columns)
            {
                // 表示用のソートと混同してインデックスが狂うので、ソートは禁止
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;

                // 列ヘッダーにコンテキストメニュー設定
                // 特定の列選択の右クリックメニューが右クリックでの行選択がかぶる同じメニューを使う関係で、行・列それぞれ別に作成
                dc.HeaderCell.ContextMenuStrip = this.列contextMenuStrip;

                // Long values wrap onto several lines inside the cell instead of being cut off.
                dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            // The body gets the row menu while headers carry the column menu set above, so a
            // right-click picks its menu by where it lands.
            this.DataGridView1.ContextMenuStrip = this.行contextMenuStrip;
            // With MultiSelect off, at most one cell is selected, so SelectedCells[0] in the row
            // handlers names the chosen cell.
            this.DataGridView1.MultiSelect = false;

            // Example: old widths 100, 80, 120 and a rebuilt table with two columns give widths
            // 100 and 80, and the third width hits the break. With more new columns than old, the
            // extra ones keep their default width.
            int columnCounter = 0;
            foreach (int i in preColumnWidths)
            {
                // 削除と違って列が増える可能性もあるため、
                // 存在しない列を指定しないように数をチェック
                if (this.DataGridView1.ColumnCount <= columnCounter)
                {
                    break;
                }
                this.DataGridView1.Columns[columnCounter].Width = i;

                // 次の列に
                columnCounter++;
            }

            this.DataGridView1.ResumeLayout();

            GC.Collect();
        }

        /// <summary>
        /// DataGridViewの行番号表示
        /// </summary>
        private void DataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            JSKGUITool.DataGridViewDrawLineNumber(sender, e, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// フォームのタイトルバーにファイル名を表示する
        /// </summary>
        private void SetFormTitle()
        {
            // Example: "C:\data\a.csv" gives the title "【a.csv】C:\data\a.csv".
            this.Text = "【" + Path.GetFileName(this.fileName) + "】" + this.fileName;
        }

        /// <summary>
        /// 読み込んだファイルの変更検出・リロード設定
        /// 新規作成画面では実施しない
        /// </summary>
        private void SetFileChangedEvent()
        {
            // New documents have no path, so nothing is watched until Save clears newFile and
            // calls this again.
            if (this.newFile)
            {
                return;
            }

            // 変更監視開始(解除済みの前の監視は破棄)
            this.watcher.Dispose();
            // A fresh watcher per call means a save to another path watches the new file; the
            // previous instance is disposed just above.
            this.watcher = new System.IO.FileSystemWatcher();
            // 監視対象のパスを設定
            this.watcher.Path = Path.GetDirectoryName(this.fileName);
            // 監視対象のファイルの設定
            this.watcher.Filter = Path.GetFileName(this.fileName);
            // イベント発生のタイミングを設定
            // (タイムスタンプの変更のみ監視)
            this.watcher.NotifyFilter = System.IO.NotifyFilters.LastWrite;
            // FileSystemWatcherが持つイベントを呼び出すスレッドを指定
            // Formを表示しているスレッドで FileSystemWatcher のイベントを呼び出すには、Form 自身を指定
            this.watcher.SynchronizingObject = this;
            // イベント発生時に呼出されるメソッドを追加
            this.watcher.Changed += new System.IO.FileSystemEventHandler(FileChanged);
            // イベントの発生を許可する
            this.watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Runs on the UI thread, because SynchronizingObject is the form, so it may show dialogs
        /// and call Read. One write can raise several Changed events; the stored stamp lets only
        /// the first one through.
        /// </summary>
        private void FileChanged(System.Object source, System.IO.FileSystemEventArgs e)
        {
            if (e.ChangeType != WatcherChangeTypes.Changed)
            {
                // Changed以外の時は無視
                return;
            }
            // Equal stamps mean this write was already handled or came from this form's own Save.
            if (this.lastUpdateTime == File.GetLastWriteTime(this.fileName))
            {
                // システムファイルアラートで上書きされた時や自身の保存再読み込みの時に反応しないように、
                // 一度実行された終了日時から変更がない時は無視
                return;
            }
            // The stamp is stored before asking, so if the user declines, further events for the
            // same write are ignored and the question returns only after the next change.
            this.GetLastUpdateTime();

            // 最前面に持ってくる
            base.Activate();

            // Any answer other than OK keeps the unsaved edits in the grid.
            if (SYTATIAMsg.Question("ファイルが更新されました。読み込み直しますか？\r\n※現在編集中の内容は失われます" + "\r\n\r\nファイル名：" + this.fileName, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // リロード時にイベント発行すると処理が2回されてしまうため、停める
            this.watcher.EnableRaisingEvents = false;

            // 読み込み直し
            this.Read();
            // 監視再設定
            this.watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// ファイル最終更新日時取得
        /// </summary>
        private void GetLastUpdateTime()
        {
            // FileChanged compares the file's current write time against this value.
            this.lastUpdateTime = File.GetLastWriteTime(this.fileName);
        }

        /// <summary>
        /// ファイル変更検出イベント解除
        /// </summary>
        private void ClearWatchEvent()
        {
            // SetFileChangedEvent later builds a new watcher and attaches the handler there, so
            // each watcher carries the handler once.
            this.watcher.Changed -= new System.IO.FileSystemEventHandler(FileChanged);
            this.watcher.EnableRaisingEvents = false;
        }

        /// <summary>
        /// セルの固定、固定解除
        /// </summary>
        public void SetFrozen()
        {
            // Freezes the column left of and the row above the current cell; with the top-left
            // cell current it only clears existing freezes. A return inside the try still runs the
            // finally block.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (this.DataGridView1.CurrentCell == null)
                {
                    return;
                }

                // いったん全部固定解除
                this.ClearFrozen();

                // セル固定
                // 現在のセルを固定対象として取得
                int frozenColumnIndex = this.DataGridView1.CurrentCell.ColumnIndex - 1;
                // Example: current cell at column 3, row 5 freezes column 2 and row 4; at column
                // 0, row 0 both values are -1 and the method returns after clearing.
                int frozenRowIndex = this.DataGridView1.CurrentCell.RowIndex - 1;
                if (frozenColumnIndex == -1 && frozenRowIndex == -1)
                {
                    // 行・列とも先頭の場合は固定対象なしで終了
                    return;
                }
                // The clamped indices only feed the visibility check; the ColumnIndex > 0 and
                // RowIndex > 0 tests below still leave column 0 or row 0 unfrozen. Example: column
                // 0, row 5 freezes row 4 only.
                if (frozenColumnIndex < 0)
                {
                    // 列で-1だったら0に置き換え
                    // ただし行も0だった場合は↑で処理済
                    frozenColumnIndex = 0;
                }
                if (frozenRowIndex < 0)
                {
                    // 行で-1だったら0に置き換え
                    // ただし列も0だった場合は↑で処理済
                    frozenRowIndex = 0;
                }
                // 非表示対象の場合はエラー
                // (Mono では DataGridViewCell.Displayed が常に false のため、セルの表示領域で判定)
                if (this.DataGridView1.GetCellDisplayRectangle(frozenColumnIndex, frozenRowIndex, false).IsEmpty)
                {
                    SYTATIAMsg.Info("表示対象外のセルは固定できません");
                    return;
                }

                // 列固定
                if (frozenColumnIndex >= 0 && this.DataGridView1.CurrentCell.ColumnIndex > 0)
                {
                    // Freezing one column also fixes the columns to its left; the 3-pixel divider
                    // marks the edge.
                    this.DataGridView1.Columns[frozenColumnIndex].Frozen = true;
                    this.DataGridView1.Columns[frozenColumnIndex].DividerWidth = 3;
                }
                // 行固定
                if (frozenRowIndex >= 0 && this.DataGridView1.CurrentCell.RowIndex > 0)
                {
                    // As with columns, the rows above stay fixed too, and the thicker divider
                    // marks the boundary.
                    this.DataGridView1.Rows[frozenRowIndex].Frozen = true;
                    this.DataGridView1.Rows[frozenRowIndex].DividerHeight = 3;
                }
            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("セル固定中にエラー発生", ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// セル固定解除
        /// </summary>
        public void ClearFrozen()
        {
            // Resets every row and column, whichever ones were frozen, so a new freeze never adds
            // to an old one; divider sizes go back to 0 as well.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // 一旦すべて解除

                // 行固定解除
                foreach (DataGridViewRow dr in this.DataGridView1.Rows)
                {
                    dr.DividerHeight = 0;
                    dr.Frozen = false;
                }

                // 列固定解除
                foreach (DataGridViewColumn dc in this.DataGridView1.Columns)
                {
                    dc.DividerWidth = 0;
                    dc.Frozen = false;
                }
            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("セル固定解除時にエラー発生", ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 行追加
        /// </summary>
        private void 行追加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Inserts an empty row at the selected row's index, pushing the selected row down, and
            // makes the new row current.
            try
            {
                // DataTable更新
                // MessageBoxを出さない関係でValidatedEventを使っていたが、データバインド使用時のみ利用可能
                this.Validate();

                // 選択セルの上に空行追加
                int selectRow = this.DataGridView1.SelectedCells[0].RowIndex;
                DataRow newRow = this.dt.NewRow();
                // Example: with 5 rows and row 2 selected, the new row takes index 2 and the old
                // row 2 moves to 3. On the grid's new-row line the index equals Rows.Count, and
                // InsertAt then appends.
                this.dt.Rows.InsertAt(newRow, selectRow);

                this.DataGridView1.CurrentCell = this.DataGridView1[0, selectRow];
            }
            catch (Exception ex)
            {
                // An empty selection makes SelectedCells[0] throw, which ends here as an error
                // message.
                SYTATIAMsg.Err("行追加時にエラー発生", ex);
            }

        }

        /// <summary>
        /// 行コピー
        /// </summary>
        private void 行コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // DataTable更新
                // MessageBoxを出さない関係でValidatedEventを使っていたが、データバインド使用時のみ利用可能
                this.Validate();

                // 選択セルの行をコピーして上に追加
                int selectRow = this.DataGridView1.SelectedCells[0].RowIndex;
                // The copy takes every value of the selected row through ItemArray and is inserted
                // at that row's index, so it sits above the original and becomes the current row.
                DataRow newRow = this.dt.NewRow();
                newRow.ItemArray = this.dt.Rows[selectRow].ItemArray;
                this.dt.Rows.InsertAt(newRow, selectRow);

                this.DataGridView1.CurrentCell = this.DataGridView1[0, selectRow];
            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("行コピー時にエラー発生", ex);
            }

        }

        /// <summary>
        /// 行削除
        /// </summary>
        private void 行削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // DataTable更新
                // MessageBoxを出さない関係でValidatedEventを使っていたが、データバインド使用時のみ利用可能
                this.Validate();

                // データ無し時は中断
                if (this.dt.Rows.Count == 0)
                {
                    return;
                }

                // 空行は削除しない
                if (this.DataGridView1.SelectedCells[0].OwningRow.IsNewRow == true)
                {
                    // The grid's new-row line has no committed DataRow in dt, so it is skipped
                    // rather than removed.
                    return;
                }

                // 選択セルの行を削除
                int selectRow = this.DataGridView1.SelectedCells[0].RowIndex;
                this.dt.Rows.Remove(this.dt.Rows[selectRow]);

                // Selection moves to the row above the deleted one. Example: deleting row 3
                // selects row 2; deleting row 0 clamps to 0, which is the former row 1.
                int nextSelectRow = selectRow - 1;
                if (nextSelectRow < 0)
                {
                    nextSelectRow = 0;
                }

                this.DataGridView1.CurrentCell = this.DataGridView1[0, nextSelectRow];

            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("行削除時にエラー発生", ex);
            }

        }

        /// <summary>
        /// クリック時
        /// </summary>
        private void DataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-click only moves the current cell, so the row menu then acts on the clicked
            // row rather than the earlier selection.
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // 右クリックで選択セルを右クリック位置に変更
                    if (e.RowIndex < 0)
                    {
                        // Column header clicks (RowIndex -1) are left alone; those headers carry
                        // the column menu.
                        return;
                    }
                    int selectCol = e.ColumnIndex;
                    // A click on the row header (ColumnIndex -1) selects column 0 of that row.
                    if (selectCol < 0)
                    {
                        selectCol = 0;
                    }

                    this.DataGridView1.CurrentCell = this.DataGridView1[selectCol, e.RowIndex];
                }
            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("クリック時にエラー発生", ex);
            }

        }

        /// <summary>
        /// 列編集
        /// </summary>
        private void 列編集ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds dt from the list FormColumnAdd returns: columns follow the dialog's order,
            // kept columns keep their values, new ones start empty, and columns left out are
            // dropped.
            try
            {
                // DataTable更新
                // MessageBoxを出さない関係でValidatedEventを使っていたが、データバインド使用時のみ利用可能
                this.Validate();

                using (FormColumnAdd frmCA = new FormColumnAdd(this.dt))
                {
                    if (frmCA.ShowDialog() == DialogResult.OK)
                    {

                        DataTable dtNew = new DataTable();
                        // Names come from the first field of each dialog row and blank names are
                        // skipped; a repeated name makes Columns.Add throw, which ends in the
                        // error message with dt unchanged.
                        foreach (DataRow dr in frmCA.newColumn.Rows)
                        {
                            if (dr[0].ToString() != "")
                            {
                                dtNew.Columns.Add(dr[0].ToString());
                            }
                        }

                        foreach (DataRow drTarget in this.dt.Rows)
                        {
                            DataRow dr = dtNew.NewRow();
                            foreach (DataRow drNewColumn in frmCA.newColumn.Rows)
                            {
                                // Example: old columns A, B, C and dialog rows C, A, D give new
                                // columns C, A, D; each row copies C and A, sets D to "" and loses
                                // B. Values are looked up through the "列名" field.
                                if (this.dt.Columns.Contains(drNewColumn["列名"].ToString()))
                                {
                                    // 既存の列の場合はそのまま
                                    dr[drNewColumn["列名"].ToString()] = drTarget[drNewColumn["列名"].ToString()];
                                }
                                else if (drNewColumn["列名"].ToString() != "")
                                {
                                    // DataTable変換元になく後から追加されたカラムは空をセット
                                    dr[drNewColumn["列名"].ToString()] = "";
                                }
                            }
                            dtNew.Rows.Add(dr);

                        }

                        // dt is swapped only after every row is copied, so a failure above leaves
                        // the old table bound. Widths are then restored by position, so in the
                        // example C takes A's old width.
                        this.dt = dtNew;

                        // DataGridView再表示
                        this.RefreshDataGridView();
                    }
                    frmCA.Close();
                }
            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("列編集時にエラー発生", ex);
            }

        }

        /// <summary>
        /// 列ヘッダークリック
        /// </summary>
        private void DataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clearing Sort keeps the view in table order, which the row handlers rely on since
            // they use the grid's row index as a dt index.
            this.bs.Sort = "";
        }
        /// <summary>
        /// Double-clicks get the same reset, so neither header event leaves a sort in place.
        /// </summary>
        private void DataGridView1_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.bs.Sort = "";
        }

        // ドラッグされた時
        private void DataGridView1_DragEnter(object sender, DragEventArgs e)
        {
            // ドラッグされたデータがDataFormats.FileDrop形式であれば、
            // ドロップ効果をCopyにする
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                // Other data keeps the default None effect, so only file drops are accepted.
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
        }

        // ドロップした時（ここから新規フォームを開く）
        private void DataGridView1_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped paths go to the main form's ShowCSVs rather than into this grid; an empty
            // drop does nothing.
            string[] data = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            if (data.Length == 0)
            {
                return;
            }
            this.formMain.ShowCSVs(data);
        }

        private void FormEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops reload prompts once the form is closing; the watcher itself is disposed in
            // Dispose.
            this.ClearWatchEvent();
        }
    }
}
