// BrarovexSoftwareCore の代替実装（スタブ）: 開発元ライブラリは入手できないため、CEditor の呼出元から作成
using System.Linq;
using System.Windows.Forms;

namespace BrarovexSoftwareCore
{
    /// <summary>
    /// 各画面の基底フォーム
    /// </summary>
    public class SYTATIAFormBase : Form
    {
        /// <summary>
        /// 編集中のセルの値を確定させてから検証する
        /// （Mono の ContainerControl.Validate は未実装で、編集中の値が DataTable に反映されないため）
        /// </summary>
        public new bool Validate()
        {
            // 変更のないセル（特に新規行）で EndEdit すると Mono では行が追加されてしまうため、変更時のみ
            foreach (DataGridView dgv in this.Controls.OfType<DataGridView>().Where(g => g.IsCurrentCellDirty))
            {
                dgv.EndEdit();
            }
            return base.Validate();
        }
    }
}
