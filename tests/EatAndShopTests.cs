/*
 * Drives the real game form through its buttons to check eating, levelling up and the shop. Each
 * test builds a fresh form in town with Game.InTown and sometimes forces fields such as Calorie,
 * Milk, level or Dollars by reflection. It then clicks only visible buttons, since Game.Click
 * fails on a hidden one, and reads results back from control text, the log box and fields. InShop
 * is the shared shop setup: it checks the town's Shop label, enters the shop and confirms the
 * greeting before handing the game to the caller, which disposes it.
 */
using Xunit;

namespace RevoltingVegetables.Tests
{
    public class EatAndShopTests
    {
        [Fact]
        public void TheStartingCarrotRaisesLevelOneToTwo()
        {
            // At level 1 the player starts with one carrot and no requirement met, so eating that
            // carrot completes the level.
            using (Game game = Game.InTown())
            {
                game.Click("Eat");
                game.Click("FoodCarrot");

                Assert.Equal("2", game.Text("Textlevel"));
                Assert.Contains("Congratulations!  You are now level 2", game.Log);
                // The log spells out the level 2 targets, the three counters restart at zero
                // against limits of 1, 1 and 300, and health is both raised and refilled to 90.
                Assert.Contains("Vegetables: 1\r\nMilk: 1\r\nCalorie limit: 300", game.Log);
                Assert.Equal("0/1", game.Text("CurVegetable"));
                Assert.Equal("0/1", game.Text("CurMilk"));
                Assert.Equal("0/300", game.Text("CurCalorie"));
                Assert.Equal("90/90", game.Text("TextPHP"));
                // After eating, the food list closes and the town menu returns; later clicks on
                // Explore or Shop depend on that.
                Assert.False(game.Shown("FoodCarrot"));
                Assert.True(game.Shown("Explore"));
                Assert.True(game.Shown("Shop"));
            }
        }

        [Fact]
        public void AMealOverTheCalorieLimitResetsTheCountsAndCannotLevelUp()
        {
            using (Game game = Game.InTown(2))
            {
                // InTown(2) only sets the level field, so Reqlevel2 is called to load the level 2
                // targets before the counters are forced.
                game.Call("Reqlevel2");
                // With 290 of 300 calories used and milk already met, the carrot overshoots the
                // limit, so every counter returns to zero instead of completing the level.
                game.Set("Calorie", 290);
                game.Set("Milk", 1);
                game.Click("Eat");
                game.Click("FoodCarrot");

                Assert.Contains("You have exceeded the calorie limit.", game.Log);
                Assert.Equal("2", game.Text("Textlevel"));
                Assert.Equal("0/1", game.Text("CurVegetable"));
                Assert.Equal("0/1", game.Text("CurMilk"));
                Assert.Equal("0/300", game.Text("CurCalorie"));
                Assert.True(game.Shown("Explore"));
            }
        }

        [Fact]
        public void BackClosesTheFoodListAtLevelOne()
        {
            using (Game game = Game.InTown())
            {
                game.Click("Eat");
                Assert.True(game.Shown("FoodCarrot"));
                // Click needs FoodBack to be visible, so this also checks that the list offers a
                // way out at level 1.
                game.Click("FoodBack");

                Assert.False(game.Shown("FoodCarrot"));
                Assert.False(game.Shown("FoodBack"));
                Assert.True(game.Shown("Eat"));
            }
        }

        [Fact]
        public void ShowAndHideToggleTheInventoryAndTheRequirements()
        {
            using (Game game = Game.InTown(2))
            {
                // The button toggles its own label between Show and Hide, so one click opens the
                // inventory and the next closes it.
                game.Click("Inventory");
                Assert.Equal("Hide", game.Text("Inventory"));
                Assert.True(game.Shown("TextCarrot"));
                game.Click("Inventory");
                Assert.Equal("Show", game.Text("Inventory"));
                Assert.False(game.Shown("TextCarrot"));

                // The requirements panel starts open, unlike the inventory.
                Assert.Equal("Hide", game.Text("Requirements"));
                game.Click("Requirements");
                Assert.Equal("Show", game.Text("Requirements"));
                Assert.False(game.Shown("CurVegetable"));
                game.Click("Requirements");
                Assert.True(game.Shown("CurVegetable"));
            }
        }

        /// <summary>
        /// The level defaults to 2 and is passed on to InTown, so the stock the shop offers matches
        /// that level.
        /// </summary>
        static Game InShop(int level = 2)
        {
            Game game = Game.InTown(level);
            Assert.Equal("To Shop", game.Text("Shop"));
            game.Click("Shop");
            Assert.Contains("ShopKeeper: Oh a new customer eh?", game.Log);
            return game;
        }

