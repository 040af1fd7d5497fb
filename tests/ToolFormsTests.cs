/*
 * Covers the tools reached from the main menu: searching the grid, masking a column, checking that
 * one file's column values exist in another file's column, and copying all rows to the clipboard.
 * Where a dialog needs input, the Dialogs callback receives the form, sets its controls and
 * returns a DialogResult. The search form is instead found among Application.OpenForms and driven
 * directly.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace CEditor.Tests
{
    public class ToolFormsTests
    {
        [Fact]
        public void SearchMovesToNextMatchAndWrapsAround()
        {
            string path = Ui.File("s.csv", "りんご,みかん\r\nぶどう,青りんご\r\n", Encoding.UTF8);

            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                DataGridView dgv = Ui.Open(main, path).DataGridView1;
                Ui.Click(main.MainMenuStrip, "検索");
                FormSearch search = Application.OpenForms.OfType<FormSearch>().Single();
                TextBox text = Ui.Get<TextBox>(search, "txtSearch");
                Button next = Ui.Get<Button>(search, "btnNext");

                text.Text = "りんご";
                next.PerformClick();
                // りんご matches (0,0) and the substring in 青りんご at (1,1); starting from (0,0), the
                // first search moves to (1,1).
                Assert.Equal(new[] { 1, 1 }, new[] { dgv.CurrentCell.RowIndex, dgv.CurrentCell.ColumnIndex });
                next.PerformClick();
                // The next search wraps past the end back to (0,0).
                Assert.Equal(new[] { 0, 0 }, new[] { dgv.CurrentCell.RowIndex, dgv.CurrentCell.ColumnIndex });
                Assert.Empty(dialogs.Shown);

                text.Text = "なし";
                next.PerformClick();
                text.Text = "";
                next.PerformClick();
                // No match shows 情報, and an empty search text shows 警告, in that order.
                Assert.Equal(new[] { "情報", "警告" }, dialogs.Shown);
                search.Close();
            }
        }

        [Fact]
        public void MaskReplacesChosenColumnExceptHeaderRow()
        {
            string path = Ui.File("m.csv", "氏名,年齢\r\n山田太郎,30\r\n,40\r\n", Encoding.UTF8);

            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(f =>
            {
                FormMask mask = f as FormMask;
                if (mask != null)
                {
                    // Marks the first listed column for masking, and chkHeader keeps the first row
                    // as a header.
                    mask.dtDisplay.Rows[0]["マスク"] = true;
                    mask.chkHeader.Checked = true;
                }
                return DialogResult.OK;
            }))
            {
                FormEditor editor = Ui.Open(main, path);
                Ui.Click(main.MainMenuStrip, "個人情報マスク");

                // The mask dialog comes first, followed by an information message.
                Assert.Equal(new[] { "個人情報マスク", "情報" }, dialogs.Shown);
                Assert.Equal(new object[] { "氏名", "年齢" }, editor.dt.Rows[0].ItemArray);
                // Below the header only column 0 changes: 山田太郎 becomes ****, while the age value
                // stays.
                Assert.Equal(new object[] { "****", "30" }, editor.dt.Rows[1].ItemArray);
                // An empty cell in the masked column stays empty.
                Assert.Equal(new object[] { "", "40" }, editor.dt.Rows[2].ItemArray);
            }
        }

        [Fact]
        public void MaskDialogStaysOpenWhenNoColumnIsChosen()
        {
            // The collection initializer calls Columns.Add("列1") on the new table.
            using (FormMask mask = new FormMask(new System.Data.DataTable { Columns = { "列1" } }))
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                mask.Show();
                Ui.Get<Button>(mask, "btnOK").PerformClick();
                Assert.Equal(new[] { "警告" }, dialogs.Shown);
                // OK with nothing checked gives a warning and leaves DialogResult at None, so the
                // dialog stays open.
                Assert.Equal(DialogResult.None, mask.DialogResult);
            }
        }

        [Fact]
        public void CheckExistsListsRowsMissingFromTheOtherFile()
        {
            string from = Ui.File("from.csv", "A,1\r\nB,2\r\nC,3\r\nD,4\r\n", Encoding.UTF8);
            string to = Ui.File("to.csv", "x,C\r\ny,A\r\n", Encoding.UTF8);
            string[] listed = null;

            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(f =>
            {
                // Any other form is answered OK.
                if (!(f is FormCheckExists))
                {
                    return DialogResult.OK;
                }
                Ui.Get<ComboBox>(f, "cmbFromFile").SelectedIndex = 0;
                Ui.Get<ComboBox>(f, "cmbFromColumn").SelectedItem = "列1";
                Ui.Get<ComboBox>(f, "cmbToFile").SelectedIndex = 1;
                Ui.Get<ComboBox>(f, "cmbToColumn").SelectedItem = "列2";
                Ui.Get<Button>(f, "btnCheck").PerformClick();
                // The result list is read inside the callback, before Cancel is returned.
                listed = Ui.Get<ListBox>(f, "lstResult").Items.Cast<string>().ToArray();
                return DialogResult.Cancel;
            }))
            {
                main.ShowCSVs(new[] { from, to });
                Ui.Click(main.MainMenuStrip, "項目存在チェック");

                Assert.Equal(new[] { "2行目：B", "4行目：D" }, listed);
                Assert.Equal(new[] { "項目存在チェック" }, dialogs.Shown);
            }
        }

        [Fact]
        public void AllCopyPutsRowsOnClipboardAsTabSeparatedText()
        {
            string path = Ui.File("c.csv", "a,b\r\nc,d\r\n", Encoding.UTF8);

            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                Ui.Open(main, path);
                Ui.Click(main.MainMenuStrip, "全行コピー");

                // Cells are joined by tabs and rows by CRLF, with no CRLF after the last row.
                Assert.Equal("a\tb\r\nc\td", Clipboard.GetText());
                Assert.Equal(new[] { "情報" }, dialogs.Shown);
            }
        }
    }
}
