/*
 * Hosts the CSV/TSV editor windows as MDI children and routes menu and toolbar commands to
 * whichever editor is active. Files arrive from the command line, drag-and-drop or the open dialog
 * and all pass through ShowForm, which either activates an existing window for that exact path or
 * creates a new FormEditor. Editor commands look up the active child through GetActiveEditForm and
 * warn or return when none is open. Each toolbar button only calls PerformClick on its matching
 * menu item, so the logic lives in one handler. Saving asks for a path for new documents and
 * confirms before overwriting existing ones.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using BrarovexSoftwareCore;

namespace CEditor
{
    public partial class FormMain : SYTATIAFormBase
    {
        public FormMain()
        {
            InitializeComponent();
        }

        #region イベント

        #region フォーム関連ロード・シェイプ
        /// <summary>
        /// The window list item is set before files are opened, so windows created from the command
        /// line show up in the window menu.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            //このMDIフォームの「ウィンドウ」メニュー
            menuStrip1.MdiWindowListItem = ウィンドウ切り替えToolStripMenuItem;

            //コマンドラインで開かれた場合（ファイル関連付けで開いた場合も）に表示する
            string[] args = Environment.GetCommandLineArgs();
            // GetCommandLineArgs includes the executable path as element 0; for "CEditor.exe a.csv
            // b.tsv" the exe entry fails the extension check in ShowCSVs, the other two open, and
            // the count of two triggers a cascade.
            ShowCSVs(args);
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // Any failure while sending environment data is swallowed so that it cannot stop the
            // form from finishing startup.
            try
            {
                //アクティベートサーバーにバージョン情報を送信する
                SYTATIAEnvironment.SendEnvironmentData(Assembly.GetExecutingAssembly(), "YOUR_APP_SECRET", "", "", "");
            }
            catch
            {
                //バージョン情報送信失敗
                //Json-RestApiサービスダウンの場合などを想定
            }
        }
        #endregion

        #region 開くボタン
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string file = SelectFile();

            // SelectFile returns an empty string when the dialog is cancelled.
            if (file == "")
            {
                //取消の場合は、何もしない
                return;
            }

            ShowForm(file);
        }

        /// <summary>
        /// The toolbar button forwards to the menu item so that both run the same handler.
        /// </summary>
        private void 開くtoolStripButton_Click(object sender, EventArgs e)
        {
            //メニューの呼出に集約する
            開くToolStripMenuItem.PerformClick();
        }
        #endregion

        #region 新規ボタン
        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm("");
        }
        private void 新規作成ToolStripButton_Click(object sender, EventArgs e)
        {
            //メニューの呼出に集約する
            新規作成ToolStripMenuItem.PerformClick();
        }

        #endregion

        #region 上書き保存ボタン
        private void 上書き保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                //該当のファイルを特定
                FormEditor target = GetActiveEditForm();
                if (target == null)
                {
                    SYTATIAMsg.Warn("保存対象のデータはありません。");
                    return;
                }

                // A new document has no path yet, so the save dialog runs first, prefilled from
                // fileName; an empty result means the user cancelled and nothing is saved.
                if (target.newFile)
                {
                    //新規作成の場合は、(先にファイル指定を行わせるため)「名前を付けて保存」へ
                    string file = SaveFile(target.fileName);
                    if (file.Length == 0)
                    {
                        return;
                    }
                    target.Save(file);
                }
                else
                {
                    if (SYTATIAMsg.Question("上書き保存します。よろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // An existing file is saved with an empty path argument, while the
                        // new-document and save-as paths pass the path chosen in the dialog.
                        target.Save("");
                    }
                }

            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("上書き保存中にエラー発生", ex);
            }
            finally
            {
                // The finally block restores the cursor on every exit, including the early returns
                // above.
                Cursor = Cursors.Default;
            }
        }

        private void 上書き保存ToolStripButton_Click(object sender, EventArgs e)
        {
            //メニューの呼出に集約する
            上書き保存ToolStripMenuItem.PerformClick();
        }

        #endregion

        #region 名前を付けて保存ボタン
        /// <summary>
        /// Unlike overwrite save, this always shows the dialog, whether or not the document is new.
        /// </summary>
        private void 名前を付けて保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                //該当のファイルを特定
                FormEditor target = GetActiveEditForm();
                if (target == null)
                {
                    SYTATIAMsg.Warn("保存対象のデータはありません。");
                    return;
                }

                //ファイル名の変更
                string file = SaveFile(target.fileName);
                if (file.Length == 0)
                {
                    return;
                }

                target.Save(file);

            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("名前を付けて保存中にエラー発生", ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void 名前を付けて保存ToolStripButton_Click(object sender, EventArgs e)
        {
            //メニューの呼出に集約する
            名前を付けて保存ToolStripMenuItem.PerformClick();
        }
        #endregion

        #region 再読み込みボタン
        private void 再読み込みToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormEditor active = GetActiveEditForm();

            if (active == null)
            {
                SYTATIAMsg.Warn("ファイルが開かれていません");
                return;
            }
            // A window whose caption is the new-document title has no file to read back, so it
            // returns without asking.
            if (active.Text == "新規作成")
            {
                //「新規作成」は再作成出来ないので、何もしない
                return;
            }

            //再作成しても良いか尋ねる
            DialogResult result = SYTATIAMsg.Question(
                    "再読み込みを行います。\r\n" +
                    "現在編集中の内容は失われますが、よろしいですか。",
                    MessageBoxButtons.OKCancel);

            if (result != DialogResult.OK)
            {
                return;
            }

            // Read reloads from disk, and the unsaved edits are discarded, which is why the OK
            // confirmation above is required.
            active.Read();
        }

        private void 再読み込みToolStripButton_Click(object sender, EventArgs e)
        {
            //メニューの呼出に集約する
            再読み込みToolStripMenuItem.PerformClick();
        }
        #endregion

        //検索
        private void 検索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormEditor active = GetActiveEditForm();

            if (active == null)
            {
                SYTATIAMsg.Warn("検索対象のデータはありません。");
                return;
            }

            // The search form is modeless and is not an MDI child; it receives the editor it
            // searches as a constructor argument.
            FormSearch form = new FormSearch(active);
            form.Show();
        }

        #region 固定する
        /// <summary>
        /// The freeze and unfreeze handlers silently do nothing when no editor is active.
        /// </summary>
        private void 固定するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormEditor target = GetActiveEditForm();
            if (target == null)
            {
                return;
            }

            target.SetFrozen();
        }

        private void 解除するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormEditor target = GetActiveEditForm();
            if (target == null)
            {
                return;
            }

            target.ClearFrozen();
        }

        #endregion

        #region 個人情報マスク
        private void 個人情報マスクToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormEditor target = GetActiveEditForm();
                if (target == null)
                {
                    SYTATIAMsg.Warn("CSVファイルが読み込まれていません。");
                    return;
                }
                using (FormMask form = new FormMask(target.dt))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The wait cursor is set only after the dialog returns OK, so it is not
                        // busy while the user fills in the dialog.
                        Cursor = Cursors.WaitCursor;

                        //マスク処理実施
                        Mask mask = new Mask();
                        // The checkbox state and the display table from the dialog are read after
                        // ShowDialog returns. They are still available because the form is
                        // disposed only at the end of the using block.
                        mask.ExecuteMask(form.chkHeader.Checked, target.dt, form.dtDisplay);

                        Cursor = Cursors.Default;
                        SYTATIAMsg.Info("マスクが完了しました");

                    }
                }
            }
            catch (Exception ex)
            {
                // There is no finally here, so the cursor is reset both on the success path above
                // and in this catch.
                Cursor = Cursors.Default;
                SYTATIAMsg.Err("個人情報マスク押下時にエラー発生", ex);
            }
        }
        #endregion

        #region 項目存在チェック
        private void 項目存在チェックToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FormEditor target = GetActiveEditForm();
                if (target == null)
                {
                    SYTATIAMsg.Warn("CSVファイルが読み込まれていません。");
                    return;
                }

                // The check dialog receives every MDI child, not just the active one; the null
                // test above only ensures that at least one editor is active.
                using (FormCheckExists form = new FormCheckExists(this.MdiChildren))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("項目存在チェック押下時にエラー発生", ex);
            }
        }
        #endregion

        //「ウィンドウ」メニュー
        #region 重ねて表示ボタン
        private void 重ねて表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        #endregion

        #region 左右に並べて表示ボタン
        private void 左右に並べて表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiLayout.TileVertical places windows side by side, which matches the left-right
            // menu item, while TileHorizontal below stacks them.
            LayoutMdi(MdiLayout.TileVertical);
        }

        #endregion

        #region 上下に並べて表示ボタン
        private void 上下に並べて表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        #endregion

        #region すべて閉じるボタン
        private void すべて閉じるToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each child runs its own Close handling.
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
        }

        #endregion

        //全行コピー
        private void 全行コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormEditor target = GetActiveEditForm();
            if (target == null)
            {
                SYTATIAMsg.Warn("コピー対象はありません");
                return;
            }

            Tool.AllCopy(this, target.DataGridView1);
        }

        //ヘルプ
        private void ヘルプToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //バージョン情報
            System.Version ver = Assembly.GetExecutingAssembly().GetName().Version;

            SYTATIAMsg.Info("CSVファイル編集エディタ”CEditor”\r\n------------------------------------\r\n" +
                "CSV・TSVファイルの閲覧・加工が行えます。\r\n" +
                "開発元：Sample-Works   https://sample-works.example/ \r\n" +
                "Ver " + ver.Major + "." + ver.Minor + "." + ver.Build +
                "\r\n\r\nCSVファイルに特化した差分比較(Diff)ツール、CDiffもご利用ください\r\n" +
                "https://sample-works.example/windows/cdiff/");
        }

        #region ドラッグドロップ
        private void FormMain_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only file drops get an effect; for other data the effect stays None, so the drop
                // is refused and DragDrop is not raised.
                e.Effect = DragDropEffects.Copy;    //コピー許可(Move不可）
            }
        }

        private void FormMain_DragDrop(object sender, DragEventArgs e)
        {
            //引っ張ってきたファイルのパスを取得
            string[] strFiles = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            // An empty drop opens nothing.
            if (strFiles.Length == 0)
            {
                return;
            }

            //要素数分のファイルを順次表示する
            ShowCSVs(strFiles);
        }

        //フォルダもドラッグ開始されてしまった場合、ビジー状態でFileExistsでとまるので、子メソッドに切り出しておく
        public void ShowCSVs(string[] files)
        {
            // A null or empty list, such as missing arguments, returns without doing anything.
            if (files == null || files.Length == 0)
            {
                return;
            }

            //表示に成功したファイル数
            int successCount = 0;

            for (int i = 0; i < files.Length; i++)
            {
                // File.Exists is false for folders, so dropped directories are skipped. The
                // extension is lowercased, so "DATA.CSV" is accepted, while ".txt" or files
                // without an extension are ignored.
                if (File.Exists(files[i]))
                {
                    string ext = Path.GetExtension(files[i]).ToLower();

                    if (ext == ".csv" || ext == ".tsv")
                    {
                        ShowForm(files[i]);
                        // The count grows on every ShowForm call, including calls that only
                        // activate a window that is already open.
                        successCount += 1;

                    }
                }
            }

            // For example, dropping three CSVs gives a count of 3 and a cascade, while a single
            // file stays maximized as ShowForm left it.
            if (successCount >= 2)
            {
                //複数のファイルのデータを表示出来た場合、その見栄えを整える
                重ねて表示ToolStripMenuItem.PerformClick();
            }


        }
        #endregion

        #endregion


        #region メソッド
        
        /// <summary>
        /// 現在アクティブな編集フォームを返す
        /// </summary>
        /// <returns></returns>
        private FormEditor GetActiveEditForm()
        {
            // The result is null both when there is no active child and when the active child is
            // not a FormEditor.
            return this.ActiveMdiChild as FormEditor;
        }

        /// <summary>
        /// 編集画面を表示する
        /// </summary>
        /// <param name="filePath"></param>
        public void ShowForm(string filePath)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                //表示済みならアクティベートして終える(新規作成は毎回開く)
                foreach (FormEditor form in this.MdiChildren)
                {
                    // The length test keeps new documents, whose path is empty, from ever
                    // matching, so each one gets its own window; otherwise the stored path must be
                    // an identical string.
                    if (filePath.Length > 0 && form.fileName == filePath)
                    {
                        form.Activate();
                        // The return still runs the finally block, so the cursor is reset.
                        return;
                    }
                }

                //戻ってきてたらまだ表示されていない。
                //最小化して表示し、整形後に最大化する

                FormEditor edit = new FormEditor(this, filePath)
                {
                    MdiParent = this,
                    WindowState = FormWindowState.Minimized
                };
                // The editor is shown minimized first and maximized only after Show, as the
                // comment above describes.
                edit.Show();
                edit.WindowState = FormWindowState.Maximized;

            }
            catch (Exception ex)
            {
                SYTATIAMsg.Err("編集画面表示時にエラー発生", ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// ファイル選択ダイアログを表示する
        /// </summary>
        /// <returns></returns>
        private string SelectFile()
        {
            // This returns the selected full path, or an empty string on cancel, which is what the
            // callers test for.
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

            //最初に表示するフォルダ
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            //絞込みをする拡張子
            ofd.Filter = "CSVファイル(*.csv)|*.csv|TSVファイル(*.tsv)|*.tsv";

            //タイトルを設定する
            ofd.Title = "開くファイルを選択してください";

            //ダイアログを開くときに前回開いていたフォルダを今回も開く
            ofd.RestoreDirectory = true;

            //ダイアログを表示する
            return ofd.ShowDialog() == DialogResult.OK ? ofd.FileName : "";
        }

        /// <summary>
        /// 保存場所を指定するダイアログを表示する
        /// </summary>
        /// <param name="nowFileName"></param>
        /// <returns></returns>
        private string SaveFile(string nowFileName = "")
        {
            SaveFileDialog dlg = new SaveFileDialog();

            //初期値が指定されていなかった場合、とりあえずデスクトップをセット
            if (nowFileName.Length == 0)
            {
                // With no current name, this default gives FileName "data.csv" and the desktop as
                // the folder; for "C:\work\a.csv" the dialog instead opens in C:\work with "a.csv"
                // filled in.
                nowFileName = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\data.csv";
            }

            //今開いているファイル名をダイアログ初期値にセットする
            dlg.FileName = Path.GetFileName(nowFileName);
            dlg.InitialDirectory = Path.GetDirectoryName(nowFileName);

            //絞込みをする拡張子
            dlg.Filter = "CSVファイル(*.csv)|*.csv" + "|TSVファイル(*.tsv)|*.tsv";

            //タイトルを設定する
            dlg.Title = "保存先のファイルを選択してください";

            //ダイアログを開くときに前回開いていたフォルダを今回も開く
            dlg.RestoreDirectory = true;

            if(dlg.ShowDialog() != DialogResult.OK)
            {
                // Cancelling returns an empty string, which callers test with Length == 0.
                return "";
            }

            return dlg.FileName;
        }
        #endregion

    }
}
