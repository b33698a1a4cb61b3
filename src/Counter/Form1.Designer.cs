using System.Drawing;
using System.Windows.Forms;

namespace Counter
{
	partial class Form1
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnReadImg;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtBoxCount;
		private System.Windows.Forms.Button btnSaveImg;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
			btnReadImg = new Button();
			btnReset = new Button();
			panel1 = new Panel();
			pictureBox1 = new PictureBox();
			richTextBox1 = new RichTextBox();
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			txtBoxCount = new TextBox();
			btnSaveImg = new Button();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			// 
			// btnReadImg
			// 
			btnReadImg.Font = new Font("メイリオ", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
			btnReadImg.Location = new Point(12, 44);
			btnReadImg.Name = "btnReadImg";
			btnReadImg.Size = new Size(201, 42);
			btnReadImg.TabIndex = 0;
			btnReadImg.Text = "画像読み込み";
			btnReadImg.UseVisualStyleBackColor = true;
			btnReadImg.Click += btnReadImg_Click;
			// 
			// btnReset
			// 
			btnReset.Font = new Font("メイリオ", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
			btnReset.Location = new Point(12, 92);
			btnReset.Name = "btnReset";
			btnReset.Size = new Size(201, 42);
			btnReset.TabIndex = 1;
			btnReset.Text = "点をリセット";
			btnReset.UseVisualStyleBackColor = true;
			btnReset.Click += btnReset_Click;
			// 
			// panel1
			// 
			panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panel1.Controls.Add(pictureBox1);
			panel1.Location = new Point(235, 56);
			panel1.Name = "panel1";
			panel1.Size = new Size(1196, 902);
			panel1.TabIndex = 2;
			// 
			// pictureBox1
			// 
			pictureBox1.Location = new Point(74, 31);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(936, 731);
			pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			pictureBox1.Paint += pictureBox1_Paint;
			pictureBox1.MouseClick += pictureBox1_MouseClick;
			pictureBox1.MouseMove += pictureBox1_MouseMove;
			// 
			// richTextBox1
			// 
			richTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			richTextBox1.Font = new Font("メイリオ", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
			richTextBox1.Location = new Point(12, 412);
			richTextBox1.Name = "richTextBox1";
			richTextBox1.Size = new Size(186, 546);
			richTextBox1.TabIndex = 3;
			richTextBox1.Text = "";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new Font("メイリオ", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
			label1.Location = new Point(12, 222);
			label1.Name = "label1";
			label1.Size = new Size(125, 33);
			label1.TabIndex = 4;
			label1.Text = "現在の座標";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new Font("メイリオ", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
			label2.Location = new Point(12, 264);
			label2.Name = "label2";
			label2.Size = new Size(163, 33);
			label2.TabIndex = 5;
			label2.Text = "{X=  ,   Y=  }";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new Font("メイリオ", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
			label3.Location = new Point(12, 319);
			label3.Name = "label3";
			label3.Size = new Size(103, 33);
			label3.TabIndex = 6;
			label3.Text = "カウント";
			// 
			// txtBoxCount
			// 
			txtBoxCount.Font = new Font("メイリオ", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
			txtBoxCount.Location = new Point(12, 355);
			txtBoxCount.Name = "txtBoxCount";
			txtBoxCount.Size = new Size(180, 40);
			txtBoxCount.TabIndex = 7;
			// 
			// btnSaveImg
			// 
			btnSaveImg.Font = new Font("メイリオ", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
			btnSaveImg.Location = new Point(12, 140);
			btnSaveImg.Name = "btnSaveImg";
			btnSaveImg.Size = new Size(201, 42);
			btnSaveImg.TabIndex = 8;
			btnSaveImg.Text = "画像を保存";
			btnSaveImg.UseVisualStyleBackColor = true;
			btnSaveImg.Click += btnSaveImg_Click;
			// 
			// Form1
			// 
			AutoScaleDimensions = new SizeF(10F, 18F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1443, 970);
			Controls.Add(btnSaveImg);
			Controls.Add(txtBoxCount);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(richTextBox1);
			Controls.Add(panel1);
			Controls.Add(btnReset);
			Controls.Add(btnReadImg);
			Name = "Form1";
			Text = "Counter";
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
