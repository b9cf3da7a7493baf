namespace vallelix
{
    partial class CaptureForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.captureWaku = new System.Windows.Forms.Panel();
            this.btnPanel = new System.Windows.Forms.Panel();
            this.shotBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.btnPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // captureWaku
            // 
            this.captureWaku.BackColor = System.Drawing.Color.Lime;
            this.captureWaku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captureWaku.Location = new System.Drawing.Point(0, 30);
            this.captureWaku.Name = "captureWaku";
            this.captureWaku.Size = new System.Drawing.Size(624, 411);
            this.captureWaku.TabIndex = 1;
            // 
            // btnPanel
            // 
            this.btnPanel.BackColor = System.Drawing.Color.DeepPink;
            this.btnPanel.Controls.Add(this.cancelBtn);
            this.btnPanel.Controls.Add(this.shotBtn);
            this.btnPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPanel.Location = new System.Drawing.Point(0, 0);
            this.btnPanel.Name = "btnPanel";
            this.btnPanel.Size = new System.Drawing.Size(624, 30);
            this.btnPanel.TabIndex = 0;
            // 
            // shotBtn
            // 
            this.shotBtn.BackColor = System.Drawing.Color.HotPink;
            this.shotBtn.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shotBtn.Location = new System.Drawing.Point(3, 3);
            this.shotBtn.Name = "shotBtn";
            this.shotBtn.Size = new System.Drawing.Size(79, 24);
            this.shotBtn.TabIndex = 0;
            this.shotBtn.Text = "撮影";
            this.shotBtn.UseVisualStyleBackColor = false;
            this.shotBtn.Click += new System.EventHandler(this.shotBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cancelBtn.Location = new System.Drawing.Point(88, 3);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(77, 24);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Text = "キャンセル";
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // CaptureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DeepPink;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.captureWaku);
            this.Controls.Add(this.btnPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 120);
            this.Name = "CaptureForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "キャプチャー（枠の中を撮影します）";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Lime;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CaptureForm_FormClosing);
            this.Load += new System.EventHandler(this.CaptureForm_Load);
            this.btnPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel captureWaku;
        private System.Windows.Forms.Panel btnPanel;
        private System.Windows.Forms.Button shotBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
