/*
 * Lets the user load an image, click on it to mark points shown as red dots, and count those
 * points. Each click adds to clickedPoints, which the Paint handler redraws whenever the picture
 * box is invalidated, and also logs the coordinates and raises dotCount. Loading an image ends by
 * calling the reset handler, which shows a fresh copy and clears the points, log and count. Saving
 * captures the picture box, dots included, into a file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Counter
{
	public partial class Form1 : Form
	{
		private Image originalImage;
		private Image temporaryImage;
		private int dotCount;
		private List<Point> clickedPoints = new List<Point>();

		public Form1()
		{
			InitializeComponent();
			panel1.AutoScroll = true;
			panel1.Controls.Add(pictureBox1);
			pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
		}

		private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
		{
			clickedPoints.Add(e.Location);
			pictureBox1.Invalidate();
			richTextBox1.AppendText($"{e.X}   {e.Y}\n");
			dotCount++;
			txtBoxCount.Text = dotCount.ToString();
		}

		private void pictureBox1_Paint(object sender, PaintEventArgs e)
		{
			foreach (Point clickedPoint in clickedPoints)
			{
				// Each dot is 10 by 10, centred on the click: a click at (100,40) fills the bounds
				// from (95,35).
				e.Graphics.FillEllipse(Brushes.Red, clickedPoint.X - 5, clickedPoint.Y - 5, 10, 10);
			}
		}

		private void btnReadImg_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Filter = "画像ファイル(*.jpg;*.png;*.bmp;*.tif)|*.jpg;*.png;*.bmp;*.tif";
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// The using block releases the loaded file, and the Bitmap copy outlives it.
					using (Image image = Image.FromFile(openFileDialog.FileName))
					{
						originalImage?.Dispose();
						originalImage = new Bitmap(image);
					}
					temporaryImage?.Dispose();
					temporaryImage = new Bitmap(originalImage);
					btnReset_Click(sender, e);
				}
			}
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			if (originalImage != null)
			{
				// The old image is disposed only after it has been replaced, so the box never
				// shows a disposed image.
				Image shownImage = pictureBox1.Image;
				pictureBox1.Image = new Bitmap(originalImage);
				shownImage?.Dispose();
			}
			clickedPoints.Clear();
			pictureBox1.Invalidate();
			richTextBox1.Clear();
			txtBoxCount.Clear();
			dotCount = 0;
		}

		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
			label2.Text = e.Location.ToString();
		}

		private void btnSaveImg_Click(object sender, EventArgs e)
		{
			using (Bitmap bitmap = new Bitmap(pictureBox1.Width, pictureBox1.Height))
			{
				pictureBox1.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
				using (SaveFileDialog saveFileDialog = new SaveFileDialog())
				{
					saveFileDialog.Filter = "JPEG Image|*.jpg|Bitmap Image|*.bmp|PNG Image|*.png";
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						string extension = Path.GetExtension(saveFileDialog.FileName).ToLowerInvariant();
						// Any extension other than .jpg or .bmp is saved as PNG, and ".JPG"
						// matches JPEG after lowercasing.
						bitmap.Save(saveFileDialog.FileName, extension == ".jpg" ? ImageFormat.Jpeg : extension == ".bmp" ? ImageFormat.Bmp : ImageFormat.Png);
					}
				}
			}
		}
	}
}
