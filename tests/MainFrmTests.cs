using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FebKlientRemove.Tests
{
    public class MainFrmTests
    {
        [Fact]
        public void MainWindowLoadsItsIconAndPicture()
        {
            using (var frm = new MainFrm { strCmdGuid = "" })
            {
                using (var plain = new Form())
                {
                    // A form whose resource has no icon shows the default one.
                    Assert.NotSame(plain.Icon, frm.Icon);
                }
                Assert.NotNull(frm.Controls.OfType<PictureBox>().Single().Image);
            }
        }
    }
}
