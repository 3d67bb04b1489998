using System.Linq;
using Xunit;

namespace Alvovo.Tests
{
    public class StartTests : AppTest
    {
        [Fact]
        public void StartsAndSyncsWithTheKeyboard()
        {
            LannerioStart main = TestApp.Start();
            Assert.Equal(new[] { "问候语", "打开网页" }, main.liCmdWholeEntity.Where(c => c.mode == 0).Select(c => c.cmdName));
            Assert.StartsWith("06 04 01", TestApp.Reports().First());
        }
    }
}
