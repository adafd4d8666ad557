namespace GeoIP
{
    partial class ItoCVersion
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBoxVer;
        private System.Windows.Forms.Label labelVer;
        private System.Windows.Forms.LinkLabel linkLabelLink;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItoCVersion));
            this.pictureBoxVer = new System.Windows.Forms.PictureBox();
            this.labelVer = new System.Windows.Forms.Label();
            this.linkLabelLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVer)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxVer
            // 
            this.pictureBoxVer.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxVer.Image")));
            this.pictureBoxVer.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxVer.Name = "pictureBoxVer";
            this.pictureBoxVer.Size = new System.Drawing.Size(326, 118);
            this.pictureBoxVer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxVer.TabIndex = 0;
            this.pictureBoxVer.TabStop = false;
            this.pictureBoxVer.Click += new System.EventHandler(this.pictureBoxVer_Click);
            // 
            // labelVer
            // 
            this.labelVer.AutoSize = true;
            this.labelVer.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelVer.ForeColor = System.Drawing.Color.White;
            this.labelVer.Location = new System.Drawing.Point(8, 142);
            this.labelVer.Name = "labelVer";
            this.labelVer.Size = new System.Drawing.Size(73, 16);
            this.labelVer.TabIndex = 1;
            this.labelVer.Text = "バージョン";
            // 
            // linkLabelLink
            // 
            this.linkLabelLink.AutoEllipsis = true;
            this.linkLabelLink.BackColor = System.Drawing.Color.Black;
            this.linkLabelLink.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.linkLabelLink.LinkColor = System.Drawing.Color.Cyan;
            this.linkLabelLink.Location = new System.Drawing.Point(9, 183);
            this.linkLabelLink.Name = "linkLabelLink";
            this.linkLabelLink.Size = new System.Drawing.Size(255, 23);
            this.linkLabelLink.TabIndex = 2;
            this.linkLabelLink.TabStop = true;
            this.linkLabelLink.Text = "GeoIP.datファイルをURLからダウンロード";
            this.linkLabelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLink_LinkClicked);
            // 
            // ItoCVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(350, 215);
            this.Controls.Add(this.linkLabelLink);
            this.Controls.Add(this.labelVer);
            this.Controls.Add(this.pictureBoxVer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ItoCVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Version";
            this.Load += new System.EventHandler(this.ItoCVersion_Load);
            this.Click += new System.EventHandler(this.ItoCVersion_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
