// DataGridViewAutoFilter の代替実装（スタブ）: 元の列部品は入手できないため、FormEditor の使い方から作成。
// 列ヘッダーのドロップダウンボタンで列の値を選び、グリッドのBindingSourceのFilterで行を絞り込む。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DataGridViewAutoFilter
{
    /// <summary>
    /// 列ヘッダーにフィルター用ドロップダウンボタンを持つテキスト列
    /// </summary>
    public class DataGridViewAutoFilterTextBoxColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewAutoFilterTextBoxColumn()
        {
            this.HeaderCell = new DataGridViewAutoFilterColumnHeaderCell();
        }

        /// <summary>
        /// ヘッダーのクリックを受け取っているグリッドと、そのコンテキストメニュー
        /// </summary>
        private DataGridView grid;
        private ContextMenuStrip gridMenu;

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (this.grid != null)
            {
                this.grid.ColumnHeaderMouseClick -= this.DataGridView_ColumnHeaderMouseClick;
                this.grid.ContextMenuStripChanged -= this.DataGridView_ContextMenuStripChanged;
            }
            this.grid = this.DataGridView;
            if (this.grid != null)
            {
                this.grid.ColumnHeaderMouseClick += this.DataGridView_ColumnHeaderMouseClick;
                this.grid.ContextMenuStripChanged += this.DataGridView_ContextMenuStripChanged;
            }
            this.DataGridView_ContextMenuStripChanged(this.grid, EventArgs.Empty);
        }

        private void DataGridView_ContextMenuStripChanged(object sender, EventArgs e)
        {
            if (this.gridMenu != null)
            {
                this.gridMenu.Opening -= this.GridMenu_Opening;
            }
            this.gridMenu = this.grid == null ? null : this.grid.ContextMenuStrip;
            if (this.gridMenu != null)
            {
                this.gridMenu.Opening += this.GridMenu_Opening;
            }
        }

        /// <summary>
        /// この列のヘッダーの右クリックでは、グリッドのメニューに替えてヘッダーのメニューを表示する
        /// （Mono の DataGridView はセルのコンテキストメニューを使わず、常にグリッドのメニューを開くため）
        /// </summary>
        private void GridMenu_Opening(object sender, CancelEventArgs e)
        {
            Point p = this.grid.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo hit = this.grid.HitTest(p.X, p.Y);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex == this.Index && this.HeaderCell.ContextMenuStrip != null)
            {
                e.Cancel = true;
                this.HeaderCell.ContextMenuStrip.Show(Cursor.Position);
            }
        }

        private void DataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // この列のボタン部分の左クリックで値の一覧を表示
            if (e.ColumnIndex == this.Index && e.Button == MouseButtons.Left
                && e.X >= this.Width - DataGridViewAutoFilterColumnHeaderCell.ButtonSize - 2)
            {
                ((DataGridViewAutoFilterColumnHeaderCell)this.HeaderCell).ShowDropDownList();
            }
        }
    }

    /// <summary>
    /// フィルター用ドロップダウンボタン付きの列ヘッダー
    /// </summary>
    public class DataGridViewAutoFilterColumnHeaderCell : DataGridViewColumnHeaderCell
    {
        internal const int ButtonSize = 16;
        private const string AllText = "(すべて)";
        private const string BlankText = "(空白)";

        /// <summary>
        /// この列の絞込み条件（未設定ならnull）
        /// </summary>
        private string condition;

        /// <summary>
        /// 値の一覧（ドロップダウン）
        /// </summary>
        public ContextMenuStrip DropDownList { get; } = new ContextMenuStrip();

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                errorText, cellStyle, advancedBorderStyle, paintParts);

            int size = System.Math.Min(ButtonSize, cellBounds.Height - 4);
            ControlPaint.DrawComboButton(graphics, cellBounds.Right - size - 2, cellBounds.Top + (cellBounds.Height - size) / 2,
                size, size, this.condition == null ? ButtonState.Normal : ButtonState.Checked);
        }

        /// <summary>
        /// 列の値（重複なし）の一覧を表示する
        /// </summary>
        public void ShowDropDownList()
        {
            string column = this.OwningColumn.DataPropertyName;
            DataTable dt = ((DataView)((BindingSource)this.DataGridView.DataSource).List).Table;

            this.DropDownList.Items.Clear();
            this.DropDownList.Items.Add(AllText, null, (s, e) => this.SetFilter(null));
            foreach (string value in dt.Rows.Cast<DataRow>().Where(dr => dr.RowState != DataRowState.Deleted)
                .Select(dr => dr[column].ToString()).Distinct().OrderBy(v => v))
            {
                this.DropDownList.Items.Add(value.Length == 0 ? BlankText : value, null, (s, e) => this.SetFilter(value));
            }

            Rectangle header = this.DataGridView.GetCellDisplayRectangle(this.ColumnIndex, -1, false);
            this.DropDownList.Show(this.DataGridView, header.Left, header.Bottom);
        }

        /// <summary>
        /// この列の条件を設定（nullなら解除）し、他の列の条件と合わせてFilterに反映する
        /// </summary>
        private void SetFilter(string value)
        {
            // 編集中の値は絞込み前の行に確定させる
            this.DataGridView.EndEdit();
            BindingSource bs = (BindingSource)this.DataGridView.DataSource;
            string current = bs.Filter ?? "";
            List<string> conditions = new List<string>();
            foreach (DataGridViewColumn col in this.DataGridView.Columns)
            {
                DataGridViewAutoFilterColumnHeaderCell cell = col.HeaderCell as DataGridViewAutoFilterColumnHeaderCell;
                if (cell == this)
                {
                    cell.condition = value == null ? null : string.Format("ISNULL([{0}], '') = '{1}'",
                        col.DataPropertyName.Replace(@"\", @"\\").Replace("]", @"\]"), value.Replace("'", "''"));
                }
                else if (cell != null && cell.condition != null && !current.Contains(cell.condition))
                {
                    // Filterが外部で解除されていれば、その列の条件も解除
                    cell.condition = null;
                }
                if (cell != null && cell.condition != null)
                {
                    conditions.Add(cell.condition);
                }
            }
            bs.Filter = string.Join(" AND ", conditions);
            this.DataGridView.Invalidate();
        }
    }
}
