/*
 * xUnit tests that show an AboutDialog non-modally and check it through child controls found by
 * name: version text matching the app settings, its images and icon, closing that hides without
 * disposing, and mouse presses that leave it shown.
 */
using System.Configuration;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace DynamoServer.Tests
{
	public class AboutDialogTests
	{
		static Control Find(Control parent, string name)
		{
			// Searches all descendants; an absent name throws IndexOutOfRangeException instead of
			// returning null.
			return parent.Controls.Find(name, true)[0];
		}

		[Fact]
		public void ShownDialogCarriesTheVersionFromTheSettingsAndItsImages()
		{
			using (AboutDialog dialog = new AboutDialog())
			{
				dialog.Show();
				Assert.Equal(new AppSettingsReader().GetValue("AboutVersion.Text", typeof(string)), Find(dialog, "AboutVersion").Text);
				Assert.NotNull(((PictureBox)Find(dialog, "aboutimg")).Image);
				Assert.NotNull(((PictureBox)Find(dialog, "pictureBox1")).Image);
				Assert.NotNull(dialog.BackgroundImage);
				// The icon is compared by size, not reference, because it is reloaded from the
				// dialog's resources.
				Icon icon = (Icon)new ResourceManager(typeof(AboutDialog)).GetObject("$this.Icon");
				Assert.Equal(icon.Size, dialog.Icon.Size);
			}
		}

		[Fact]
		public void CloseHidesTheDialogWhichShowsAgain()
		{
			using (AboutDialog dialog = new AboutDialog())
			{
				dialog.Show();
				((Button)Find(dialog, "CloseAboutDialogButton")).PerformClick();
				Assert.False(dialog.Visible);
				// Not disposed, so the same instance can be shown again below.
				Assert.False(dialog.IsDisposed);
				dialog.Show();
				Assert.True(dialog.Visible);
			}
		}

		[Fact]
		public void PressingTheMouseOnTheDialogOrItsCopyrightTextKeepsItShown()
		{
			using (AboutDialog dialog = new AboutDialog())
			{
				dialog.Show();
				// OnMouseDown is protected, so reflection raises the press directly without real
				// input.
				MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
				object[] press = { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) };
				onMouseDown.Invoke(dialog, press);
				onMouseDown.Invoke(Find(dialog, "AboutText2"), press);
				Assert.True(dialog.Visible);
			}
		}
	}
}
