using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
namespace WindowsFormsApplication1
{
    public class NPCForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        public PictureBox NPCPicture;
        public Label MonsterHealth;
        public TextBox MonsterHP;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public void InitializeComponent()
        {
            this.NPCPicture = new System.Windows.Forms.PictureBox();
            this.MonsterHealth = new System.Windows.Forms.Label();
            this.MonsterHP = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.NPCPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // NPCPicture
            // 
            this.NPCPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NPCPicture.Location = new System.Drawing.Point(-5, -5);
            this.NPCPicture.Name = "NPCPicture";
            this.NPCPicture.Size = new System.Drawing.Size(254, 433);
            this.NPCPicture.TabIndex = 0;
            this.NPCPicture.TabStop = false;
            // 
            // MonsterHealth
            // 
            this.MonsterHealth.AutoSize = true;
            this.MonsterHealth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonsterHealth.Location = new System.Drawing.Point(12, 240);
            this.MonsterHealth.Name = "MonsterHealth";
            this.MonsterHealth.Size = new System.Drawing.Size(64, 24);
            this.MonsterHealth.TabIndex = 5;
            this.MonsterHealth.Text = "Health";
            // 
            // MonsterHP
            // 
            this.MonsterHP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonsterHP.Location = new System.Drawing.Point(16, 279);
            this.MonsterHP.Name = "MonsterHP";
            this.MonsterHP.Size = new System.Drawing.Size(46, 29);
            this.MonsterHP.TabIndex = 4;
            // 
            // NPCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(244, 426);
            this.ControlBox = false;
            this.Controls.Add(this.MonsterHealth);
            this.Controls.Add(this.MonsterHP);
            this.Controls.Add(this.NPCPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Location = new System.Drawing.Point(300, 100);
            this.Name = "NPCForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Test";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.NPCPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public NPCForm()
        {
            InitializeComponent();
        }
    }

}
