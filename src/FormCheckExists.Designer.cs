namespace CEditor
{
    partial class FormCheckExists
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
            this.lblFrom = new System.Windows.Forms.Label();
            this.cmbFromFile = new System.Windows.Forms.ComboBox();
            this.cmbFromColumn = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.cmbToFile = new System.Windows.Forms.ComboBox();
            this.cmbToColumn = new System.Windows.Forms.ComboBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.lstResult = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(12, 15);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(53, 12);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "チェック元";
            // 
            // cmbFromFile
            // 
            this.cmbFromFile.DisplayMember = "Text";
            this.cmbFromFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFromFile.Location = new System.Drawing.Point(80, 12);
            this.cmbFromFile.Name = "cmbFromFile";
            this.cmbFromFile.Size = new System.Drawing.Size(300, 20);
            this.cmbFromFile.TabIndex = 1;
            this.cmbFromFile.SelectedIndexChanged += new System.EventHandler(this.cmbFromFile_SelectedIndexChanged);
            // 
            // cmbFromColumn
            // 
            this.cmbFromColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFromColumn.Location = new System.Drawing.Point(390, 12);
            this.cmbFromColumn.Name = "cmbFromColumn";
            this.cmbFromColumn.Size = new System.Drawing.Size(120, 20);
            this.cmbFromColumn.TabIndex = 2;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(12, 45);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(53, 12);
            this.lblTo.TabIndex = 3;
            this.lblTo.Text = "チェック先";
            // 
            // cmbToFile
            // 
            this.cmbToFile.DisplayMember = "Text";
            this.cmbToFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToFile.Location = new System.Drawing.Point(80, 42);
            this.cmbToFile.Name = "cmbToFile";
            this.cmbToFile.Size = new System.Drawing.Size(300, 20);
            this.cmbToFile.TabIndex = 4;
            this.cmbToFile.SelectedIndexChanged += new System.EventHandler(this.cmbToFile_SelectedIndexChanged);
            // 
            // cmbToColumn
            // 
            this.cmbToColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToColumn.Location = new System.Drawing.Point(390, 42);
            this.cmbToColumn.Name = "cmbToColumn";
            this.cmbToColumn.Size = new System.Drawing.Size(120, 20);
            this.cmbToColumn.TabIndex = 5;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(435, 72);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 6;
            this.btnCheck.Text = "チェック";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(12, 77);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(89, 12);
            this.lblResult.TabIndex = 7;
            this.lblResult.Text = "存在しない値：";
            // 
            // lstResult
            // 
            this.lstResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstResult.Location = new System.Drawing.Point(12, 101);
            this.lstResult.Name = "lstResult";
            this.lstResult.Size = new System.Drawing.Size(498, 220);
            this.lstResult.TabIndex = 8;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(435, 330);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FormCheckExists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(524, 365);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.cmbFromFile);
            this.Controls.Add(this.cmbFromColumn);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.cmbToFile);
            this.Controls.Add(this.cmbToColumn);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lstResult);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCheckExists";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "項目存在チェック";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ComboBox cmbFromFile;
        private System.Windows.Forms.ComboBox cmbFromColumn;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.ComboBox cmbToFile;
        private System.Windows.Forms.ComboBox cmbToColumn;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.ListBox lstResult;
        private System.Windows.Forms.Button btnClose;
    }
}
