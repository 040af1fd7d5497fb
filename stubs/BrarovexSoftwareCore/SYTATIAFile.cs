// BrarovexSoftwareCore の代替実装（スタブ）: 開発元ライブラリは入手できないため、CEditor の呼出元から作成
using System.Text;
using UtfUnknown;

namespace BrarovexSoftwareCore
{
    /// <summary>
    /// ファイル操作
    /// </summary>
    public static class SYTATIAFile
    {
        /// <summary>
        /// ファイルの文字コードを判定し、書き戻す際の文字コードを返す
        /// </summary>
        public static Encoding GetEncode(string path)
        {
            DetectionDetail detected = CharsetDetector.DetectFromFile(path).Detected;

            // 判定できない（空ファイル等）・ASCIIのみの場合はBOM無しUTF-8
            if (detected == null || detected.Encoding == null || detected.Encoding.CodePage == Encoding.ASCII.CodePage)
            {
                return new UTF8Encoding(false);
            }
            // UTF-8はBOMの有無をそのまま引き継ぐ
            if (detected.Encoding.CodePage == Encoding.UTF8.CodePage)
            {
                return new UTF8Encoding(detected.HasBOM);
            }
            return detected.Encoding;
        }
    }
}
