namespace GeoIP
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonChange;
        private System.Windows.Forms.Label labelCountryLong;
        private System.Windows.Forms.Label LabelDot3;
        private System.Windows.Forms.Label LabelDot2;
        private System.Windows.Forms.Label LabelDot1;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxIP4;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxIP3;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxIP2;
        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxIP1;
        private System.Windows.Forms.DataGridView dataGridViewResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCountry;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCountryJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCountryL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSpace;
        private System.Windows.Forms.Button buttonEnd;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OutToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogIP;
        private System.Windows.Forms.ToolStripMenuItem ItoCVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InfoToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxIPLong;
        private System.Windows.Forms.Label labelIPLong;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonChange = new System.Windows.Forms.Button();
            this.labelCountryLong = new System.Windows.Forms.Label();
            this.LabelDot3 = new System.Windows.Forms.Label();
            this.LabelDot2 = new System.Windows.Forms.Label();
            this.LabelDot1 = new System.Windows.Forms.Label();
            this.maskedTextBoxIP4 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxIP3 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxIP2 = new System.Windows.Forms.MaskedTextBox();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.maskedTextBoxIP1 = new System.Windows.Forms.MaskedTextBox();
            this.dataGridViewResult = new System.Windows.Forms.DataGridView();
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCountryJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCountryL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSpace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonEnd = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ItoCVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialogIP = new System.Windows.Forms.FolderBrowserDialog();
            this.textBoxIPLong = new System.Windows.Forms.TextBox();
            this.labelIPLong = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonChange
            // 
            this.buttonChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonChange.Location = new System.Drawing.Point(185, 287);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(75, 23);
            this.buttonChange.TabIndex = 5;
            this.buttonChange.Text = "変換";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // labelCountryLong
            // 
            this.labelCountryLong.AutoSize = true;
            this.labelCountryLong.Location = new System.Drawing.Point(12, 85);
            this.labelCountryLong.Name = "labelCountryLong";
            this.labelCountryLong.Size = new System.Drawing.Size(29, 12);
            this.labelCountryLong.TabIndex = 25;
            this.labelCountryLong.Text = "国名";
            // 
            // LabelDot3
            // 
            this.LabelDot3.AutoSize = true;
            this.LabelDot3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelDot3.Location = new System.Drawing.Point(205, 58);
            this.LabelDot3.Name = "LabelDot3";
            this.LabelDot3.Size = new System.Drawing.Size(11, 13);
            this.LabelDot3.TabIndex = 23;
            this.LabelDot3.Text = ".";
            // 
            // LabelDot2
            // 
            this.LabelDot2.AutoSize = true;
            this.LabelDot2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelDot2.Location = new System.Drawing.Point(135, 58);
            this.LabelDot2.Name = "LabelDot2";
            this.LabelDot2.Size = new System.Drawing.Size(11, 13);
            this.LabelDot2.TabIndex = 22;
            this.LabelDot2.Text = ".";
            // 
            // LabelDot1
            // 
            this.LabelDot1.AutoSize = true;
            this.LabelDot1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelDot1.Location = new System.Drawing.Point(65, 58);
            this.LabelDot1.Name = "LabelDot1";
            this.LabelDot1.Size = new System.Drawing.Size(11, 13);
            this.LabelDot1.TabIndex = 21;
            this.LabelDot1.Text = ".";
            // 
            // maskedTextBoxIP4
            // 
            this.maskedTextBoxIP4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.maskedTextBoxIP4.Location = new System.Drawing.Point(222, 48);
            this.maskedTextBoxIP4.Mask = "999";
            this.maskedTextBoxIP4.Name = "maskedTextBoxIP4";
            this.maskedTextBoxIP4.Size = new System.Drawing.Size(47, 23);
            this.maskedTextBoxIP4.TabIndex = 4;
            this.maskedTextBoxIP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // maskedTextBoxIP3
            // 
            this.maskedTextBoxIP3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.maskedTextBoxIP3.Location = new System.Drawing.Point(152, 48);
            this.maskedTextBoxIP3.Mask = "999";
            this.maskedTextBoxIP3.Name = "maskedTextBoxIP3";
            this.maskedTextBoxIP3.Size = new System.Drawing.Size(47, 23);
            this.maskedTextBoxIP3.TabIndex = 3;
            this.maskedTextBoxIP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // maskedTextBoxIP2
            // 
            this.maskedTextBoxIP2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.maskedTextBoxIP2.Location = new System.Drawing.Point(82, 48);
            this.maskedTextBoxIP2.Mask = "999";
            this.maskedTextBoxIP2.Name = "maskedTextBoxIP2";
            this.maskedTextBoxIP2.Size = new System.Drawing.Size(47, 23);
            this.maskedTextBoxIP2.TabIndex = 2;
            this.maskedTextBoxIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(12, 33);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(142, 12);
            this.TitleLabel.TabIndex = 17;
            this.TitleLabel.Text = "IPアドレスから国を判定します";
            // 
            // maskedTextBoxIP1
            // 
            this.maskedTextBoxIP1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.maskedTextBoxIP1.Location = new System.Drawing.Point(12, 48);
            this.maskedTextBoxIP1.Mask = "999";
            this.maskedTextBoxIP1.Name = "maskedTextBoxIP1";
            this.maskedTextBoxIP1.Size = new System.Drawing.Size(47, 23);
            this.maskedTextBoxIP1.TabIndex = 1;
            this.maskedTextBoxIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridViewResult
            // 
            this.dataGridViewResult.AllowUserToAddRows = false;
            this.dataGridViewResult.AllowUserToDeleteRows = false;
            this.dataGridViewResult.AllowUserToOrderColumns = true;
            this.dataGridViewResult.AllowUserToResizeRows = false;
            this.dataGridViewResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumber,
            this.ColumnIP,
            this.ColumnCountry,
            this.ColumnCountryJ,
            this.ColumnCountryL,
            this.ColumnSpace});
            this.dataGridViewResult.Location = new System.Drawing.Point(14, 100);
            this.dataGridViewResult.Name = "dataGridViewResult";
            this.dataGridViewResult.ReadOnly = true;
            this.dataGridViewResult.RowHeadersVisible = false;
            this.dataGridViewResult.RowTemplate.Height = 21;
            this.dataGridViewResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewResult.Size = new System.Drawing.Size(419, 181);
            this.dataGridViewResult.TabIndex = 28;
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.DataPropertyName = "Number";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnNumber.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnNumber.HeaderText = "番号";
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.ReadOnly = true;
            // 
            // ColumnIP
            // 
            this.ColumnIP.DataPropertyName = "IP";
            this.ColumnIP.HeaderText = "IPアドレス";
            this.ColumnIP.Name = "ColumnIP";
            this.ColumnIP.ReadOnly = true;
            // 
            // ColumnCountry
            // 
            this.ColumnCountry.DataPropertyName = "Country";
            this.ColumnCountry.HeaderText = "国名";
            this.ColumnCountry.Name = "ColumnCountry";
            this.ColumnCountry.ReadOnly = true;
            // 
            // ColumnCountryJ
            // 
            this.ColumnCountryJ.DataPropertyName = "CountryJ";
            this.ColumnCountryJ.HeaderText = "国名(日本語)";
            this.ColumnCountryJ.Name = "ColumnCountryJ";
            this.ColumnCountryJ.ReadOnly = true;
            // 
            // ColumnCountryL
            // 
            this.ColumnCountryL.DataPropertyName = "CountryL";
            this.ColumnCountryL.HeaderText = "国名(長い)";
            this.ColumnCountryL.Name = "ColumnCountryL";
            this.ColumnCountryL.ReadOnly = true;
            // 
            // ColumnSpace
            // 
            this.ColumnSpace.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSpace.HeaderText = "";
            this.ColumnSpace.Name = "ColumnSpace";
            this.ColumnSpace.ReadOnly = true;
            // 
            // buttonEnd
            // 
            this.buttonEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonEnd.Location = new System.Drawing.Point(358, 287);
            this.buttonEnd.Name = "buttonEnd";
            this.buttonEnd.Size = new System.Drawing.Size(75, 23);
            this.buttonEnd.TabIndex = 29;
            this.buttonEnd.Text = "終了";
            this.buttonEnd.UseVisualStyleBackColor = true;
            this.buttonEnd.Click += new System.EventHandler(this.buttonEnd_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.ItoCVersionToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(445, 26);
            this.menuStrip1.TabIndex = 30;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OutToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.FileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // OutToolStripMenuItem
            // 
            this.OutToolStripMenuItem.Name = "OutToolStripMenuItem";
            this.OutToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.OutToolStripMenuItem.Text = "結果出力(&O)";
            this.OutToolStripMenuItem.Click += new System.EventHandler(this.OutToolStripMenuItem_Click);
            // 
            // ItoCVersionToolStripMenuItem
            // 
            this.ItoCVersionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InfoToolStripMenuItem});
            this.ItoCVersionToolStripMenuItem.Name = "ItoCVersionToolStripMenuItem";
            this.ItoCVersionToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.ItoCVersionToolStripMenuItem.Text = "バージョン(&V)";
            // 
            // InfoToolStripMenuItem
            // 
            this.InfoToolStripMenuItem.Name = "InfoToolStripMenuItem";
            this.InfoToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.InfoToolStripMenuItem.Text = "バージョン情報(&V)";
            this.InfoToolStripMenuItem.Click += new System.EventHandler(this.InfoToolStripMenuItem_Click);
            // 
            // textBoxIPLong
            // 
            this.textBoxIPLong.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxIPLong.Location = new System.Drawing.Point(275, 48);
            this.textBoxIPLong.Name = "textBoxIPLong";
            this.textBoxIPLong.ReadOnly = true;
            this.textBoxIPLong.Size = new System.Drawing.Size(158, 23);
            this.textBoxIPLong.TabIndex = 31;
            this.textBoxIPLong.TabStop = false;
            // 
            // labelIPLong
            // 
            this.labelIPLong.AutoSize = true;
            this.labelIPLong.Location = new System.Drawing.Point(273, 33);
            this.labelIPLong.Name = "labelIPLong";
            this.labelIPLong.Size = new System.Drawing.Size(150, 12);
            this.labelIPLong.TabIndex = 32;
            this.labelIPLong.Text = "IPアドレスを数値(long)にします";
            // 
            // Form1
            // 
            this.AcceptButton = this.buttonChange;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonEnd;
            this.ClientSize = new System.Drawing.Size(445, 317);
            this.Controls.Add(this.labelIPLong);
            this.Controls.Add(this.textBoxIPLong);
            this.Controls.Add(this.buttonEnd);
            this.Controls.Add(this.dataGridViewResult);
            this.Controls.Add(this.buttonChange);
            this.Controls.Add(this.labelCountryLong);
            this.Controls.Add(this.LabelDot3);
            this.Controls.Add(this.LabelDot2);
            this.Controls.Add(this.LabelDot1);
            this.Controls.Add(this.maskedTextBoxIP4);
            this.Controls.Add(this.maskedTextBoxIP3);
            this.Controls.Add(this.maskedTextBoxIP2);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.maskedTextBoxIP1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IPtoCountry";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
