/*
 * Overwrites, in place in the editor's DataTable, each non-empty value of the columns checked in
 * the mask dialog with asterisks of the same length.
 */
using System.Data;

namespace CEditor
{
    /// <summary>
    /// 個人情報マスク
    /// </summary>
    public class Mask
    {
        /// <summary>
        /// マスク対象に選択された列の値を、同じ文字数の「*」に置き換える
        /// </summary>
        /// <param name="header">1行目を見出しとしてマスクしないならTrue</param>
        /// <param name="dt">編集画面のデータ</param>
        /// <param name="dtDisplay">マスク画面の表示用データ（マスク・列名）</param>
        public void ExecuteMask(bool header, DataTable dt, DataTable dtDisplay)
        {
            // Each checked display row names one column by its name, so dtDisplay must have been
            // built from the same table as dt.
            foreach (DataRow drDisplay in dtDisplay.Rows)
            {
                if (!(bool)drDisplay["マスク"])
                {
                    continue;
                }

                string column = drDisplay["列名"].ToString();
                // When header is true the first data row is left as it is.
                for (int i = header ? 1 : 0; i < dt.Rows.Count; i++)
                {
                    // 空の値はそのまま
                    string value = dt.Rows[i][column].ToString();
                    if (value.Length > 0)
                    {
                        // Length counts UTF-16 characters, so "山田" becomes "**".
                        dt.Rows[i][column] = new string('*', value.Length);
                    }
                }
            }
        }
    }
}
