/*
 * Checks exploring, random encounters and fights by fixing the form's random draws in advance.
 * Game.Roll replaces the form's rand with a Rolls queue, so each click takes the queued values in
 * order and throws if it asks for more than were queued. At places the player in an area and
 * rebuilds its menu. InCarrotFight is the shared setup: it queues three encounter draws followed
 * by the caller's attack draws, explores, and confirms that a carrot fight has begun.
 */
using System.Linq;
using Xunit;

namespace RevoltingVegetables.Tests
{
    public class ExploreAndFightTests
    {
        [Fact]
        public void ExploreFindsANewPartOfTheMeadow()
        {
            using (Game game = Game.InTown(2))
            {
                // Progress 1 in area 1, so exploring can advance both area and progress to 2.
                game.At(1, 1);
                // Three draws are queued for the Explore click; with these values the test expects
                // a move and no monster.
                game.Roll(0.9, 0.5, 0.9);
                Assert.Equal("Explore", game.Text("Explore"));
                game.Click("Explore");

                Assert.Equal(2, game.Get<int>("area"));
                Assert.Equal(2, game.Get<int>("progress"));
                Assert.Contains("You have explored and found a new part of the meadow.", game.Log);
                Assert.Contains("You did not encounter a monster.", game.Log);
                Assert.Equal("Go Back", game.Text("Shop"));
                Assert.True(game.Shown("Explore"));
            }
        }

        /// <summary>Explores area 1 without moving and meets a carrot.</summary>
        static Game InCarrotFight(params double[] attackRolls)
        {
            Game game = Game.InTown(2);
            game.At(1, 1);
            // The encounter draws come first because Explore uses them before any Attack click
            // takes the attack draws.
            game.Roll(new[] { 0.1, 0.5, 0.1 }.Concat(attackRolls).ToArray());
            game.Click("Explore");
            Assert.Contains("You have encountered a 5-foot carrot.", game.Log);
            Assert.False(game.Shown("Explore"));
            return game;
        }

        [Fact]
        public void AWonFightPaysLootAndBringsBackTheMenu()
        {
            using (Game game = InCarrotFight(0.1, 0.5, 0.55))
            {
                // Lowering the monster's health lets this attack defeat it; the loot of $1.10 and
                // one carrot takes $2.00 to $3.10 and 1 carrot to 2.
                game.Set("NumMHP", 10);
                game.Click("Attack");

                Assert.Contains("Congratulations!  The creature has been defeated.", game.Log);
                Assert.Contains("You have found $1.10 and a halfcup of carrot slices on the Carrot", game.Log);
                Assert.Equal("$3.10", game.Text("Textgold"));
                Assert.Equal(2, game.Get<int>("Carrot"));
                Assert.False(game.Shown("Attack"));
                Assert.True(game.Shown("Explore"));
            }
        }

        [Fact]
        public void ADefeatTakesMoneyAndVegetablesAndRefillsHealth()
        {
            using (Game game = InCarrotFight(0.9, 0.1, 0.5))
            {
                game.Set("NumPHP", 1);
                // The check runs only if the form pumps messages during the click, so true shows a
                // pause after the defeat line and before the wake-up line is added.
                Assert.True(game.ClickAnswering("Attack", () => game.Log.Contains("You have been defeated.") && !game.Log.Contains("When you wake up")));

                Assert.Contains("Your attack missed.", game.Log);
                Assert.Contains("You have been defeated.", game.Log);
                Assert.Contains("When you wake up all of your money and vegetables are gone.", game.Log);
                Assert.Equal(0, game.Dollars);
                Assert.Equal(0, game.Get<int>("Carrot"));
                Assert.Equal("80/80", game.Text("TextPHP"));
                Assert.Equal(1, game.Get<int>("area"));
                Assert.True(game.Shown("Explore"));
            }
        }

