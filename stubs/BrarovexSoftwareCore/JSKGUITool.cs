// BrarovexSoftwareCore の代替実装（スタブ）: 開発元ライブラリは入手できないため、CEditor の呼出元から作成
using System.Windows.Forms;

namespace BrarovexSoftwareCore
{
    /// <summary>
    /// 画面部品の補助
    /// </summary>
    public static class JSKGUITool
    {
        /// <summary>
        /// DataGridViewの行ヘッダーに行番号（1から）を描画する（CellPaintingから呼ぶ）
        /// </summary>
        public static void DataGridViewDrawLineNumber(object sender, DataGridViewCellPaintingEventArgs e, TextFormatFlags flags)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.ColumnIndex >= 0 || e.RowIndex < 0 || dgv.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.CellStyle.Font,
                e.CellBounds, e.CellStyle.ForeColor, flags);
            e.Handled = true;
        }
    }
}
