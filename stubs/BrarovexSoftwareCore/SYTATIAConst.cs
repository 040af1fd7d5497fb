// BrarovexSoftwareCore の代替実装（スタブ）: 開発元ライブラリは入手できないため、CEditor の呼出元から作成
using System.Text;

namespace BrarovexSoftwareCore
{
    /// <summary>
    /// 共通定数
    /// </summary>
    public static class SYTATIAConst
    {
        /// <summary>
        /// BOM付きUTF-8
        /// </summary>
        public static readonly Encoding ENCODE_UTF8_BOM = new UTF8Encoding(true);
    }
}
