namespace first_project {
    partial class 四度风云 {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.开关1 = new System.Windows.Forms.Button();
            this.开关2 = new System.Windows.Forms.Button();
            this.开关3 = new System.Windows.Forms.Button();
            this.开关4 = new System.Windows.Forms.Button();
            this.开关5 = new System.Windows.Forms.Button();
            this.开关6 = new System.Windows.Forms.Button();
            this.开关7 = new System.Windows.Forms.Button();
            this.开关8 = new System.Windows.Forms.Button();
            this.开关9 = new System.Windows.Forms.Button();
            this.开关10 = new System.Windows.Forms.Button();			
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.串口选择 = new System.Windows.Forms.ComboBox();
            this.打开串口 = new System.Windows.Forms.Button();
            this.刷新 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();		
			
            // 
            // 开关1
            // 
            this.开关1.Font = new System.Drawing.Font("宋体", 12F);
            this.开关1.ForeColor = System.Drawing.Color.Red;
            this.开关1.Location = new System.Drawing.Point(42, 68);
            this.开关1.Name = "开关1";
            this.开关1.Size = new System.Drawing.Size(75, 23);
            this.开关1.TabIndex = 0;
            this.开关1.Text = "开关1";
            this.开关1.UseVisualStyleBackColor = true;
            this.开关1.Click += new System.EventHandler(this.开关1_Click);
            // 
            // 开关2
            // 
            this.开关2.Location = new System.Drawing.Point(123, 68);
            this.开关2.Name = "开关2";
            this.开关2.Size = new System.Drawing.Size(75, 23);
            this.开关2.TabIndex = 0;
            this.开关2.Text = "开关2";
            this.开关2.UseVisualStyleBackColor = true;
            this.开关2.Click += new System.EventHandler(this.开关2_Click);
            // 
            // 开关3
            // 
            this.开关3.Location = new System.Drawing.Point(204, 68);
            this.开关3.Name = "开关3";
            this.开关3.Size = new System.Drawing.Size(75, 23);
            this.开关3.TabIndex = 0;
            this.开关3.Text = "开关3";
            this.开关3.UseVisualStyleBackColor = true;
            this.开关3.Click += new System.EventHandler(this.开关3_Click);
            // 
            // 开关4
            // 
            this.开关4.Location = new System.Drawing.Point(285, 68);
            this.开关4.Name = "开关4";
            this.开关4.Size = new System.Drawing.Size(75, 23);
            this.开关4.TabIndex = 0;
            this.开关4.Text = "开关4";
            this.开关4.UseVisualStyleBackColor = true;
            this.开关4.Click += new System.EventHandler(this.开关4_Click);
            // 
            // 开关5
            // 
            this.开关5.Location = new System.Drawing.Point(366, 68);
            this.开关5.Name = "开关5";
            this.开关5.Size = new System.Drawing.Size(75, 23);
            this.开关5.TabIndex = 0;
            this.开关5.Text = "开关5";
            this.开关5.UseVisualStyleBackColor = true;
            this.开关5.Click += new System.EventHandler(this.开关5_Click);
            // 
            // 开关6
            // 
            this.开关6.Location = new System.Drawing.Point(447, 68);
            this.开关6.Name = "开关6";
            this.开关6.Size = new System.Drawing.Size(75, 23);
            this.开关6.TabIndex = 0;
            this.开关6.Text = "开关6";
            this.开关6.UseVisualStyleBackColor = true;
            this.开关6.Click += new System.EventHandler(this.开关6_Click);					
            // 
            // 开关7
            // 
            this.开关7.Location = new System.Drawing.Point(528, 68);
            this.开关7.Name = "开关7";
            this.开关7.Size = new System.Drawing.Size(75, 23);
            this.开关7.TabIndex = 0;
            this.开关7.Text = "开关7";
            this.开关7.UseVisualStyleBackColor = true;
            this.开关7.Click += new System.EventHandler(this.开关7_Click);
            // 
            // 开关8
            // 
            this.开关8.Location = new System.Drawing.Point(609, 68);
            this.开关8.Name = "开关8";
            this.开关8.Size = new System.Drawing.Size(75, 23);
            this.开关8.TabIndex = 0;
            this.开关8.Text = "开关8";
            this.开关8.UseVisualStyleBackColor = true;
            this.开关8.Click += new System.EventHandler(this.开关8_Click);
            // 
            // 开关9
            // 
            this.开关9.Location = new System.Drawing.Point(690, 68);
            this.开关9.Name = "开关9";
            this.开关9.Size = new System.Drawing.Size(75, 23);
            this.开关9.TabIndex = 0;
            this.开关9.Text = "开关9";
            this.开关9.UseVisualStyleBackColor = true;
            this.开关9.Click += new System.EventHandler(this.开关9_Click);
            // 
            // 开关10
            // 
            this.开关10.Location = new System.Drawing.Point(771, 68);
            this.开关10.Name = "开关10";
            this.开关10.Size = new System.Drawing.Size(75, 23);
            this.开关10.TabIndex = 0;
            this.开关10.Text = "开关10";
            this.开关10.UseVisualStyleBackColor = true;
            this.开关10.Click += new System.EventHandler(this.开关10_Click);						
            //
            // serialPort1
            //
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.DtrEnable = true;
            this.serialPort1.ReadTimeout = 11;
            this.serialPort1.RtsEnable = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.Location = new System.Drawing.Point(40, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "串口:";
            // 
            // 串口选择
            // 
            this.串口选择.FormattingEnabled = true;
            this.串口选择.Location = new System.Drawing.Point(94, 20);
            this.串口选择.Name = "串口选择";
            this.串口选择.Size = new System.Drawing.Size(121, 20);
            this.串口选择.TabIndex = 2;
            this.串口选择.SelectedIndexChanged += new System.EventHandler(this.串口选择_SelectedIndexChanged);
            // 
            // 打开串口
            // 
            this.打开串口.Location = new System.Drawing.Point(310, 20);
            this.打开串口.Name = "打开串口";
            this.打开串口.Size = new System.Drawing.Size(75, 23);
            this.打开串口.TabIndex = 3;
            this.打开串口.Text = "打开串口";
            this.打开串口.UseVisualStyleBackColor = true;
            this.打开串口.Click += new System.EventHandler(this.打开串口_Click);		
            // 
            // 刷新
            // 
            this.刷新.Location = new System.Drawing.Point(221, 18);
            this.刷新.Name = "刷新";
            this.刷新.Size = new System.Drawing.Size(45, 23);
            this.刷新.TabIndex = 4;
            this.刷新.Text = "刷新";
            this.刷新.UseVisualStyleBackColor = true;
            this.刷新.Click += new System.EventHandler(this.刷新_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 20F);
            this.checkBox1.Location = new System.Drawing.Point(133, 153);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(101, 31);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "LED 1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("宋体", 20F);
            this.checkBox2.Location = new System.Drawing.Point(248, 153);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(101, 31);
            this.checkBox2.TabIndex = 5;
            this.checkBox2.Text = "LED 2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("宋体", 20F);
            this.checkBox3.Location = new System.Drawing.Point(378, 153);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(101, 31);
            this.checkBox3.TabIndex = 5;
            this.checkBox3.Text = "LED 3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("宋体", 20F);
            this.checkBox4.Location = new System.Drawing.Point(510, 153);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(101, 31);
            this.checkBox4.TabIndex = 5;
            this.checkBox4.Text = "LED 4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Font = new System.Drawing.Font("宋体", 20F);
            this.checkBox5.Location = new System.Drawing.Point(641, 153);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(101, 31);
            this.checkBox5.TabIndex = 5;
            this.checkBox5.Text = "LED 5";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Font = new System.Drawing.Font("宋体", 20F);
            this.checkBox6.Location = new System.Drawing.Point(133, 269);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(101, 31);
            this.checkBox6.TabIndex = 5;
            this.checkBox6.Text = "LED 6";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Font = new System.Drawing.Font("宋体", 20F);
            this.checkBox7.Location = new System.Drawing.Point(248, 269);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(101, 31);
            this.checkBox7.TabIndex = 5;
            this.checkBox7.Text = "LED 7";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Font = new System.Drawing.Font("宋体", 20F);
            this.checkBox8.Location = new System.Drawing.Point(378, 269);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(101, 31);
            this.checkBox8.TabIndex = 5;
            this.checkBox8.Text = "LED 8";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Font = new System.Drawing.Font("宋体", 20F);
            this.checkBox9.Location = new System.Drawing.Point(510, 269);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(101, 31);
            this.checkBox9.TabIndex = 5;
            this.checkBox9.Text = "LED 9";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Font = new System.Drawing.Font("宋体", 20F);
            this.checkBox10.Location = new System.Drawing.Point(641, 269);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(115, 31);
            this.checkBox10.TabIndex = 5;
            this.checkBox10.Text = "LED 10";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);		
			
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("宋体", 12F);
            this.richTextBox1.Location = new System.Drawing.Point(123, 356);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox1.Size = new System.Drawing.Size(642, 52);
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);								
            // 
            // 四度风云
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 439);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.checkBox10);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);			
            this.Controls.Add(this.刷新);
            this.Controls.Add(this.打开串口);
            this.Controls.Add(this.串口选择);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.开关10);
            this.Controls.Add(this.开关9);
            this.Controls.Add(this.开关8);
            this.Controls.Add(this.开关7);
            this.Controls.Add(this.开关6);
            this.Controls.Add(this.开关5);			
            this.Controls.Add(this.开关4);
            this.Controls.Add(this.开关3);
            this.Controls.Add(this.开关2);
            this.Controls.Add(this.开关1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "四度风云";
            this.Text = "Galtalix_四度风云";			
            this.Load += new System.EventHandler(this.四度风云_Load);
            this.ResumeLayout(false);
            this.PerformLayout();		
			
        }

        #endregion

        private System.Windows.Forms.Button 开关1;
        private System.Windows.Forms.Button 开关2;
        private System.Windows.Forms.Button 开关3;
        private System.Windows.Forms.Button 开关4;
        private System.Windows.Forms.Button 开关5;
        private System.Windows.Forms.Button 开关6;
        private System.Windows.Forms.Button 开关7;
        private System.Windows.Forms.Button 开关8;
        private System.Windows.Forms.Button 开关9;
        private System.Windows.Forms.Button 开关10;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox 串口选择;
        private System.Windows.Forms.Button 打开串口;
        private System.Windows.Forms.Button 刷新;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
