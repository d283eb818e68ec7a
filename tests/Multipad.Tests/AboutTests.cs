/*
 * Checks that the About button opens a modal box owned by the main form and showing a picture.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Multipad.Tests
{
	public class AboutTests
	{
		[Fact]
		public void AboutOpensAModalBoxOwnedByTheFormWithItsPicture()
		{
			using (new TempDir())
			using (Multipad form = Ui.Start())
			{
				Form owner = null;
				Image picture = null;
				// The look callback reads the owner and picture while the box is still open, just
				// before Cancel closes it.
				Assert.Equal(new[] { "About Multipad" }, Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "bAbout"), about => {
					owner = about.Owner;
					picture = Ui.Field<PictureBox>(about, "pAbout").Image;
				}));
				Assert.Same(form, owner);
				Assert.NotNull(picture);
			}
		}
	}
}
