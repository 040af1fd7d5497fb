/*
 * Copies every real row of a grid to the clipboard as tab-separated text, showing a wait cursor on
 * the owner form while it does so.
 */
using BrarovexSoftwareCore;
using System.Linq;
using System.Windows.Forms;

namespace CEditor
{
    /// <summary>
    /// 共通処理
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// 全行をタブ区切り・改行区切りでクリップボードにコピーする（Excelなどへの貼り付け用）
        /// </summary>
        public static void AllCopy(Form owner, DataGridView grid)
        {
            // Leaves out the placeholder row for new input, so an empty grid counts as zero rows.
            DataGridViewRow[] rows = grid.Rows.Cast<DataGridViewRow>().Where(dr => !dr.IsNewRow).ToArray();
            if (rows.Length == 0)
            {
                SYTATIAMsg.Warn("コピー対象の行はありません");
                return;
            }

            try
            {
                owner.Cursor = Cursors.WaitCursor;

                // Cells in a row are joined with tabs and rows with CRLF, and a null cell becomes
                // an empty string.
                Clipboard.SetText(string.Join("\r\n", rows.Select(dr => string.Join("\t",
                    dr.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value == null ? "" : cell.Value.ToString())))));
            }
            finally
            {
                // Runs in finally so the cursor is restored even if setting the clipboard throws;
                // in that case the success message below is not shown.
                owner.Cursor = Cursors.Default;
            }

            SYTATIAMsg.Info(rows.Length + "行をコピーしました");
        }
    }
}
