/*
 * Runs a modeless search window bound to one editor. Each click of Next scans that editor's grid
 * for a cell whose text contains the entered string, starting just after the current cell and
 * wrapping to the top. It moves the current cell to the first match, or reports that nothing was
 * found.
 */
using BrarovexSoftwareCore;
using System;
using System.Windows.Forms;

namespace CEditor
{
    public partial class FormSearch : SYTATIAFormBase
    {
        /// <summary>
        /// 検索対象の編集画面
        /// </summary>
        private FormEditor editor;

        public FormSearch(FormEditor _editor)
        {
            InitializeComponent();

            this.editor = _editor;
            // モードレスのため、メイン画面の前面に表示し続ける
            this.Owner = _editor.MdiParent;
        }

        /// <summary>
        /// 次を検索
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.txtSearch.Text.Length == 0)
            {
                SYTATIAMsg.Warn("検索する文字列を入力してください。");
                return;
            }

            DataGridView dgv = this.editor.DataGridView1;
            int columnCount = dgv.ColumnCount;
            // Cells are numbered row by row, so this count includes the grid's new-row placeholder
            // whenever one is shown.
            int cellCount = dgv.RowCount * columnCount;

            // 現在のセルの次から、行ごとに左から右へ探し、最後まで来たら先頭に戻る
            int start = dgv.CurrentCell == null ? -1 : dgv.CurrentCell.RowIndex * columnCount + dgv.CurrentCell.ColumnIndex;
            for (int i = 1; i <= cellCount; i++)
            {
                // With 3 rows and 4 columns (12 cells) and the current cell at row 2, column 3,
                // start is 11, so i = 1 gives index 0, the top-left cell. The last step, i = 12,
                // returns to the current cell, so a lone match there is found again. With no
                // current cell, start is -1 and the scan begins at index 0, and with zero cells
                // the loop never runs.
                int index = (start + i) % cellCount;
                // Splits the linear index back into a column (the remainder) and a row (the
                // quotient), in that order because the indexer takes column first.
                DataGridViewCell cell = dgv[index % columnCount, index / columnCount];
                if (cell.Value != null && cell.Value.ToString().Contains(this.txtSearch.Text))
                {
                    dgv.CurrentCell = cell;
                    return;
                }
            }

            SYTATIAMsg.Info("「" + this.txtSearch.Text + "」は見つかりませんでした。");
        }
    }
}