        [Fact]
        public void ADefeatInTheDungeonWakesThePlayerInTheCell()
        {
            using (Game game = Game.InTown(2))
            {
                game.At(7);
                // Five draws cover moving west from area 7, meeting the Pickle and the attack; one
                // health point makes the fight end in defeat, and the player wakes in area 7 with
                // both dungeon exits offered.
                game.Roll(0.5, 0.1, 0.99, 0.1, 0.5);
                game.Click("WestB");
                Assert.Contains("You have encountered a 5-foot Pickle.", game.Log);
                game.Set("NumPHP", 1);
                game.Click("Attack");

                Assert.Contains("When you wake up all of your money and vegetables are gone.", game.Log);
                Assert.Equal(7, game.Get<int>("area"));
                Assert.True(game.Shown("WestB"));
                Assert.True(game.Shown("EastB"));
            }
        }

        [Fact]
        public void CapocheFightsEvenOnAHighRollStaysAFightAfterEatingAndPaysTheKey()
        {
            using (Game game = Game.InTown(2))
            {
                game.At(StairArea);
                // A first draw of 0.9 is the high roll of the test name, and the Capoche fight
                // still begins, so that meeting does not depend on the draw.
                game.Roll(0.9, 0.1, 0.5);
                game.Click("EastB");
                Assert.Contains("You come face to face with Al Capoche.", game.Log);
                Assert.DoesNotContain("You did not encounter a monster.", game.Log);

                // Eating during a fight must return to the fight menu, not the area menu, so
                // Attack and Run are shown and WestB is not.
                game.Click("EatBattle");
                game.Click("FoodCarrot");
                Assert.True(game.Shown("Attack"));
                Assert.True(game.Shown("Run"));
                Assert.False(game.Shown("WestB"));

                // With the monster at 1 health the attack wins; the $10 prize takes $2.00 to
                // $12.00 and sets has_key.
                game.Set("NumMHP", 1);
                game.Click("Attack");
                Assert.Contains("You have found $10 and a key.", game.Log);
                Assert.True(game.Get<bool>("has_key"));
                Assert.Equal("$12.00", game.Text("Textgold"));
                Assert.True(game.Shown("WestB"));
                Assert.False(game.Shown("Attack"));
            }
        }

        [Fact]
        public void WithTheKeyTheWrestlingAreaHoldsNoFight()
        {
            using (Game game = Game.InTown(2))
            {
                game.At(StairArea);
                game.Set("has_key", true);
                // Only one draw is queued, so the click may draw at most once; with the key, this
                // area holds no fight.
                game.Roll(0.5);
                game.Click("EastB");

                Assert.DoesNotContain("Al Capoche", game.Log);
                Assert.Contains("You did not encounter a monster.", game.Log);
                Assert.False(game.Shown("Attack"));
                Assert.True(game.Shown("WestB"));
            }
        }

        [Fact]
        public void WalkingFromTheMonolithOntoThePlateauSaysSo()
        {
            using (Game game = Game.InTown(2))
            {
                // puzzle_done makes the monolith area offer Enter; the log must end on the plateau
                // line with no meadow line, so the arrival text depends on where the player
                // arrives.
                game.Set("puzzle_done", true);
                game.At(6);
                Assert.Equal("Enter", game.Text("Explore"));
                game.Click("Explore");

                Assert.Equal(7, game.Get<int>("area"));
                Assert.EndsWith("\r\nYou enter the plateau.", game.Log);
                Assert.DoesNotContain("You head deeper into the meadow.", game.Log);
            }
        }

        [Fact]
        public void EatIsOfferedAgainOnceOutOfTheRestaurant()
        {
            using (Game game = Game.InTown(2))
            {
                // Inside the Watering Can, Eat is withheld and the Shop button reads Exit;
                // stepping outside restores Eat and relabels the button Leave.
                game.At(WaterCanInside);
                Assert.False(game.Shown("Eat"));
                Assert.Equal("Exit", game.Text("Shop"));
                game.Click("Shop");

                Assert.Equal(WaterCanOutside, game.Get<int>("area"));
                Assert.True(game.Shown("Eat"));
                Assert.Equal("Leave", game.Text("Shop"));
            }
        }

        /// <summary>
        /// Area numbers the tests place the player in; they must equal the form's own area values.
        /// </summary>
        const int WaterCanOutside = 20, WaterCanInside = 21, StairArea = 25;
    }
}
