// BrarovexSoftwareCore の代替実装（スタブ）: 開発元ライブラリは入手できないため、CEditor の呼出元から作成
using System;
using System.Windows.Forms;

namespace BrarovexSoftwareCore
{
    /// <summary>
    /// メッセージボックス表示
    /// </summary>
    public static class SYTATIAMsg
    {
        public static void Info(string msg)
        {
            MessageBox.Show(msg, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Warn(string msg)
        {
            MessageBox.Show(msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Err(string msg, Exception ex)
        {
            MessageBox.Show(msg + "\r\n\r\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult Question(string msg, MessageBoxButtons buttons)
        {
            return MessageBox.Show(msg, "確認", buttons, MessageBoxIcon.Question);
        }
    }
}
