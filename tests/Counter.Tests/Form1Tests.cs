/*
 * Drives Form1 through its controls. Each test gets a freshly shown form and a temporary folder
 * holding a blank 60 by 40 PNG, and Dispose removes both. A timer started before the button click
 * answers the file dialogs. Mouse input is faked by calling the picture box's protected event
 * methods. The picture box is rendered to a bitmap so pixel colours can be checked.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Counter.Tests
{
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts with its own form and
		/// folder.
		/// </summary>
		private Form1 form1 = new Form1();
		private string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private string imagePath;

		public Form1Tests()
		{
			Directory.CreateDirectory(folder);
			imagePath = Path.Combine(folder, "picture.png");
			using (Bitmap bitmap = new Bitmap(60, 40))
			{
				bitmap.Save(imagePath);
			}
			form1.Show();
		}

		public void Dispose()
		{
			form1.Close();
			Directory.Delete(folder, true);
		}

		private T Find<T>(string name) where T : Control
		{
			// Searches nested controls too, takes the first match, and throws if no control has
			// that name.
			return (T)form1.Controls.Find(name, true)[0];
		}

		// Mono's file dialogs are forms: a timer fills in the file name and presses Open or Save,
		// or presses Cancel when fileName is null.
		private void Click(string buttonName, string fileName)
		{
			// The timer has to start before the click, because the dialog's modal loop keeps
			// PerformClick from returning until the dialog closes. Timer ticks still run inside
			// that loop.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += (sender, e) =>
			{
				foreach (Form dialog in Application.OpenForms)
				{
					if (dialog == form1)
					{
						continue;
					}
					// Disposing the timer on the first tick that finds a dialog keeps it from
					// answering twice.
					timer.Dispose();
					Button answer = null;
					foreach (Control control in dialog.Controls)
					{
						if (control is ComboBox && control.Text == "")
						{
							control.Text = fileName;
						}
						if (control is Button && (fileName == null ? control.Text == "Cancel" : control.Text == "Open" || control.Text == "Save"))
						{
							answer = (Button)control;
						}
					}
					// Throws if no button with a matching caption was found.
					answer.PerformClick();
					break;
				}
			};
			timer.Start();
			Find<Button>(buttonName).PerformClick();
		}

		private void Raise(string mouseEvent, int x, int y)
		{
			// Calls the protected OnMouseClick or OnMouseMove directly, so the form's handlers run
			// with a single left click at (x, y) and no real mouse.
			typeof(Control).GetMethod("On" + mouseEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<PictureBox>("pictureBox1"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		private Bitmap Shown()
		{
			PictureBox pictureBox1 = Find<PictureBox>("pictureBox1");
			Bitmap bitmap = new Bitmap(pictureBox1.Width, pictureBox1.Height);
			// Captures what the picture box draws, so dots painted over the image are included.
			pictureBox1.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
			return bitmap;
		}

		private static bool IsRed(Bitmap bitmap, int x, int y)
		{
			return bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
		}

		[Fact]
		public void ReadImgLoadsThePictureAtItsOwnSize()
		{
			Click("btnReadImg", imagePath);
			Assert.Equal(new Size(60, 40), Find<PictureBox>("pictureBox1").Image.Size);
			Assert.Equal(new Size(60, 40), Find<PictureBox>("pictureBox1").Size);
		}

		[Fact]
		public void ClickMarksACentredRedDotListsItAndCountsIt()
		{
			Click("btnReadImg", imagePath);
			Raise("MouseClick", 30, 20);
			Raise("MouseClick", 10, 12);
			// Each click adds a line made of x, three spaces and y.
			Assert.Equal("30   20\n10   12\n", Find<RichTextBox>("richTextBox1").Text);
			Assert.Equal("2", Find<TextBox>("txtBoxCount").Text);
			Bitmap shown = Shown();
			// The dot reaches four pixels from the click along each axis, but not seven.
			Assert.True(IsRed(shown, 26, 20) && IsRed(shown, 34, 20) && IsRed(shown, 30, 16) && IsRed(shown, 30, 24));
			Assert.False(IsRed(shown, 37, 20) || IsRed(shown, 30, 27));
		}

		[Fact]
		public void MouseMoveShowsThePosition()
		{
			Raise("MouseMove", 7, 9);
			Assert.Equal("{X=7,Y=9}", Find<Label>("label2").Text);
		}

		[Fact]
		public void ResetClearsPointsListAndCount()
		{
			Click("btnReadImg", imagePath);
			Raise("MouseClick", 30, 20);
			Find<Button>("btnReset").PerformClick();
			Assert.Equal("", Find<RichTextBox>("richTextBox1").Text);
			Assert.Equal("", Find<TextBox>("txtBoxCount").Text);
			// Reset also removes the drawn dot, and the count restarts from zero, so the next
			// click gives 1.
			Assert.False(IsRed(Shown(), 30, 20));
			Raise("MouseClick", 10, 12);
			Assert.Equal("1", Find<TextBox>("txtBoxCount").Text);
		}

		[Fact]
		public void SaveImgWritesThePictureWithItsDots()
		{
			string savePath = Path.Combine(folder, "saved.png");
			Click("btnReadImg", imagePath);
			Raise("MouseClick", 30, 20);
			Click("btnSaveImg", savePath);
			using (Bitmap saved = new Bitmap(savePath))
			{
				Assert.Equal(new Size(60, 40), saved.Size);
				// The saved file keeps the picture's size and contains the dot, not only the
				// original blank pixels.
				Assert.True(IsRed(saved, 30, 20));
				Assert.False(IsRed(saved, 5, 5));
			}
		}

		[Fact]
		public void CancelledReadImgKeepsPictureAndPoints()
		{
			Click("btnReadImg", imagePath);
			Image image = Find<PictureBox>("pictureBox1").Image;
			Raise("MouseClick", 30, 20);
			Click("btnReadImg", null);
			// Assert.Same confirms that the very same Image object survives a cancelled dialog.
			Assert.Same(image, Find<PictureBox>("pictureBox1").Image);
			Assert.Equal("1", Find<TextBox>("txtBoxCount").Text);
			Assert.True(IsRed(Shown(), 30, 20));
		}

		[Fact]
		public void ResetBeforeAnyPictureDoesNotFail()
		{
			Find<Button>("btnReset").PerformClick();
			Assert.Null(Find<PictureBox>("pictureBox1").Image);
			Assert.Equal("", Find<TextBox>("txtBoxCount").Text);
		}
	}
}
