namespace WindowsFormsApplication1
{
    public class Monsterform : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.PictureBox MonsterPicture;
        public System.Windows.Forms.TextBox MonsterHP;
        public System.Windows.Forms.Label MonsterHealth;

        public Monsterform()
        {
            InitializeComponent();
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // InitializeComponent: Creates a form.
        public void InitializeComponent()
        {

            this.MonsterHP = new System.Windows.Forms.TextBox();
            this.MonsterPicture = new System.Windows.Forms.PictureBox();
            this.MonsterHealth = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MonsterPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // MonsterHP
            // 
            this.MonsterHP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonsterHP.Location = new System.Drawing.Point(16, 223);
            this.MonsterHP.Name = "MonsterHP";
            this.MonsterHP.Size = new System.Drawing.Size(46, 29);
            this.MonsterHP.TabIndex = 2;
            // 
            // MonsterPicture
            // 
            this.MonsterPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MonsterPicture.Location = new System.Drawing.Point(-2, -6);
            this.MonsterPicture.Name = "MonsterPicture";
            this.MonsterPicture.Size = new System.Drawing.Size(178, 285);
            this.MonsterPicture.TabIndex = 1;
            this.MonsterPicture.TabStop = false;
            // 
            // MonsterHealth
            // 
            this.MonsterHealth.AutoSize = true;
            this.MonsterHealth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonsterHealth.Location = new System.Drawing.Point(12, 184);
            this.MonsterHealth.Name = "MonsterHealth";
            this.MonsterHealth.Size = new System.Drawing.Size(64, 24);
            this.MonsterHealth.TabIndex = 3;
            this.MonsterHealth.Text = "Health";
            // 
            // Monsterform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(174, 276);
            this.ControlBox = false;
            this.Controls.Add(this.MonsterHealth);
            this.Controls.Add(this.MonsterHP);
            this.Controls.Add(this.MonsterPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Location = new System.Drawing.Point(325, 100);
            this.MaximizeBox = false;
            this.Name = "Monsterform";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Monsterform";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.MonsterPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
