/*
 * Follows a new game from its opening screen, where Begin is the only visible button, through
 * three Begin clicks to the town. It then checks the level 1 state that Game.InTown reaches by
 * setting intro to 2 and clicking Begin once.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RevoltingVegetables.Tests
{
    public class StartTests
    {
        [Fact]
        public void BeginLeadsThroughTheIntroToTheTownAtLevelOne()
        {
            using (Game game = new Game())
            {
                Assert.Equal(new[] { "Begin" }, game.Form.Controls.OfType<Button>().Where(b => b.Visible).Select(b => b.Name));

                game.Click("Begin");
                Assert.Equal("Next", game.Text("Begin"));
                game.Click("Begin");
                game.Click("Begin");

                Assert.False(game.Shown("Begin"));
                Assert.Equal("1", game.Text("Textlevel"));
                Assert.Equal("80/80", game.Text("TextPHP"));
                Assert.Equal("1", game.Text("TextCarrot"));
                Assert.Contains("Eat one vegetable to reach level 2.", game.Log);
                Assert.True(game.Shown("Eat"));
            }
        }
    }
}
