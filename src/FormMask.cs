/*
 * Shows one row per column of the editor table with a mask checkbox, the column name and its
 * first-row value. OK commits the grid edits and closes only if at least one row is checked, and
 * the public dtDisplay and chkHeader then carry the choice: Mask.ExecuteMask reads the マスク and 列名
 * columns.
 */
using BrarovexSoftwareCore;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CEditor
{
    public partial class FormMask : SYTATIAFormBase
    {
        /// <summary>
        /// 画面表示用（1行が1列：マスク対象か、列名、1行目の値）
        /// </summary>
        public DataTable dtDisplay = new DataTable();

        public FormMask(DataTable dt)
        {
            InitializeComponent();

            // Typing the column as bool makes the grid show a checkbox and keeps the (bool) cast
            // in btnOK_Click valid, since every row starts as false and users cannot add rows.
            this.dtDisplay.Columns.Add("マスク", typeof(bool));
            this.dtDisplay.Columns.Add("列名");
            this.dtDisplay.Columns.Add("1行目の値");
            foreach (DataColumn dc in dt.Columns)
            {
                // 列名は列1、列2…のため、1行目の値で内容が分かるようにする
                this.dtDisplay.Rows.Add(false, dc.ColumnName, dt.Rows.Count > 0 ? dt.Rows[0][dc].ToString() : "");
            }

            this.dgvDisplay.DataSource = this.dtDisplay;
            // Only the checkbox stays editable; the name must match a column of dt for the masking
            // to find it.
            this.dgvDisplay.Columns["列名"].ReadOnly = true;
            this.dgvDisplay.Columns["1行目の値"].ReadOnly = true;
        }

        /// <summary>
        /// OK
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 編集中のチェックをDataTableに反映
            this.dgvDisplay.EndEdit();
            this.BindingContext[this.dtDisplay].EndCurrentEdit();

            // Stays on the dialog when nothing is checked, because an OK with no selected columns
            // would mask nothing.
            if (!this.dtDisplay.Rows.Cast<DataRow>().Any(dr => (bool)dr["マスク"]))
            {
                SYTATIAMsg.Warn("マスクする列を選択してください。");
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
