/*
 * Lets the user edit an editor table's column names as rows of the one-column table newColumn,
 * where rows can be renamed, added or deleted in the grid; after OK the caller reads newColumn,
 * one row per column in grid order.
 */
using BrarovexSoftwareCore;
using System;
using System.Data;
using System.Windows.Forms;

namespace CEditor
{
    public partial class FormColumnAdd : SYTATIAFormBase
    {
        /// <summary>
        /// 編集後の列（1行が1列、並び順どおり）
        /// </summary>
        public DataTable newColumn = new DataTable();

        public FormColumnAdd(DataTable dt)
        {
            InitializeComponent();

            this.newColumn.Columns.Add("列名");
            foreach (DataColumn dc in dt.Columns)
            {
                this.newColumn.Rows.Add(dc.ColumnName);
            }
            this.dgvColumn.DataSource = this.newColumn;
        }

        /// <summary>
        /// OK
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 編集中の値をDataTableに反映
            this.dgvColumn.EndEdit();
            // Commits the pending row edit to newColumn, so a name still being typed is not lost
            // when OK is pressed.
            this.BindingContext[this.newColumn].EndCurrentEdit();

            this.DialogResult = DialogResult.OK;
        }
    }
}
