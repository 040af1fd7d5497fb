/*
 * Compares one column of an open editor's table with one column of another, or the same, editor
 * and lists the source values that never occur in the target. The constructor fills both file
 * boxes from the forms passed in, choosing a file refills its paired column box from that editor's
 * dt, and the check button then reads both tables. Values are compared by their ToString text with
 * the default string comparer, so the match is exact and case-sensitive.
 */
using BrarovexSoftwareCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CEditor
{
    public partial class FormCheckExists : SYTATIAFormBase
    {
        public FormCheckExists(Form[] forms)
        {
            InitializeComponent();

            // 開いている編集画面（ウィンドウのタイトルで表示）
            FormEditor[] editors = forms.OfType<FormEditor>().ToArray();
            // Both boxes get the same editors, so one editor can be both source and target, and
            // DisplayMember "Text" shows each window's title.
            this.cmbFromFile.Items.AddRange(editors);
            this.cmbToFile.Items.AddRange(editors);
        }

        private void cmbFromFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetColumns(this.cmbFromFile, this.cmbFromColumn);
        }

        private void cmbToFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetColumns(this.cmbToFile, this.cmbToColumn);
        }

        /// <summary>
        /// 選択されたファイルの項目を項目の選択肢にする
        /// </summary>
        private void SetColumns(ComboBox file, ComboBox column)
        {
            // Clearing first keeps columns of a previously chosen file from staying in the list.
            column.Items.Clear();
            FormEditor editor = (FormEditor)file.SelectedItem;
            column.Items.AddRange(editor.dt.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName).ToArray<object>());
        }

        /// <summary>
        /// チェック元の項目の値のうち、チェック先の項目に存在しないものを一覧にする
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Checking the column boxes is enough, because a column can only be chosen after its
            // file box has filled it.
            if (this.cmbFromColumn.SelectedItem == null || this.cmbToColumn.SelectedItem == null)
            {
                SYTATIAMsg.Warn("チェック元・チェック先のファイルと項目を選択してください。");
                return;
            }

            DataTable dtFrom = ((FormEditor)this.cmbFromFile.SelectedItem).dt;
            DataTable dtTo = ((FormEditor)this.cmbToFile.SelectedItem).dt;
            string fromColumn = this.cmbFromColumn.SelectedItem.ToString();
            string toColumn = this.cmbToColumn.SelectedItem.ToString();

            // The set makes each source lookup constant time; a DBNull cell becomes "" through
            // ToString, so empty source cells match empty target cells.
            HashSet<string> values = new HashSet<string>(dtTo.Rows.Cast<DataRow>().Select(dr => dr[toColumn].ToString()));

            this.lstResult.Items.Clear();
            for (int i = 0; i < dtFrom.Rows.Count; i++)
            {
                string value = dtFrom.Rows[i][fromColumn].ToString();
                if (!values.Contains(value))
                {
                    // The number is one-based, so the first data row (i = 0) with value "abc" is
                    // listed as "1行目：abc".
                    this.lstResult.Items.Add((i + 1) + "行目：" + value);
                }
            }
            this.lblResult.Text = "存在しない値：" + this.lstResult.Items.Count + "件";

            if (this.lstResult.Items.Count == 0)
            {
                SYTATIAMsg.Info("チェック元の値はすべてチェック先に存在します。");
            }
        }
    }
}
