namespace CEditor
{
    partial class FormEditor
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
            if (disposing)
            {
                // ファイル変更監視を破棄
                watcher.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditor));
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.行contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.行追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.列編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.行コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.行contextMenuStrip.SuspendLayout();
            this.列contextMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowDrop = true;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.RowTemplate.Height = 21;
            this.DataGridView1.Size = new System.Drawing.Size(484, 439);
            this.DataGridView1.TabIndex = 1;
            this.DataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView1_CellMouseDown);
            this.DataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DataGridView1_CellPainting);
            this.DataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView1_ColumnHeaderMouseClick);
            this.DataGridView1.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView1_ColumnHeaderMouseDoubleClick);
            this.DataGridView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataGridView1_DragDrop);
            this.DataGridView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.DataGridView1_DragEnter);
            // 
            // 行contextMenuStrip
            // 
            this.行contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.行追加ToolStripMenuItem,
            this.行コピーToolStripMenuItem,
            this.行削除ToolStripMenuItem});
            this.行contextMenuStrip.Name = "行contextMenuStrip";
            this.行contextMenuStrip.Size = new System.Drawing.Size(181, 92);
            // 
            // 行追加ToolStripMenuItem
            // 
            this.行追加ToolStripMenuItem.Name = "行追加ToolStripMenuItem";
            this.行追加ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.行追加ToolStripMenuItem.Text = "行追加";
            this.行追加ToolStripMenuItem.Click += new System.EventHandler(this.行追加ToolStripMenuItem_Click);
            // 
            // 行削除ToolStripMenuItem
            // 
            this.行削除ToolStripMenuItem.Name = "行削除ToolStripMenuItem";
            this.行削除ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.行削除ToolStripMenuItem.Text = "行削除";
            this.行削除ToolStripMenuItem.Click += new System.EventHandler(this.行削除ToolStripMenuItem_Click);
            // 
            // 列contextMenuStrip
            // 
            this.列contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.列編集ToolStripMenuItem});
            this.列contextMenuStrip.Name = "列contextMenuStrip";
            this.列contextMenuStrip.Size = new System.Drawing.Size(111, 26);
            // 
            // 列編集ToolStripMenuItem
            // 
            this.列編集ToolStripMenuItem.Name = "列編集ToolStripMenuItem";
            this.列編集ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.列編集ToolStripMenuItem.Text = "列編集";
            this.列編集ToolStripMenuItem.Click += new System.EventHandler(this.列編集ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 439);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(484, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(67, 17);
            this.toolStripStatusLabel1.Text = "文字コード：";
            // 
            // 行コピーToolStripMenuItem
            // 
            this.行コピーToolStripMenuItem.Name = "行コピーToolStripMenuItem";
            this.行コピーToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.行コピーToolStripMenuItem.Text = "行コピー";
            this.行コピーToolStripMenuItem.Click += new System.EventHandler(this.行コピーToolStripMenuItem_Click);
            // 
            // FormEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.DataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "編集画面";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEditor_FormClosing);
            this.Load += new System.EventHandler(this.FormEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.行contextMenuStrip.ResumeLayout(false);
            this.列contextMenuStrip.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip 行contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 行追加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行削除ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip 列contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 列編集ToolStripMenuItem;
        public System.Windows.Forms.DataGridView DataGridView1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem 行コピーToolStripMenuItem;
    }
}
