// BrarovexSoftwareCore の代替実装（スタブ）: 開発元ライブラリは入手できないため、CEditor の呼出元から作成
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace BrarovexSoftwareCore
{
    /// <summary>
    /// DataTable操作
    /// </summary>
    public static class SYTATIADataTableTool
    {
        /// <summary>
        /// DataTableをCSV・TSVファイルに出力する（区切り文字は出力先の拡張子から判定、改行はCRLF）
        /// </summary>
        /// <param name="writeHeader">1行目に列名を出力するならTrue</param>
        /// <param name="addDoubleQuotes">すべての値をダブルクォーテーションで囲むならTrue（Falseなら必要な値のみ）</param>
        /// <param name="addEndLine">最終行の終端に改行を付加するならTrue</param>
        public static void ConvertDataTableToCsv(DataTable dt, string path, Encoding enc, bool writeHeader,
            bool addDoubleQuotes, bool addEndLine)
        {
            char separator = JSKCSV.GetSeparator(path);
            char[] specials = { separator, '"', '\r', '\n' };
            List<IEnumerable<object>> rows = new List<IEnumerable<object>>();
            if (writeHeader)
            {
                rows.Add(dt.Columns.Cast<DataColumn>().Select(dc => dc.ColumnName));
            }
            rows.AddRange(dt.Rows.Cast<DataRow>().Where(dr => dr.RowState != DataRowState.Deleted).Select(dr => dr.ItemArray));

            IEnumerable<string> lines = rows.Select(row => string.Join(separator.ToString(), row.Select(v =>
            {
                string s = v.ToString();
                return addDoubleQuotes || s.IndexOfAny(specials) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            })));
            string text = string.Join("\r\n", lines);
            if (addEndLine && rows.Count > 0)
            {
                text += "\r\n";
            }
            File.WriteAllText(path, text, enc);
        }
    }
}
