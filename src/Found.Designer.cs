namespace MyNotepad
{
    partial class Found
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbxFoundKey = new System.Windows.Forms.TextBox();
            this.btnFound = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbxUpperLower = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbnDown = new System.Windows.Forms.RadioButton();
            this.rbnUp = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查找内容(&N)：";
            // 
            // tbxFoundKey
            // 
            this.tbxFoundKey.Location = new System.Drawing.Point(99, 13);
            this.tbxFoundKey.Name = "tbxFoundKey";
            this.tbxFoundKey.Size = new System.Drawing.Size(206, 21);
            this.tbxFoundKey.TabIndex = 1;
            this.tbxFoundKey.TextChanged += new System.EventHandler(this.tbxFoundKey_TextChanged);
            // 
            // btnFound
            // 
            this.btnFound.Location = new System.Drawing.Point(311, 11);
            this.btnFound.Name = "btnFound";
            this.btnFound.Size = new System.Drawing.Size(97, 23);
            this.btnFound.TabIndex = 2;
            this.btnFound.Text = "查找下一个(&F)";
            this.btnFound.UseVisualStyleBackColor = true;
            this.btnFound.Click += new System.EventHandler(this.btnFound_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(311, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbxUpperLower
            // 
            this.cbxUpperLower.AutoSize = true;
            this.cbxUpperLower.Location = new System.Drawing.Point(12, 63);
            this.cbxUpperLower.Name = "cbxUpperLower";
            this.cbxUpperLower.Size = new System.Drawing.Size(102, 16);
            this.cbxUpperLower.TabIndex = 4;
            this.cbxUpperLower.Text = "区分大小写(&C)";
            this.cbxUpperLower.UseVisualStyleBackColor = true;
            this.cbxUpperLower.CheckedChanged += new System.EventHandler(this.tbxFoundKey_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbnDown);
            this.groupBox1.Controls.Add(this.rbnUp);
            this.groupBox1.Location = new System.Drawing.Point(120, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 43);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "方向";
            this.groupBox1.Visible = false;
            // 
            // rbnDown
            // 
            this.rbnDown.AutoSize = true;
            this.rbnDown.Checked = true;
            this.rbnDown.Location = new System.Drawing.Point(105, 20);
            this.rbnDown.Name = "rbnDown";
            this.rbnDown.Size = new System.Drawing.Size(65, 16);
            this.rbnDown.TabIndex = 1;
            this.rbnDown.TabStop = true;
            this.rbnDown.Text = "向下(&D)";
            this.rbnDown.UseVisualStyleBackColor = true;
            // 
            // rbnUp
            // 
            this.rbnUp.AutoSize = true;
            this.rbnUp.Location = new System.Drawing.Point(16, 21);
            this.rbnUp.Name = "rbnUp";
            this.rbnUp.Size = new System.Drawing.Size(65, 16);
            this.rbnUp.TabIndex = 0;
            this.rbnUp.TabStop = true;
            this.rbnUp.Text = "向上(&U)";
            this.rbnUp.UseVisualStyleBackColor = true;
            // 
            // Found
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 100);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbxUpperLower);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnFound);
            this.Controls.Add(this.tbxFoundKey);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Found";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查找";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxFoundKey;
        private System.Windows.Forms.Button btnFound;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbxUpperLower;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbnDown;
        private System.Windows.Forms.RadioButton rbnUp;
    }
}
