namespace TTSInstallConsole
{
    partial class Form1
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
            this.button1 = new System.Windows.Forms.Button();
            this.txtDBIPA = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBitA = new System.Windows.Forms.Label();
            this.lblBit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(188, 140);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "다음";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // txtDBIPA
            // 
            this.txtDBIPA.Location = new System.Drawing.Point(92, 79);
            this.txtDBIPA.Mask = "###.###.###.###";
            this.txtDBIPA.Name = "txtDBIPA";
            this.txtDBIPA.Size = new System.Drawing.Size(180, 21);
            this.txtDBIPA.TabIndex = 10;
            this.txtDBIPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDBIPA_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "DB IP 입력 :";
            // 
            // lblBitA
            // 
            this.lblBitA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBitA.Location = new System.Drawing.Point(92, 42);
            this.lblBitA.Name = "lblBitA";
            this.lblBitA.Size = new System.Drawing.Size(180, 25);
            this.lblBitA.TabIndex = 8;
            this.lblBitA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBit
            // 
            this.lblBit.AutoSize = true;
            this.lblBit.Location = new System.Drawing.Point(8, 48);
            this.lblBit.Name = "lblBit";
            this.lblBit.Size = new System.Drawing.Size(22, 12);
            this.lblBit.TabIndex = 7;
            this.lblBit.Text = "OS";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 213);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtDBIPA);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblBitA);
            this.Controls.Add(this.lblBit);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TTS";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MaskedTextBox txtDBIPA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblBitA;
        private System.Windows.Forms.Label lblBit;
    }
}
