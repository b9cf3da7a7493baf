namespace vallelix
{
    partial class GazoForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button capBtn;
        private System.Windows.Forms.Button upBtn;
        private System.Windows.Forms.Button cancelBtn;
        public System.Windows.Forms.PictureBox kekkaGazo;
        private System.Windows.Forms.Button fileout;
        private System.Windows.Forms.Button opDir;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.kekkaGazo = new System.Windows.Forms.PictureBox();
            this.capBtn = new System.Windows.Forms.Button();
            this.upBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.fileout = new System.Windows.Forms.Button();
            this.opDir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.kekkaGazo)).BeginInit();
            this.SuspendLayout();
            // 
            // kekkaGazo
            // 
            this.kekkaGazo.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.kekkaGazo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.kekkaGazo.Location = new System.Drawing.Point(0, 0);
            this.kekkaGazo.Name = "kekkaGazo";
            this.kekkaGazo.Size = new System.Drawing.Size(550, 392);
            this.kekkaGazo.TabIndex = 0;
            this.kekkaGazo.TabStop = false;
            this.kekkaGazo.DragDrop += new System.Windows.Forms.DragEventHandler(this.kekkaGazo_DragDrop);
            this.kekkaGazo.DragEnter += new System.Windows.Forms.DragEventHandler(this.kekkaGazo_DragEnter);
            this.kekkaGazo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.kekkaGazo_MouseDown);
            // 
            // capBtn
            // 
            this.capBtn.BackColor = System.Drawing.Color.HotPink;
            this.capBtn.Location = new System.Drawing.Point(3, 8);
            this.capBtn.Name = "capBtn";
            this.capBtn.Size = new System.Drawing.Size(73, 29);
            this.capBtn.TabIndex = 1;
            this.capBtn.Text = "キャプチャー";
            this.capBtn.UseVisualStyleBackColor = false;
            this.capBtn.Click += new System.EventHandler(this.capBtn_Click);
            // 
            // upBtn
            // 
            this.upBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.upBtn.BackColor = System.Drawing.Color.Cyan;
            this.upBtn.Location = new System.Drawing.Point(3, 317);
            this.upBtn.Name = "upBtn";
            this.upBtn.Size = new System.Drawing.Size(69, 30);
            this.upBtn.TabIndex = 2;
            this.upBtn.Text = "適用";
            this.upBtn.UseVisualStyleBackColor = false;
            this.upBtn.Click += new System.EventHandler(this.upBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.cancelBtn.Location = new System.Drawing.Point(3, 357);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(69, 29);
            this.cancelBtn.TabIndex = 3;
            this.cancelBtn.Text = "キャンセル";
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // fileout
            // 
            this.fileout.BackColor = System.Drawing.Color.Yellow;
            this.fileout.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fileout.Location = new System.Drawing.Point(4, 48);
            this.fileout.Name = "fileout";
            this.fileout.Size = new System.Drawing.Size(72, 29);
            this.fileout.TabIndex = 4;
            this.fileout.Text = "ファイル出力";
            this.fileout.UseVisualStyleBackColor = false;
            this.fileout.Click += new System.EventHandler(this.fileout_Click);
            // 
            // opDir
            // 
            this.opDir.BackColor = System.Drawing.Color.NavajoWhite;
            this.opDir.Location = new System.Drawing.Point(3, 291);
            this.opDir.Name = "opDir";
            this.opDir.Size = new System.Drawing.Size(85, 20);
            this.opDir.TabIndex = 39;
            this.opDir.Text = "ﾌｫﾙﾀﾞｰｵｰﾌﾟﾝ";
            this.opDir.UseVisualStyleBackColor = false;
            this.opDir.Click += new System.EventHandler(this.opDir_Click);
            // 
            // GazoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 392);
            this.Controls.Add(this.opDir);
            this.Controls.Add(this.fileout);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.upBtn);
            this.Controls.Add(this.capBtn);
            this.Controls.Add(this.kekkaGazo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "GazoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "対戦結果画像";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GazoForm_FormClosing);
            this.Load += new System.EventHandler(this.GazoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kekkaGazo)).EndInit();
            this.ResumeLayout(false);

            }

        #endregion
    }
}
