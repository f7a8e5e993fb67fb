namespace ZenreVel
{
    partial class CollectionBar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectionBar));
            this.Btn_Store = new System.Windows.Forms.Button();
            this.Lb_Summary = new System.Windows.Forms.Label();
            this.Lbtime = new System.Windows.Forms.Label();
            this.Lbtitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Btn_Store
            // 
            this.Btn_Store.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Store.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Store.BackgroundImage")));
            this.Btn_Store.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Store.FlatAppearance.BorderSize = 0;
            this.Btn_Store.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Store.Location = new System.Drawing.Point(519, 59);
            this.Btn_Store.Name = "Btn_Store";
            this.Btn_Store.Size = new System.Drawing.Size(16, 16);
            this.Btn_Store.TabIndex = 9;
            this.Btn_Store.UseVisualStyleBackColor = false;
            this.Btn_Store.Click += new System.EventHandler(this.Btn_Store_Click);
            // 
            // Lb_Summary
            // 
            this.Lb_Summary.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Summary.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lb_Summary.ForeColor = System.Drawing.Color.Gray;
            this.Lb_Summary.Location = new System.Drawing.Point(22, 28);
            this.Lb_Summary.Name = "Lb_Summary";
            this.Lb_Summary.Size = new System.Drawing.Size(483, 46);
            this.Lb_Summary.TabIndex = 8;
            this.Lb_Summary.Text = "label1";
            this.Lb_Summary.Click += new System.EventHandler(this.Lb_Summary_Click);
            // 
            // Lbtime
            // 
            this.Lbtime.BackColor = System.Drawing.Color.Transparent;
            this.Lbtime.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.Lbtime.Location = new System.Drawing.Point(541, 60);
            this.Lbtime.Name = "Lbtime";
            this.Lbtime.Size = new System.Drawing.Size(72, 12);
            this.Lbtime.TabIndex = 7;
            this.Lbtime.Text = "2017-01-01";
            // 
            // Lbtitle
            // 
            this.Lbtitle.BackColor = System.Drawing.Color.Transparent;
            this.Lbtitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Lbtitle.Location = new System.Drawing.Point(18, 6);
            this.Lbtitle.Name = "Lbtitle";
            this.Lbtitle.Size = new System.Drawing.Size(608, 19);
            this.Lbtitle.TabIndex = 6;
            this.Lbtitle.Text = "label1";
            this.Lbtitle.Click += new System.EventHandler(this.Lbtitle_Click);
            // 
            // CollectionBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.Btn_Store);
            this.Controls.Add(this.Lb_Summary);
            this.Controls.Add(this.Lbtime);
            this.Controls.Add(this.Lbtitle);
            this.DoubleBuffered = true;
            this.Name = "CollectionBar";
            this.Size = new System.Drawing.Size(629, 80);
            this.Click += new System.EventHandler(this.CollectionBar_Click);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button Btn_Store;
        private System.Windows.Forms.Label Lb_Summary;
        private System.Windows.Forms.Label Lbtime;
        private System.Windows.Forms.Label Lbtitle;
    }
}
