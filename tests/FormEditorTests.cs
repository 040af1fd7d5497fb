/*
 * Exercises the editor grid: row add, copy and delete from the grid's context menu, freezing rows
 * and columns at the current cell, the header filter drop-down, and column editing through
 * FormColumnAdd. Results are read back from the bound DataTable. Column lists one column's values
 * in table order, Shown maps each visible grid row to its index in the unfiltered table, and
 * Choose picks a filter entry by its text.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DataGridViewAutoFilter;
using Xunit;

namespace CEditor.Tests
{
    public class FormEditorTests
    {
        /// <summary>
        /// ToString turns a DBNull cell into an empty string, so an added row reads as "" either
        /// way.
        /// </summary>
        private static string[] Column(DataTable dt, int index)
        {
            return dt.Rows.Cast<DataRow>().Select(dr => dr[index].ToString()).ToArray();
        }

        [Fact]
        public void RowAddCopyAndDeleteChangeTheSelectedRow()
        {
            string path = Ui.File("rows.csv", "a,1\r\nb,2\r\nc,3\r\n", Encoding.UTF8);

            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                FormEditor editor = Ui.Open(main, path);
                DataGridView dgv = editor.DataGridView1;

                // With the current cell on row 1, the added blank row takes index 1, and b and c
                // move down.
                dgv.CurrentCell = dgv[1, 1];
                Ui.Click(dgv.ContextMenuStrip, "行追加");
                Assert.Empty(dialogs.Shown);
                Assert.Equal(new[] { "a", "", "b", "c" }, Column(editor.dt, 0));

                dgv.CurrentCell = dgv[1, 2];
                // Copying row 2 (b) puts a second b beside it, and the current cell stays on row
                // 2.
                Ui.Click(dgv.ContextMenuStrip, "行コピー");
                Assert.Equal(new[] { "a", "", "b", "b", "c" }, Column(editor.dt, 0));
                Assert.Equal(2, dgv.CurrentCell.RowIndex);

                dgv.CurrentCell = dgv[1, 1];
                // Deleting the blank row at index 1 moves the current cell up to row 0.
                Ui.Click(dgv.ContextMenuStrip, "行削除");
                Assert.Equal(new[] { "a", "b", "b", "c" }, Column(editor.dt, 0));
                Assert.Equal(0, dgv.CurrentCell.RowIndex);

                // 新規行は削除しない
                dgv.CurrentCell = dgv[0, dgv.NewRowIndex];
                Ui.Click(dgv.ContextMenuStrip, "行削除");
                // The new row is not deleted: the table keeps four rows and no dialog appears.
                Assert.Equal(4, editor.dt.Rows.Count);
                Assert.Empty(dialogs.Shown);
            }
        }

        [Fact]
        public void FreezeFixesRowsAndColumnsBeforeTheCurrentCellAndUnfreezeReleasesAll()
        {
            string path = Ui.File("freeze.csv", "a,b,c\r\nd,e,f\r\ng,h,i\r\n", Encoding.UTF8);

            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                DataGridView dgv = Ui.Open(main, path).DataGridView1;

                dgv.CurrentCell = dgv[2, 2];
                Ui.Click(main.MainMenuStrip, "固定する");
                Assert.Empty(dialogs.Shown);
                // 左の列・上の行までが固定（それより左・上は DataGridView が合わせて固定する）
                Assert.True(dgv.Columns[1].Frozen && dgv.Rows[1].Frozen);
                Assert.False(dgv.Columns[2].Frozen || dgv.Rows[2].Frozen);

                Ui.Click(main.MainMenuStrip, "解除する");
                Assert.DoesNotContain(dgv.Columns.Cast<DataGridViewColumn>(), c => c.Frozen);
                Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => r.Frozen);

                // 1行目のセルでは列だけを固定する
                dgv.CurrentCell = dgv[2, 0];
                Ui.Click(main.MainMenuStrip, "固定する");
                Assert.True(dgv.Columns[1].Frozen);
                Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => r.Frozen);
            }
        }

        [Fact]
        public void HeaderFilterShowsMatchingRowsAndSaveWritesAllRows()
        {
            // Values carry a single quote and square brackets, which have to reach the row filter
            // as plain literals.
            string path = Ui.File("filter.csv", "東京,O'Neil\r\n大阪,[x]\r\n東京,[x]\r\n", Encoding.UTF8);
            byte[] before = File.ReadAllBytes(path);

            using (FormMain main = Ui.Start())
            {
                FormEditor editor = Ui.Open(main, path);
                DataGridView dgv = editor.DataGridView1;

                Choose(dgv, 0, "東京");
                Choose(dgv, 1, "[x]");
                // With column 0 = 東京 and column 1 = [x], both conditions apply together and only
                // row 2 is left.
                Assert.Equal(new[] { 2 }, Shown(dgv));

                // (すべて)でその列の条件だけを解除
                Choose(dgv, 0, "(すべて)");
                // Only column 1's [x] condition remains, so rows 1 and 2 show.
                Assert.Equal(new[] { 1, 2 }, Shown(dgv));
                Choose(dgv, 1, "O'Neil");
                // Choosing O'Neil replaces column 1's condition instead of adding to it, which
                // leaves row 0.
                Assert.Equal(new[] { 0 }, Shown(dgv));

                editor.Save();
                // After saving, all three data rows are visible again; the count subtracts the
                // grid's new row.
                Assert.Equal(3, dgv.Rows.Count - 1);
            }
            // The saved bytes match the original, so rows hidden by the filter were still written.
            Assert.Equal(before, File.ReadAllBytes(path));
        }

        /// <summary>
        /// Opens the drop-down so its items exist, then clicks the one item with this text; Single
        /// throws if none or several match. Application.DoEvents then processes pending messages
        /// before the grid is read.
        /// </summary>
        private static void Choose(DataGridView dgv, int column, string text)
        {
            DataGridViewAutoFilterColumnHeaderCell cell = (DataGridViewAutoFilterColumnHeaderCell)dgv.Columns[column].HeaderCell;
            cell.ShowDropDownList();
            cell.DropDownList.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// 表示中の行の、元のDataTableでの位置
        /// </summary>
        private static int[] Shown(DataGridView dgv)
        {
            // DataView.Table is the whole underlying table, so IndexOf gives each visible row's
            // position before filtering; the new row is skipped.
            DataTable dt = ((DataView)((BindingSource)dgv.DataSource).List).Table;
            return dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => dt.Rows.IndexOf(((DataRowView)r.DataBoundItem).Row)).ToArray();
        }

        [Fact]
        public void ColumnEditDropsAddsAndReordersColumnsByName()
        {
            string path = Ui.File("cols.csv", "a,b,c\r\nd,e,f\r\n", Encoding.UTF8);

            using (FormMain main = Ui.Start())
            using (Dialogs dialogs = new Dialogs(f =>
            {
                FormColumnAdd form = f as FormColumnAdd;
                if (form == null)
                {
                    return null;
                }
                // 列2を削除、列3と列1を入れ替え、新しい列を追加
                form.newColumn.Rows[0][0] = "列3";
                form.newColumn.Rows[1][0] = "列1";
                form.newColumn.Rows[2][0] = "追加";
                return DialogResult.OK;
            }))
            {
                FormEditor editor = Ui.Open(main, path);
                Ui.Click(editor.DataGridView1.Columns[0].HeaderCell.ContextMenuStrip, "列編集");

                // The old columns a, b, c sat under 列1, 列2, 列3. The new names read 列3, 列1, 追加, so
                // 列2 is dropped, c and a swap places, and the new column starts empty.
                Assert.Equal(new[] { "列3", "列1", "追加" }, editor.dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new object[] { "c", "a", "" }, editor.dt.Rows[0].ItemArray);
                Assert.Equal(new object[] { "f", "d", "" }, editor.dt.Rows[1].ItemArray);
                // The grid shows the same three columns as the table.
                Assert.Equal(3, editor.DataGridView1.ColumnCount);
            }
        }
    }
}
