namespace CydeNix
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.megnyit = new System.Windows.Forms.Button();
            this.fájlok = new System.Windows.Forms.ListBox();
            this.töröl = new System.Windows.Forms.Button();
            this.fájlmegnyit = new System.Windows.Forms.Button();
            this.információ = new System.Windows.Forms.Button();
            this.vissza = new System.Windows.Forms.Button();
            this.meghajtók = new System.Windows.Forms.ComboBox();
            this.újmappa = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(47, 2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(149, 20);
            this.textBox1.TabIndex = 0;
            // 
            // megnyit
            // 
            this.megnyit.Location = new System.Drawing.Point(202, 2);
            this.megnyit.Name = "megnyit";
            this.megnyit.Size = new System.Drawing.Size(58, 21);
            this.megnyit.TabIndex = 1;
            this.megnyit.Text = "Megnyit";
            this.megnyit.UseVisualStyleBackColor = true;
            this.megnyit.Click += new System.EventHandler(this.megnyit_Click);
            // 
            // fájlok
            // 
            this.fájlok.FormattingEnabled = true;
            this.fájlok.Location = new System.Drawing.Point(2, 28);
            this.fájlok.Name = "fájlok";
            this.fájlok.Size = new System.Drawing.Size(316, 251);
            this.fájlok.TabIndex = 2;
            // 
            // töröl
            // 
            this.töröl.Location = new System.Drawing.Point(73, 285);
            this.töröl.Name = "töröl";
            this.töröl.Size = new System.Drawing.Size(56, 21);
            this.töröl.TabIndex = 3;
            this.töröl.Text = "Töröl";
            this.töröl.UseVisualStyleBackColor = true;
            this.töröl.Click += new System.EventHandler(this.töröl_Click);
            // 
            // fájlmegnyit
            // 
            this.fájlmegnyit.Location = new System.Drawing.Point(2, 285);
            this.fájlmegnyit.Name = "fájlmegnyit";
            this.fájlmegnyit.Size = new System.Drawing.Size(65, 21);
            this.fájlmegnyit.TabIndex = 4;
            this.fájlmegnyit.Text = "Megnyitás";
            this.fájlmegnyit.UseVisualStyleBackColor = true;
            this.fájlmegnyit.Click += new System.EventHandler(this.fájlmegnyit_Click);
            // 
            // információ
            // 
            this.információ.Location = new System.Drawing.Point(279, 285);
            this.információ.Name = "információ";
            this.információ.Size = new System.Drawing.Size(39, 21);
            this.információ.TabIndex = 5;
            this.információ.Text = "Infó";
            this.információ.UseVisualStyleBackColor = true;
            this.információ.Click += new System.EventHandler(this.információ_Click);
            // 
            // vissza
            // 
            this.vissza.Location = new System.Drawing.Point(260, 2);
            this.vissza.Name = "vissza";
            this.vissza.Size = new System.Drawing.Size(58, 21);
            this.vissza.TabIndex = 6;
            this.vissza.Text = "Vissza";
            this.vissza.UseVisualStyleBackColor = true;
            this.vissza.Click += new System.EventHandler(this.vissza_Click);
            // 
            // meghajtók
            // 
            this.meghajtók.FormattingEnabled = true;
            this.meghajtók.Location = new System.Drawing.Point(2, 2);
            this.meghajtók.Name = "meghajtók";
            this.meghajtók.Size = new System.Drawing.Size(39, 21);
            this.meghajtók.TabIndex = 7;
            this.meghajtók.SelectedIndexChanged += new System.EventHandler(this.meghajtók_SelectedIndexChanged);
            // 
            // újmappa
            // 
            this.újmappa.Location = new System.Drawing.Point(135, 285);
            this.újmappa.Name = "újmappa";
            this.újmappa.Size = new System.Drawing.Size(61, 21);
            this.újmappa.TabIndex = 8;
            this.újmappa.Text = "Új mappa";
            this.újmappa.UseVisualStyleBackColor = true;
            this.újmappa.Click += new System.EventHandler(this.újmappa_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 307);
            this.Controls.Add(this.újmappa);
            this.Controls.Add(this.meghajtók);
            this.Controls.Add(this.vissza);
            this.Controls.Add(this.információ);
            this.Controls.Add(this.fájlmegnyit);
            this.Controls.Add(this.töröl);
            this.Controls.Add(this.fájlok);
            this.Controls.Add(this.megnyit);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form1";
            this.Text = "RenroLix - Fájlkezelő";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button megnyit;
        private System.Windows.Forms.ListBox fájlok;
        private System.Windows.Forms.Button töröl;
        private System.Windows.Forms.Button fájlmegnyit;
        private System.Windows.Forms.Button információ;
        private System.Windows.Forms.Button vissza;
        private System.Windows.Forms.ComboBox meghajtók;
        private System.Windows.Forms.Button újmappa;
    }
}
