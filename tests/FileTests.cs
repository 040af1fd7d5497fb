/*
 * Drives the editor through the main window and checks what reaches the disk and the grid. It
 * covers a quoted Shift_JIS CSV read into cells and saved back unchanged, a TSV kept as is and
 * saved again as CSV, reloading from the menu and after an outside change, and numbers in the row
 * headers. Each test writes its input with Ui.File and opens it with Ui.Open. Where dialogs are
 * expected, the run sits inside Dialogs and its Shown list is compared with the expected titles.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CEditor.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Every field is quoted, and the memo column holds a comma, doubled quotes and a CRLF
        /// inside quotes, so one cell spans two physical lines.
        /// </summary>
        private const string Quoted = "\"名前\",\"メモ\"\r\n\"山田\",\"カンマ,あり\"\r\n\"鈴木\",\"引用\"\"符\"\"と\r\n改行\"\r\n";

        [Fact]
        public void ShiftJisQuotedCsvOpensToCellsAndSavesBackByteForByte()
        {
            string path = Ui.File("sjis.csv", Quoted, Ui.ShiftJis);
            byte[] before = File.ReadAllBytes(path);

            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                FormEditor editor = Ui.Open(main, path);
                // Three rows, not two: the first line is read as data, and the columns get the
                // names 列1 and 列2.
                Assert.Equal(3, editor.dt.Rows.Count);
                Assert.Equal("カンマ,あり", editor.dt.Rows[1]["列2"]);
                // Doubled quotes come back as single ones, and the quoted CRLF stays inside the
                // cell.
                Assert.Equal("引用\"符\"と\r\n改行", editor.dt.Rows[2]["列2"]);

                Ui.Click(main.MainMenuStrip, "上書き保存");
                // Exactly one dialog, the 確認 prompt, appears during the overwrite save.
                Assert.Equal(new[] { "確認" }, dialogs.Shown);
            }
            // Equal bytes mean the Shift_JIS encoding, the quoting of every field and the final
            // CRLF were all kept.
            Assert.Equal(before, File.ReadAllBytes(path));
        }

        [Fact]
        public void TsvSavedAsCsvIsCommaSeparatedAndUtf8StaysWithoutBom()
        {
            // The input has no BOM and no final CRLF, and its second value holds a comma but no
            // tab, so it needs no quotes in TSV.
            string tsv = Ui.File("data.tsv", "id\t名前\r\n1\tりんご, 青", new UTF8Encoding(false));
            byte[] before = File.ReadAllBytes(tsv);
            string csv = Path.ChangeExtension(tsv, ".csv");

            using (FormMain main = Ui.Start())
            {
                FormEditor editor = Ui.Open(main, tsv);
                editor.Save();
                editor.Save(csv);
            }
            Assert.Equal(before, File.ReadAllBytes(tsv));
            // As CSV, the comma in りんご, 青 forces quotes on that value only, the file still has no
            // BOM, and a final CRLF is written.
            Assert.Equal(new UTF8Encoding(false).GetBytes("id,名前\r\n1,\"りんご, 青\"\r\n"), File.ReadAllBytes(csv));
        }

        [Fact]
        public void ReloadAfterConfirmationShowsNewContent()
        {
            string path = Ui.File("r.csv", "old\r\n", Encoding.UTF8);

            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(f => DialogResult.OK))
            {
                // 更新日時を変えずに書き換え、変更検出ではなくメニューの再読み込みだけが働くようにする
                DateTime time = new DateTime(2026, 1, 1);
                File.SetLastWriteTime(path, time);
                FormEditor editor = Ui.Open(main, path);
                File.WriteAllText(path, "new\r\n", Encoding.UTF8);
                File.SetLastWriteTime(path, time);

                // The menu reload shows one 確認 prompt, and afterwards the grid holds the new text.
                Ui.Click(main.MainMenuStrip, "再読み込み");
                Assert.Equal(new[] { "確認" }, dialogs.Shown);
                Assert.Equal("new", editor.dt.Rows[0][0]);
            }
        }

        [Fact]
        public void FileChangedOnDiskOffersReload()
        {
            string path = Ui.File("w.csv", "old\r\n", Encoding.UTF8);

            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                FormEditor editor = Ui.Open(main, path);
                File.WriteAllText(path, "new\r\n", Encoding.UTF8);
                // The write time is pushed a minute past now, so it cannot match the time the file
                // had when it was opened.
                File.SetLastWriteTime(path, DateTime.Now.AddMinutes(1));

                // No menu is used here: the test waits until the editor has picked up the new
                // content by itself.
                Ui.Wait(() => "new".Equals(editor.dt.Rows[0][0]));
                Assert.Equal("new", editor.dt.Rows[0][0]);
                Assert.Equal("確認", dialogs.Shown.First());
            }
        }

        [Fact]
        public void RowHeadersShowRowNumbers()
        {
            string path = Ui.File("n.csv", "a\r\nb\r\nc\r\n", Encoding.UTF8);

            using (FormMain main = Ui.Start())
            {
                DataGridView dgv = Ui.Open(main, path).DataGridView1;
                using (Bitmap bmp = new Bitmap(dgv.Width, dgv.Height))
                {
                    dgv.DrawToBitmap(bmp, new Rectangle(Point.Empty, dgv.Size));
                    // 行2と行3の行ヘッダーは番号だけが違う
                    Rectangle second = dgv.GetCellDisplayRectangle(-1, 1, false);
                    Rectangle third = dgv.GetCellDisplayRectangle(-1, 2, false);
                    Assert.NotEqual(Pixels(bmp, second), Pixels(bmp, third));
                }
            }
        }

        /// <summary>
        /// Reads the rectangle row by row as ARGB values, with index i mapping to x = i % width and
        /// y = i / width. With a width of 40, i = 85 reads the pixel 5 right and 2 down from the
        /// corner of r.
        /// </summary>
        private static int[] Pixels(Bitmap bmp, Rectangle r)
        {
            return Enumerable.Range(0, r.Width * r.Height).Select(i => bmp.GetPixel(r.X + i % r.Width, r.Y + i / r.Width).ToArgb()).ToArray();
        }
    }
}
