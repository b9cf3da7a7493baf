namespace vallelix
{
    partial class BikoItiran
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
            this.bikoItiran_lst = new System.Windows.Forms.ListBox();
            this.selectBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bikoItiran_lst
            // 
            this.bikoItiran_lst.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bikoItiran_lst.FormattingEnabled = true;
            this.bikoItiran_lst.HorizontalScrollbar = true;
            this.bikoItiran_lst.IntegralHeight = false;
            this.bikoItiran_lst.ItemHeight = 15;
            this.bikoItiran_lst.Location = new System.Drawing.Point(1, 30);
            this.bikoItiran_lst.Name = "bikoItiran_lst";
            this.bikoItiran_lst.Size = new System.Drawing.Size(360, 240);
            this.bikoItiran_lst.TabIndex = 0;
            this.bikoItiran_lst.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.bikoItiran_lst_MouseDoubleClick);
            // 
            // selectBtn
            // 
            this.selectBtn.BackColor = System.Drawing.Color.DarkOrange;
            this.selectBtn.Location = new System.Drawing.Point(5, 3);
            this.selectBtn.Name = "selectBtn";
            this.selectBtn.Size = new System.Drawing.Size(79, 24);
            this.selectBtn.TabIndex = 1;
            this.selectBtn.Text = "選択";
            this.selectBtn.UseVisualStyleBackColor = false;
            this.selectBtn.Click += new System.EventHandler(this.selectBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cancelBtn.Location = new System.Drawing.Point(90, 4);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(77, 23);
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "キャンセル";
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // BikoItiran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 271);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.selectBtn);
            this.Controls.Add(this.bikoItiran_lst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BikoItiran";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "備考一覧";
            this.Load += new System.EventHandler(this.BikoItiran_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox bikoItiran_lst;
        private System.Windows.Forms.Button selectBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
