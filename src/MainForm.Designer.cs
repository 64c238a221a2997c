namespace DefenderTool
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.cmdBack = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.cmdAbout = new System.Windows.Forms.Button();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.cmdSetResult = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdBack
            // 
            this.cmdBack.Location = new System.Drawing.Point(16, 44);
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(464, 23);
            this.cmdBack.TabIndex = 1;
            this.cmdBack.Text = "右クリックメニューを元に戻す";
            this.cmdBack.UseVisualStyleBackColor = true;
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Location = new System.Drawing.Point(356, 84);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(123, 23);
            this.cmdExit.TabIndex = 2;
            this.cmdExit.Text = "終了";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // cmdAbout
            // 
            this.cmdAbout.Location = new System.Drawing.Point(224, 84);
            this.cmdAbout.Name = "cmdAbout";
            this.cmdAbout.Size = new System.Drawing.Size(123, 23);
            this.cmdAbout.TabIndex = 3;
            this.cmdAbout.Text = "バージョン情報";
            this.cmdAbout.UseVisualStyleBackColor = true;
            this.cmdAbout.Click += new System.EventHandler(this.cmdAbout_Click);
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(92, 84);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(123, 23);
            this.cmdHelp.TabIndex = 4;
            this.cmdHelp.Text = "使い方";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdSetResult
            // 
            this.cmdSetResult.Location = new System.Drawing.Point(16, 12);
            this.cmdSetResult.Name = "cmdSetResult";
            this.cmdSetResult.Size = new System.Drawing.Size(464, 23);
            this.cmdSetResult.TabIndex = 0;
            this.cmdSetResult.Text = "右クリックメニューに「Windows Defenderでスキャンします...」を追加する";
            this.cmdSetResult.UseVisualStyleBackColor = true;
            this.cmdSetResult.Click += new System.EventHandler(this.cmdSetResult_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 123);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.cmdSetResult);
            this.Controls.Add(this.cmdAbout);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Windows8/8.1用 Windows Defender Tool";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Button cmdBack;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Button cmdAbout;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.Button cmdSetResult;
    }
}
