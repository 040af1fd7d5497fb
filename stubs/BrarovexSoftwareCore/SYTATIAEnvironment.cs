// BrarovexSoftwareCore の代替実装（スタンドイン）: 開発元のアクティベートサーバーは利用できないため、
// 何も送信せず常に失敗する（呼出元の FormMain_Shown が例外を捕捉する）
using System;
using System.Reflection;

namespace BrarovexSoftwareCore
{
    /// <summary>
    /// 利用環境情報
    /// </summary>
    public static class SYTATIAEnvironment
    {
        /// <summary>
        /// アクティベートサーバーへのバージョン情報送信（常に拒否）
        /// </summary>
        public static void SendEnvironmentData(Assembly assembly, string appSecret, string extra1, string extra2, string extra3)
        {
            throw new NotSupportedException("アクティベートサーバーは利用できません。");
        }
    }
}