        [Fact]
        public void BuyingTakesTheMoneyAndAddsTheItem()
        {
            using (Game game = InShop())
            {
                // Buy opens the food list and choosing an item closes it again; from the starting
                // $2.00 the $0.40 candy leaves $1.60.
                game.Click("Buy");
                game.Click("FoodCandy");

                Assert.Contains("You buy a roll of chewy chocolate candy $0.40.", game.Log);
                Assert.Equal(1, game.Get<int>("Candy"));
                Assert.Equal("$1.60", game.Text("Textgold"));
                Assert.False(game.Shown("FoodCandy"));
                Assert.True(game.Shown("Buy"));
            }
        }

        [Fact]
        public void BuyingIsRefusedWhenTheMoneyIsShort()
        {
            using (Game game = InShop())
            {
                // One cent under the price; the refusal must leave both the candy count and the
                // exact balance unchanged.
                game.Set("Dollars", 0.39);
                game.Click("Buy");
                game.Click("FoodCandy");

                Assert.Contains("This roll of chocolate candy costs $0.40, but you do not have enough money.", game.Log);
                Assert.Equal(0, game.Get<int>("Candy"));
                Assert.Equal(0.39, game.Dollars);
            }
        }

        [Fact]
        public void SellingPaysForAHeldItemAndLeaveReturnsToTown()
        {
            using (Game game = InShop())
            {
                // Sell lists only held items, so candy is absent and the starting carrot is
                // offered; selling it brings $2.00 up to $2.60.
                game.Click("Sell");
                Assert.False(game.Shown("FoodCandy"));
                game.Click("FoodCarrot");

                Assert.Contains("You sell a carrot for $0.60.", game.Log);
                Assert.Equal(0, game.Get<int>("Carrot"));
                Assert.Equal("$2.60", game.Text("Textgold"));

                // Leaving sets the area back to 0 and restores the town labels.
                game.Click("LeaveShop");
                Assert.Equal(0, game.Get<int>("area"));
                Assert.Equal("To Shop", game.Text("Shop"));
                Assert.True(game.Shown("Explore"));
            }
        }

        [Fact]
        public void TheStockGrowsWithTheLevel()
        {
            using (Game game = InShop())
            {
                game.Click("Buy");
                // At level 2 the stock is the two milks and candy only; FoodBack hides the list
                // again.
                Assert.True(game.Shown("FoodWMilk") && game.Shown("FoodSMilk") && game.Shown("FoodCandy"));
                Assert.False(game.Shown("FoodBread") || game.Shown("FoodPeach") || game.Shown("FoodChicken") || game.Shown("FoodPizza"));
                game.Click("FoodBack");
                Assert.False(game.Shown("FoodCandy"));

                // Changing only the level field is enough for the next Buy to list the level 5
                // stock, so the list is rebuilt on each Buy.
                game.Set("level", 5);
                game.Click("Buy");
                Assert.True(game.Shown("FoodBread") && game.Shown("FoodCookie") && game.Shown("FoodPeach") && game.Shown("FoodJuice") && game.Shown("FoodChicken"));
                Assert.False(game.Shown("FoodPizza") || game.Shown("FoodBurger"));
            }
        }

        [Fact]
        public void MoneySpentDownToTheLastCandyReachesExactlyZero()
        {
            using (Game game = InShop())
            {
                // In double arithmetic, 1.2 less two 0.4 purchases leaves a hair under 0.4, so the
                // third purchase checks that such a balance still counts as enough and displays as
                // $0.00.
                game.Set("Dollars", 1.2);
                for (int i = 0; i < 3; i++)
                {
                    game.Click("Buy");
                    game.Click("FoodCandy");
                }

                Assert.Equal(3, game.Get<int>("Candy"));
                Assert.Equal("$0.00", game.Text("Textgold"));
                Assert.DoesNotContain("do not have enough money", game.Log);
            }
        }

        [Theory]
        [InlineData("FoodPeach", 1.2, 4)]
        [InlineData("FoodSMilk", 0.8, 2)]
        [InlineData("FoodChicken", 1.6, 5)]
        public void HoldingExactlyThePriceBuysTheItem(string food, double price, int level)
        {
            using (Game game = InShop(level))
            {
                // Each case holds exactly the item's price at a level that stocks it, so a balance
                // equal to the price must be accepted.
                game.Set("Dollars", price);
                game.Click("Buy");
                game.Click(food);

                Assert.DoesNotContain("do not have enough money", game.Log);
                Assert.Equal("$0.00", game.Text("Textgold"));
            }
        }
    }
}
