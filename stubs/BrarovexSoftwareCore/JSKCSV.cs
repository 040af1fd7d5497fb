// BrarovexSoftwareCore の代替実装（スタブ）: 開発元ライブラリは入手できないため、CEditor の呼出元から作成
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace BrarovexSoftwareCore
{
    /// <summary>
    /// CSV・TSVファイルの読込
    /// </summary>
    public static class JSKCSV
    {
        /// <summary>
        /// 属性値がダブルクォーテーションで囲まれているファイルならTrue
        /// </summary>
        public static bool CheckCSVAddDoubleQuotes(string path, Encoding enc)
        {
            bool allQuoted;
            Parse(File.ReadAllText(path, enc), GetSeparator(path), true, true, out allQuoted);
            return allQuoted;
        }

        /// <summary>
        /// CSV・TSVファイルからDataTableを作成する
        /// </summary>
        /// <param name="hasHeader">1行目を列名とするならTrue（Falseなら列1、列2…）</param>
        /// <param name="removeDoubleQuotes">値を囲むダブルクォーテーションを外し、""を"にするならTrue</param>
        /// <param name="allowLineBreakInQuotes">ダブルクォーテーション内の改行を値に含めるならTrue</param>
        /// <param name="separator">区切り文字（nullなら拡張子から判定：.tsvはタブ、それ以外はカンマ）</param>
        public static DataTable ConvertCsvToDataTable(string path, Encoding enc, bool hasHeader,
            bool removeDoubleQuotes, bool allowLineBreakInQuotes, char? separator)
        {
            bool allQuoted;
            List<List<string>> rows = Parse(File.ReadAllText(path, enc), separator ?? GetSeparator(path),
                removeDoubleQuotes, allowLineBreakInQuotes, out allQuoted);

            DataTable dt = new DataTable();
            int width = rows.Count == 0 ? 0 : rows.Max(r => r.Count);
            for (int c = 0; c < width; c++)
            {
                dt.Columns.Add(hasHeader && c < rows[0].Count ? rows[0][c] : "列" + (c + 1));
            }

            // 列数に満たない行は空文字で埋める
            foreach (List<string> row in rows.Skip(hasHeader ? 1 : 0))
            {
                dt.Rows.Add(Enumerable.Range(0, width).Select(c => c < row.Count ? row[c] : "").ToArray<object>());
            }
            return dt;
        }

        /// <summary>
        /// 拡張子から区切り文字を判定する
        /// </summary>
        internal static char GetSeparator(string path)
        {
            return Path.GetExtension(path).ToLower() == ".tsv" ? '\t' : ',';
        }

        /// <summary>
        /// テキストを行・値に分解する
        /// </summary>
        /// <param name="allQuoted">すべての値がダブルクォーテーションで囲まれていればTrue</param>
        private static List<List<string>> Parse(string text, char separator, bool removeDoubleQuotes,
            bool allowLineBreakInQuotes, out bool allQuoted)
        {
            List<List<string>> rows = new List<List<string>>();
            allQuoted = text.Length > 0;
            int i = 0;
            while (i < text.Length)
            {
                List<string> row = new List<string>();
                while (true)
                {
                    int start = i;
                    bool quoted = i < text.Length && text[i] == '"';
                    StringBuilder value = new StringBuilder();
                    if (quoted)
                    {
                        for (i++; i < text.Length; i++)
                        {
                            if (text[i] == '"')
                            {
                                // ""は"1文字、それ以外の"は囲みの終わり
                                if (i + 1 < text.Length && text[i + 1] == '"')
                                {
                                    value.Append('"');
                                    i++;
                                    continue;
                                }
                                i++;
                                break;
                            }
                            if (!allowLineBreakInQuotes && (text[i] == '\r' || text[i] == '\n'))
                            {
                                break;
                            }
                            value.Append(text[i]);
                        }
                    }
                    for (; i < text.Length && text[i] != separator && text[i] != '\r' && text[i] != '\n'; i++)
                    {
                        value.Append(text[i]);
                    }
                    row.Add(removeDoubleQuotes ? value.ToString() : text.Substring(start, i - start));
                    allQuoted &= quoted;

                    if (i < text.Length && text[i] == separator)
                    {
                        i++;
                        continue;
                    }
                    break;
                }

                // 行末の改行（CRLF・LF・CR）
                if (i < text.Length && text[i] == '\r')
                {
                    i++;
                }
                if (i < text.Length && text[i] == '\n')
                {
                    i++;
                }
                rows.Add(row);
            }
            return rows;
        }
    }
}
