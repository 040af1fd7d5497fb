/*
 * Checks the MDI main window: opening several files at once and reopening one already shown, the
 * side-by-side and close-all commands, saving a new document as TSV, cancelling the save dialog
 * for a new document, and the help dialog. Each test starts from Ui.Start and reads the resulting
 * child forms back from the main window.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CEditor.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void DroppedFilesOpenOnceAndWindowsArrangeAndClose()
        {
            string a = Ui.File("a.csv", "1\r\n", Encoding.UTF8);
            string b = Ui.File("b.csv", "2\r\n", Encoding.UTF8);

            using (FormMain main = Ui.Start())
            {
                main.ShowCSVs(new[] { a, b });
                Application.DoEvents();
                Form[] editors = main.MdiChildren;
                Assert.Equal(2, editors.Length);
                // 重ねて表示：ずらして並ぶ
                Assert.All(editors, f => Assert.Equal(FormWindowState.Normal, f.WindowState));
                Assert.NotEqual(editors[0].Location, editors[1].Location);

                // 表示済みのファイルはアクティブにするだけ
                Ui.Open(main, a);
                // Reopening a adds no third window; its editor becomes the active child instead.
                Assert.Equal(2, main.MdiChildren.Length);
                Assert.Equal(a, ((FormEditor)main.ActiveMdiChild).fileName);

                Ui.Click(main.MainMenuStrip, "左右に並べて表示");
                Assert.Equal(editors[0].Top, editors[1].Top);
                // Side by side: both windows share the same top but have different left edges.
                Assert.NotEqual(editors[0].Left, editors[1].Left);

                Ui.Click(main.MainMenuStrip, "すべて閉じる");
                Assert.Empty(main.MdiChildren);
            }
        }

        [Fact]
        public void NewDocumentSavesAsTsv()
        {
            // Ui.File here only supplies a folder; new.tsv is written beside it.
            string tsv = Path.Combine(Path.GetDirectoryName(Ui.File("x", "", Encoding.UTF8)), "new.tsv");

            using (FormMain main = Ui.Start())
            {
                Ui.Click(main.MainMenuStrip, "新規作成");
                FormEditor editor = (FormEditor)main.ActiveMdiChild;
                Assert.Equal("新規作成", editor.Text);
                // A new document is titled 新規作成 and starts with the single column 列1.
                Assert.Equal(new[] { "列1" }, editor.dt.Columns.Cast<System.Data.DataColumn>().Select(dc => dc.ColumnName));

                editor.dt.Columns.Add("列2");
                editor.dt.Rows.Add("a", "b");
                editor.dt.Rows.Add("c", "d");
                editor.Save(tsv);

                // The TSV has no header line, every value quoted, tabs between values and no final
                // CRLF.
                Assert.Equal("\"a\"\t\"b\"\r\n\"c\"\t\"d\"", File.ReadAllText(tsv));
                Assert.False(editor.newFile);
                // After the first save, the document is no longer new, and the title becomes 【file
                // name】 followed by the full path.
                Assert.Equal("【new.tsv】" + tsv, editor.Text);
            }
        }

        [Fact]
        public void NewDocumentIsNotSavedWhenSaveDialogIsCancelled()
        {
            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(DialogResult.Cancel))
            {
                Ui.Click(main.MainMenuStrip, "新規作成");
                Ui.Click(main.MainMenuStrip, "上書き保存");

                // Overwrite save on a new document asks for a destination file instead; cancelling
                // it leaves newFile true.
                Assert.Equal(new[] { "保存先のファイルを選択してください" }, dialogs.Shown);
                Assert.True(((FormEditor)main.ActiveMdiChild).newFile);
            }
        }

        [Fact]
        public void HelpShowsVersion()
        {
            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                Ui.Click(main.MainMenuStrip, "ヘルプ");
                // Help shows a single 情報 dialog.
                Assert.Equal(new[] { "情報" }, dialogs.Shown);
            }
        }
    }
}
