/*
 * Checks talks with the game's characters, the plateau number puzzle and the ending. Beside puts a
 * level 2 player next to a character and marks them as met when a flag name is given; for the
 * shopkeeper it enters the shop instead of moving. ReturnButton opens a talk, ChoiceA and ChoiceB
 * pick replies whose text is read from AText and BText, and Done closes it. Forcing Voicecue jumps
 * straight to a later point in a conversation, and ClickAnswering shows the state while a click
 * that plays a clip is still running.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RevoltingVegetables.Tests
{
    public class TalkPuzzleAndEndingTests
    {
        /// <summary>The player stands where the character is, having met them before.</summary>
        static Game Beside(int area, string met = null)
        {
            Game game = Game.InTown(2);
            if (met != null)
                game.Set(met, true);
            // The shop is reached by clicking Shop from town, not by setting an area.
            if (area == InsideShop)
                game.Click("Shop");
            else
                game.At(area);
            return game;
        }

        static string LastLine(Game game, string box)
        {
            // Splitting on '\n' leaves '\r' at line ends, and Trim strips that and any spaces, so
            // the result is the final offered choice exactly as the log quotes it.
            return game.Text(box).Split('\n').Last().Trim();
        }

        /// <summary>
        /// Each row gives the area, the met flag or null, the talk button label, the opening line,
        /// the reply to ChoiceA, and a menu button that must hide during the talk and return after
        /// Done. In Luca's row Brocky answers, so speakers in the log need not match the flag.
        /// </summary>
        [Theory]
        [InlineData(2, "FindSara", "Sara", "Sara: Aiyee, you gave me a bit of a fright!", "Sara: You shouldn’t jump to conclusions", "Shop")]
        [InlineData(4, "FindRuss", "Russ", "Russ: The name’s Russ, what do you want?", "Russ: You want to get Al Capoche?!", "Shop")]
        [InlineData(5, "FindLuca", "Luca", "Brocky: Hey, how ya doing?", "Brocky: Depends on what you wanna know?", "Shop")]
        [InlineData(WaterCanInside, null, "Talk", "Waitress: Oh hello! Welcome to the Watering Can.", "Waitress: Okay regular water is only 1 dollar.", "Shop")]
        [InlineData(7, null, "Talk", "Phoney Maloney: Oh so you’ve come to join me in paradise", "Phoney Maloney: Oh yeah?", "WestB")]
        [InlineData(InsideShop, null, "Talk", "Shopkeeper: Well, things haven’t been going all that well lately", "Shopkeeper: Folks have been saying", "Buy")]
        public void TalkingOpensADialogueThatRepliesAndDoneEndsIt(int area, string met, string talk, string opening, string reply, string menu)
        {
            using (Game game = Beside(area, met))
            {
                Assert.Equal(talk, game.Text("ReturnButton"));
                game.Click("ReturnButton");
                Assert.Contains(opening, game.Log);
                Assert.False(game.Shown(menu));

                string choice = LastLine(game, "AText");
                game.Click("ChoiceA");
                // The log quotes the choice after "You: ", then a blank line, then the reply.
                Assert.Contains("You: " + choice + "\r\n\r\n" + reply, game.Log);

                // Done also hides the separate friendlyform window, not only the choice buttons.
                game.Click("Done");
                Assert.False(game.Shown("ChoiceA"));
                Assert.False(game.Get<System.Windows.Forms.Form>("friendlyform").Visible);
                Assert.True(game.Shown(menu));
            }
        }

        [Fact]
        public void TheLastCueOfATalkReturnsToTheMenu()
        {
            using (Game game = Beside(2, "FindSara"))
            {
                game.Click("ReturnButton");
                // Jumps to a late cue, so ChoiceB ends the talk by itself and brings back the area
                // menu with ReturnButton still offered.
                game.Set("Voicecue", 207);
                game.Click("ChoiceB");

                Assert.Contains("Sara: Leaving already", game.Log);
                Assert.False(game.Shown("ChoiceB"));
                Assert.True(game.Shown("Explore"));
                Assert.True(game.Shown("ReturnButton"));
            }
        }

        [Fact]
        public void WithTheGiantCarrotsSeedsRussHelpsAndTellsTheCode()
        {
            using (Game game = Beside(4, "FindRuss"))
            {
                // Holding both the quest and one seed changes Russ's greeting.
                game.Set("RussQuest", true);
                game.Set("carrotseeds", 1);
                game.Click("ReturnButton");
                Assert.Contains("Russ: Well if it isn’t the cabbage slayer.", game.Log);
                game.Click("ChoiceA");
                Assert.Contains("Russ: Looks like you’re tougher than I gave you credit for.", game.Log);

                // Jumps to the cue where ChoiceA gives the code hint; the order of Solution below
                // follows that hint.
                game.Set("Voicecue", 454);
                game.Click("ChoiceA");
                Assert.Contains("choose the numbers in alphabetical order but stay away from the number 9", game.Log);
            }
        }

        [Theory]
        [InlineData(402, "Russ: Look kid, you can try", "Narrator: Russ takes a tiny plastic pony out of his pocket")]
        [InlineData(453, "That’s the vegetable way!", "I just want to know how to get in the plateau!")]
        public void RussWaitsOutHisClipWithTheFormAnswering(int cue, string spoken, string next)
        {
            using (Game game = Beside(4, "FindRuss"))
            {
                game.Click("ReturnButton");
                game.Set("Voicecue", cue);
                // True means that while the clip ran, the form had logged the line and disabled
                // Done; afterwards the next line may be in the log or already in AText, and
                // ChoiceA is enabled again.
                Assert.True(game.ClickAnswering("ChoiceA", () => game.Log.Contains(spoken) && !game.Get<Button>("Done").Enabled));
                Assert.Contains(next, game.Log + game.Text("AText"));
                Assert.True(game.Get<Button>("ChoiceA").Enabled);
            }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(0)]
        public void RussAsksForProofAndTakesTheSeedsWhenHeld(int seeds)
        {
            using (Game game = Beside(4, "FindRuss"))
            {
                game.Set("carrotseeds", seeds);
                game.Click("ReturnButton");
                // From this cue Russ asks for proof and sets RussQuest, whatever the seed count.
                game.Set("Voicecue", 405);
                // While his clip plays the form answers, his line is in view and the replies are off.
                Assert.True(game.ClickAnswering("ChoiceA", () => game.Log.Contains("bring us proof that you have defeated a giant carrot")
                    && game.Get<TextBox>("TB").SelectionStart == game.Log.Length && !game.Get<Button>("ChoiceA").Enabled));
                Assert.True(game.Get<bool>("RussQuest"));

                // With seeds, BText offers the proof and ChoiceB leads straight to Russ's
                // approval; without them Russ leaves, ChoiceB disappears and the area menu
                // returns.
                if (seeds > 0)
                {
                    Assert.Equal("But I've already defeated the giant carrot.  I have carrot seeds as proof.", LastLine(game, "BText"));
                    game.Click("ChoiceB");
                    Assert.Contains("Russ: Looks like you’re tougher than I gave you credit for.", game.Log);
                }
                else
                {
                    Assert.Contains("important tea party to attend", game.Log);
                    Assert.False(game.Shown("ChoiceB"));
                    Assert.True(game.Shown("Explore"));
                }
            }
        }

        /// <summary>
        /// Each row sets a quest flag and a balance summed from loot. A paid row expects the Pay
        /// flag set and $0.00 shown; an unpaid row expects the flag clear and the balance
        /// unchanged. The unpaid balances of 9.99 and 1.99 sit a cent under the totals of the paid
        /// rows.
        /// </summary>
        [Theory]
        [InlineData(5, "Luca", true, "Brocky: Alright listen up", 9.7, 0.1, 0.2)]
        [InlineData(5, "Luca", false, "Brocky: If you find some more dough", 9.99)]
        [InlineData(WaterCanInside, "Waitress", true, "Waitress: The terrible scandalous secret", 0.4, 1.4, 0.2)]
        [InlineData(WaterCanInside, "Waitress", false, "Waitress: Okay- you come back.", 1.99)]
        public void APaymentIsTakenOnlyWhenTheMoneyIsHeld(int area, string who, bool paid, string answer, params double[] loot)
        {
            using (Game game = Beside(area, who == "Luca" ? "FindLuca" : null))
            {
                game.Set(who + "Quest", true);
                // Sums of loot such as 9.7 + 0.1 + 0.2 land a hair under the $10.00 they show.
                game.Set("Dollars", loot.Aggregate((sum, amount) => sum + amount));
                game.Click("ReturnButton");
                // The balance is read after the talk opens, so an unpaid row compares against what
                // was on screen just before the choice.
                string shown = game.Text("Textgold");
                game.Click("ChoiceB");

                Assert.Contains(answer, game.Log);
                Assert.Equal(paid, game.Get<bool>(who + "Pay"));
                Assert.Equal(paid ? "$0.00" : shown, game.Text("Textgold"));
            }
        }

        /// <summary>
        /// The five number buttons in alphabetical order of their names, leaving out nine, as
        /// Russ's hint says.
        /// </summary>
        static readonly string[] Solution = { "eleven", "five", "seven", "thirteen", "three" };

        [Fact]
        public void TheNumbersInOrderOpenThePlateau()
        {
            using (Game game = Beside(6))
            {
                Assert.False(game.Shown("Explore"));
                // Explore stays hidden until the sequence is complete.
                foreach (string number in Solution)
                    game.Click(number);

                Assert.Contains("A doorway opens in the side of the plateau.", game.Log);
                Assert.True(game.Shown("Explore"));
                Assert.Equal("Enter", game.Text("Explore"));
            }
        }

        [Fact]
        public void AWrongNumberStartsTheSequenceOver()
        {
            using (Game game = Beside(6))
            {
                // Nine breaks the run after eleven and five, and the clicks after it do not make a
                // full sequence from the start, so the plateau stays closed.
                foreach (string number in new[] { "eleven", "five", "nine", "seven", "thirteen", "three" })
                    game.Click(number);

                Assert.DoesNotContain("A doorway opens", game.Log);
                Assert.False(game.Get<bool>("puzzle_done"));
                Assert.False(game.Shown("Explore"));
            }
        }

        [Fact]
        public void TheBagEarnsFiveHundredDollarsAndFinishShowsTheCredits()
        {
            using (Game game = Beside(InsideShop))
            {
                // Handing over the bag pays $500, taking $2.00 to $502.00, and the shopkeeper's
                // answer leaves Begin on screen.
                game.Set("has_bag", true);
                game.Click("ReturnButton");
                Assert.Contains("Shopkeeper: Well that’s the bad fertilizer alright.", game.Log);
                Assert.Equal("$502.00", game.Text("Textgold"));

                game.Click("Begin");
                Assert.Equal("Finish", game.Text("Begin"));
                // The first Begin click relabels it Finish; during the second the form pumps
                // messages while Begin is disabled, and afterwards the credits are logged and
                // Begin is hidden.
                Assert.True(game.ClickAnswering("Begin", () => !game.Get<Button>("Begin").Enabled));

                Assert.Contains("Congratulations!!!\r\nYou have completed Revolting Vegetables.", game.Log);
                Assert.Contains("Credits:", game.Log);
                Assert.False(game.Shown("Begin"));
            }
        }

        /// <summary>
        /// Area numbers for inside the Watering Can and inside the shop; Beside enters the shop by
        /// clicking rather than by area.
        /// </summary>
        const int WaterCanInside = 21, InsideShop = 30;
    }
}
