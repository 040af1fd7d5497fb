using System.Windows.Forms;

namespace CEditor
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上書き保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.名前を付けて保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.再読み込みToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ウィンドウ枠の固定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.固定するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.解除するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.個人情報マスクToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.項目存在チェックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全行コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ウィンドウ切り替えToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重ねて表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左右に並べて表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上下に並べて表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて閉じるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.開くtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.新規作成ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.上書き保存ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.名前を付けて保存ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.再読み込みToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.検索ToolStripMenuItem,
            this.ウィンドウ枠の固定ToolStripMenuItem,
            this.個人情報マスクToolStripMenuItem,
            this.項目存在チェックToolStripMenuItem,
            this.全行コピーToolStripMenuItem,
            this.ウィンドウ切り替えToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開くToolStripMenuItem,
            this.新規作成ToolStripMenuItem,
            this.上書き保存ToolStripMenuItem,
            this.名前を付けて保存ToolStripMenuItem,
            this.toolStripSeparator1,
            this.再読み込みToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.開くToolStripMenuItem.Text = "開く";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // 新規作成ToolStripMenuItem
            // 
            this.新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            this.新規作成ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.新規作成ToolStripMenuItem.Text = "新規作成";
            this.新規作成ToolStripMenuItem.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            // 
            // 上書き保存ToolStripMenuItem
            // 
            this.上書き保存ToolStripMenuItem.Name = "上書き保存ToolStripMenuItem";
            this.上書き保存ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.上書き保存ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.上書き保存ToolStripMenuItem.Text = "上書き保存";
            this.上書き保存ToolStripMenuItem.Click += new System.EventHandler(this.上書き保存ToolStripMenuItem_Click);
            // 
            // 名前を付けて保存ToolStripMenuItem
            // 
            this.名前を付けて保存ToolStripMenuItem.Name = "名前を付けて保存ToolStripMenuItem";
            this.名前を付けて保存ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.S)));
            this.名前を付けて保存ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.名前を付けて保存ToolStripMenuItem.Text = "名前を付けて保存";
            this.名前を付けて保存ToolStripMenuItem.Click += new System.EventHandler(this.名前を付けて保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(229, 6);
            // 
            // 再読み込みToolStripMenuItem
            // 
            this.再読み込みToolStripMenuItem.Name = "再読み込みToolStripMenuItem";
            this.再読み込みToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.再読み込みToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.再読み込みToolStripMenuItem.Text = "再読み込み";
            this.再読み込みToolStripMenuItem.Click += new System.EventHandler(this.再読み込みToolStripMenuItem_Click);
            // 
            // 検索ToolStripMenuItem
            // 
            this.検索ToolStripMenuItem.Name = "検索ToolStripMenuItem";
            this.検索ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.検索ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.検索ToolStripMenuItem.Text = "検索";
            this.検索ToolStripMenuItem.Click += new System.EventHandler(this.検索ToolStripMenuItem_Click);
            // 
            // ウィンドウ枠の固定ToolStripMenuItem
            // 
            this.ウィンドウ枠の固定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.固定するToolStripMenuItem,
            this.解除するToolStripMenuItem});
            this.ウィンドウ枠の固定ToolStripMenuItem.Name = "ウィンドウ枠の固定ToolStripMenuItem";
            this.ウィンドウ枠の固定ToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.ウィンドウ枠の固定ToolStripMenuItem.Text = "ウィンドウ枠の固定";
            // 
            // 固定するToolStripMenuItem
            // 
            this.固定するToolStripMenuItem.Name = "固定するToolStripMenuItem";
            this.固定するToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.固定するToolStripMenuItem.Text = "固定する";
            this.固定するToolStripMenuItem.Click += new System.EventHandler(this.固定するToolStripMenuItem_Click);
            // 
            // 解除するToolStripMenuItem
            // 
            this.解除するToolStripMenuItem.Name = "解除するToolStripMenuItem";
            this.解除するToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.解除するToolStripMenuItem.Text = "解除する";
            this.解除するToolStripMenuItem.Click += new System.EventHandler(this.解除するToolStripMenuItem_Click);
            // 
            // 個人情報マスクToolStripMenuItem
            // 
            this.個人情報マスクToolStripMenuItem.Name = "個人情報マスクToolStripMenuItem";
            this.個人情報マスクToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.個人情報マスクToolStripMenuItem.Text = "個人情報マスク";
            this.個人情報マスクToolStripMenuItem.Click += new System.EventHandler(this.個人情報マスクToolStripMenuItem_Click);
            // 
            // 項目存在チェックToolStripMenuItem
            // 
            this.項目存在チェックToolStripMenuItem.Name = "項目存在チェックToolStripMenuItem";
            this.項目存在チェックToolStripMenuItem.Size = new System.Drawing.Size(100, 20);
            this.項目存在チェックToolStripMenuItem.Text = "項目存在チェック";
            this.項目存在チェックToolStripMenuItem.Click += new System.EventHandler(this.項目存在チェックToolStripMenuItem_Click);
            // 
            // 全行コピーToolStripMenuItem
            // 
            this.全行コピーToolStripMenuItem.Name = "全行コピーToolStripMenuItem";
            this.全行コピーToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.全行コピーToolStripMenuItem.Text = "全行コピー";
            this.全行コピーToolStripMenuItem.ToolTipText = "全ての行をクリップボードにコピーします（Excelなどに貼り付けることを想定）";
            this.全行コピーToolStripMenuItem.Click += new System.EventHandler(this.全行コピーToolStripMenuItem_Click);
            // 
            // ウィンドウ切り替えToolStripMenuItem
            // 
            this.ウィンドウ切り替えToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.重ねて表示ToolStripMenuItem,
            this.左右に並べて表示ToolStripMenuItem,
            this.上下に並べて表示ToolStripMenuItem,
            this.すべて閉じるToolStripMenuItem});
            this.ウィンドウ切り替えToolStripMenuItem.Name = "ウィンドウ切り替えToolStripMenuItem";
            this.ウィンドウ切り替えToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.ウィンドウ切り替えToolStripMenuItem.Text = "ウィンドウ切り替え";
            // 
            // 重ねて表示ToolStripMenuItem
            // 
            this.重ねて表示ToolStripMenuItem.Name = "重ねて表示ToolStripMenuItem";
            this.重ねて表示ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.重ねて表示ToolStripMenuItem.Text = "重ねて表示";
            this.重ねて表示ToolStripMenuItem.Click += new System.EventHandler(this.重ねて表示ToolStripMenuItem_Click);
            // 
            // 左右に並べて表示ToolStripMenuItem
            // 
            this.左右に並べて表示ToolStripMenuItem.Name = "左右に並べて表示ToolStripMenuItem";
            this.左右に並べて表示ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.左右に並べて表示ToolStripMenuItem.Text = "左右に並べて表示";
            this.左右に並べて表示ToolStripMenuItem.Click += new System.EventHandler(this.左右に並べて表示ToolStripMenuItem_Click);
            // 
            // 上下に並べて表示ToolStripMenuItem
            // 
            this.上下に並べて表示ToolStripMenuItem.Name = "上下に並べて表示ToolStripMenuItem";
            this.上下に並べて表示ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.上下に並べて表示ToolStripMenuItem.Text = "上下に並べて表示";
            this.上下に並べて表示ToolStripMenuItem.Click += new System.EventHandler(this.上下に並べて表示ToolStripMenuItem_Click);
            // 
            // すべて閉じるToolStripMenuItem
            // 
            this.すべて閉じるToolStripMenuItem.Name = "すべて閉じるToolStripMenuItem";
            this.すべて閉じるToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.すべて閉じるToolStripMenuItem.Text = "すべて閉じる";
            this.すべて閉じるToolStripMenuItem.Click += new System.EventHandler(this.すべて閉じるToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ";
            this.ヘルプToolStripMenuItem.Click += new System.EventHandler(this.ヘルプToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開くtoolStripButton,
            this.新規作成ToolStripButton,
            this.上書き保存ToolStripButton,
            this.名前を付けて保存ToolStripButton,
            this.再読み込みToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 開くtoolStripButton
            // 
            this.開くtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.開くtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("開くtoolStripButton.Image")));
            this.開くtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.開くtoolStripButton.Name = "開くtoolStripButton";
            this.開くtoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.開くtoolStripButton.Text = "開く";
            this.開くtoolStripButton.Click += new System.EventHandler(this.開くtoolStripButton_Click);
            // 
            // 新規作成ToolStripButton
            // 
            this.新規作成ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.新規作成ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("新規作成ToolStripButton.Image")));
            this.新規作成ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.新規作成ToolStripButton.Name = "新規作成ToolStripButton";
            this.新規作成ToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.新規作成ToolStripButton.Text = "新規作成";
            this.新規作成ToolStripButton.Click += new System.EventHandler(this.新規作成ToolStripButton_Click);
            // 
            // 上書き保存ToolStripButton
            // 
            this.上書き保存ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.上書き保存ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("上書き保存ToolStripButton.Image")));
            this.上書き保存ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.上書き保存ToolStripButton.Name = "上書き保存ToolStripButton";
            this.上書き保存ToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.上書き保存ToolStripButton.Text = "上書き保存";
            this.上書き保存ToolStripButton.Click += new System.EventHandler(this.上書き保存ToolStripButton_Click);
            // 
            // 名前を付けて保存ToolStripButton
            // 
            this.名前を付けて保存ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.名前を付けて保存ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("名前を付けて保存ToolStripButton.Image")));
            this.名前を付けて保存ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.名前を付けて保存ToolStripButton.Name = "名前を付けて保存ToolStripButton";
            this.名前を付けて保存ToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.名前を付けて保存ToolStripButton.Text = "名前を付けて保存";
            this.名前を付けて保存ToolStripButton.Click += new System.EventHandler(this.名前を付けて保存ToolStripButton_Click);
            // 
            // 再読み込みToolStripButton
            // 
            this.再読み込みToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.再読み込みToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("再読み込みToolStripButton.Image")));
            this.再読み込みToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.再読み込みToolStripButton.Name = "再読み込みToolStripButton";
            this.再読み込みToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.再読み込みToolStripButton.Text = "再読み込み";
            this.再読み込みToolStripButton.Click += new System.EventHandler(this.再読み込みToolStripButton_Click);
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "CEditor";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem ファイルToolStripMenuItem;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private ToolStripMenuItem 新規作成ToolStripMenuItem;
        private ToolStripMenuItem ウィンドウ切り替えToolStripMenuItem;
        private ToolStripMenuItem 開くToolStripMenuItem;
        private ToolStripMenuItem 上書き保存ToolStripMenuItem;
        private ToolStripMenuItem 名前を付けて保存ToolStripMenuItem;
        private ToolStripMenuItem 重ねて表示ToolStripMenuItem;
        private ToolStripMenuItem 左右に並べて表示ToolStripMenuItem;
        private ToolStripMenuItem 上下に並べて表示ToolStripMenuItem;
        private ToolStripMenuItem すべて閉じるToolStripMenuItem;
        private ToolStripMenuItem 検索ToolStripMenuItem;
        private ToolStripMenuItem 個人情報マスクToolStripMenuItem;
        private ToolStripMenuItem 全行コピーToolStripMenuItem;
        private ToolTip toolTip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 再読み込みToolStripMenuItem;
        private ToolStripMenuItem 項目存在チェックToolStripMenuItem;

        private ToolStripMenuItem ウィンドウ枠の固定ToolStripMenuItem;
        private ToolStripMenuItem 固定するToolStripMenuItem;
        private ToolStripMenuItem 解除するToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton 開くtoolStripButton;
        private ToolStripButton 新規作成ToolStripButton;
        private ToolStripButton 上書き保存ToolStripButton;
        private ToolStripButton 名前を付けて保存ToolStripButton;
        private ToolStripButton 再読み込みToolStripButton;
    }
}
