namespace WindowsFormsApp2
{
    partial class Form1
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
        private System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.local = new System.Windows.Forms.TextBox();
            this.fSB = new System.Windows.Forms.Button();
            this.psB = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imgSB = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // local
            // 
            this.local.Location = new System.Drawing.Point(373, 29);
            this.local.Name = "local";
            this.local.Size = new System.Drawing.Size(297, 21);
            this.local.TabIndex = 2;
            // 
            // fSB
            // 
            this.fSB.Location = new System.Drawing.Point(450, 56);
            this.fSB.Name = "fSB";
            this.fSB.Size = new System.Drawing.Size(141, 23);
            this.fSB.TabIndex = 3;
            this.fSB.Text = "수정할 전차(폴더) 선택";
            this.fSB.UseVisualStyleBackColor = true;
            this.fSB.Click += new System.EventHandler(this.fSB_Click);
            // 
            // psB
            // 
            this.psB.Location = new System.Drawing.Point(415, 98);
            this.psB.Name = "psB";
            this.psB.Size = new System.Drawing.Size(219, 88);
            this.psB.TabIndex = 4;
            this.psB.Text = "적용";
            this.psB.UseVisualStyleBackColor = true;
            this.psB.Click += new System.EventHandler(this.psB_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(321, 276);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // imgSB
            // 
            this.imgSB.Location = new System.Drawing.Point(95, 294);
            this.imgSB.Name = "imgSB";
            this.imgSB.Size = new System.Drawing.Size(145, 23);
            this.imgSB.TabIndex = 6;
            this.imgSB.Text = "이미지를 선택해주세요";
            this.imgSB.UseVisualStyleBackColor = true;
            this.imgSB.Click += new System.EventHandler(this.imgSB_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(415, 199);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(219, 89);
            this.button1.TabIndex = 7;
            this.button1.Text = "삭제";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 320);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.imgSB);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.psB);
            this.Controls.Add(this.fSB);
            this.Controls.Add(this.local);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(712, 359);
            this.MinimumSize = new System.Drawing.Size(712, 359);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "위장적용간단툴";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox local;
        private System.Windows.Forms.Button fSB;
        private System.Windows.Forms.Button psB;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button imgSB;
        private System.Windows.Forms.Button button1;
    }
}
