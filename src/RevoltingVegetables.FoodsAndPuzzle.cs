/*
 * Runs the food buttons of the game form. Each food's click either eats it or, inside the shop,
 * buys or sells it, as chosen by the Didbuy flag; its hover and leave handlers show and hide a
 * tooltip with nutrition and price. Eating raises the food-group and calorie counters and then
 * calls AfterEating, which restores health, wipes progress past the calorie limit, calls LevelUp
 * once all five group counts meet their requirements, and returns to the combat or main menu.
 * Buying and selling change Dollars and the stock count, play a voice cue and reopen the shop
 * menu. The file also toggles the inventory and requirement panels and tracks a five-button number
 * sequence that opens a doorway.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Media;

namespace WindowsFormsApplication1
{
	public partial class RevoltingVegetables : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sells one carrot if any are held. Shop_Add and SellFood_Remove run after both branches,
		/// so a refused sale also closes the sell list and reopens the shop menu.
		/// </summary>
		private void SellCarrot_Click()
		{
			if (Carrot >= 1)
			{
				// Sale prices are whole tenths of a dollar: Math.Truncate(6.5) is 6, and 6/10
				// gives 0.6, which the "c" format shows as $0.60 in the current culture's currency
				// style.
				double price = Math.Truncate(6.5)/10;
				TB.Text += "\r\nYou sell a carrot for "+String.Format("{0:c}", price)+".";
				// Moving the caret to the end and scrolling to it keeps the newest message in
				// view. Refresh repaints the box before the voice cue is started.
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				// Only the held count is checked. Dollars grows by the unrounded price, so
				// repeated sales can collect small floating-point error; the buy checks round it
				// away.
				Dollars = Dollars + price;
				Carrot = Carrot - 1;
				// Every successful sale in this file sets this same cue before calling Playvoice.
				Voicecue = 3006;
				Playvoice();
			}
			else
			{
				TB.Text += "\r\nYou do not have any carrots to sell.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
			}
			// Runs after both branches, so the player goes back to the shop menu whether or not
			// anything was sold.
			Shop_Add();
			SellFood_Remove();
		}

		/// <summary>
		/// There is no buy method for carrots, so inside the shop a click always tries to sell.
		/// Anywhere else the carrot is eaten.
		/// </summary>
		private void FoodCarrot_Click(object sender, System.EventArgs e)
		{
			if (area != InsideShop)
			{
				TB.Text += "\r\nYou eat 1/2 cup of raw carrot slices.";
				TB.Text += "\r\nThis counts as 1 halfcup of vegetables.";
				CurserAtEnd();
				// The food-group and calorie counters must be updated before AfterEating runs,
				// because it checks them against the calorie limit and the level requirements.
				Carrot = Carrot - 1;
				Calorie = Calorie + 25;
				Vegetable = Vegetable+1;
				AfterEating();
			}
			else
			{
				SellCarrot_Click();	
			}
		}
	
		public void FoodCarrot_Hover(object sender, System.EventArgs e)
		{
			// Worked out the same way as in SellCarrot_Click, so the Sell line in the tooltip
			// matches what a sale pays.
			double price = Math.Truncate(6.5)/10;
			if (area != InsideShop)
			{
				// The tooltip is placed at a fixed point on the form, not at the cursor. The shop
				// version only adds a Sell line.
				tip.Show("Half cup of raw carrot slices\r\nCalories: 25\r\nVegetable: 1 halfcup", this, 425, 125);	
			}
			else
			{
				tip.Show("Half cup of raw carrot slices\r\nCalories: 25\r\nVegetable: 1 halfcup\r\nSell: "+String.Format("{0:c}", price)+"", this, 425, 125);	
			}
		}

		private void FoodCarrot_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}

		/// <summary>
		/// Same flow as SellCarrot_Click. Math.Truncate(5.0)/10 is 0.5, so peas sell for $0.50.
		/// </summary>
		private void SellPeas_Click()
		{
			if (Peas >= 1)
			{
				double price = Math.Truncate(5.0)/10;
				TB.Text += "\r\nYou sell the peas for "+String.Format("{0:c}", price)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Dollars = Dollars + price;
				Peas = Peas - 1;
				Voicecue = 3006;
				Playvoice();
			}
			else
			{
				TB.Text += "\r\nYou do not have any Peas to sell.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
			}
			Shop_Add();
			SellFood_Remove();
		}

		/// <summary>
		/// Peas have no buy path here either, so a click inside the shop always goes to
		/// SellPeas_Click.
		/// </summary>
		private void FoodPeas_Click(object sender, System.EventArgs e)
		{
			if (area != InsideShop)
			{
				TB.Text += "\r\nYou eat 1/2 cup of cooked green peas.";
				TB.Text += "\r\nThis counts as 1 halfcup of vegetables.";
				CurserAtEnd();
				Peas = Peas - 1;
				// Half a cup of peas adds 66 calories but counts the same single vegetable halfcup
				// as a carrot.
				Calorie = Calorie + 66;
				Vegetable = Vegetable+1;
				AfterEating();
			}
			else
			{
				SellPeas_Click();	
			}
		}

		public void FoodPeas_Hover(object sender, System.EventArgs e)
		{
			// Matches the sale price in SellPeas_Click so the tooltip and the sale agree.
			double price = Math.Truncate(5.0)/10;
			if (area != InsideShop)
			{
				tip.Show("Half cup of cooked peas\r\nCalories: 66\r\nVegetable: 1 halfcup", this, 425, 125);	
			}
			else
			{
				tip.Show("Half cup of cooked peas\r\nCalories: 66\r\nVegetable: 1 halfcup\r\nSell: "+String.Format("{0:c}", price)+"", this, 425, 125);	
			}
		}

		private void FoodPeas_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}

		/// <summary>
		/// Sells one cookie. It follows the shared sell pattern: message, money in, count down,
		/// cue, then back to the shop menu on both branches.
		/// </summary>
		private void SellCookie_Click()
		{
			if (Cookie >= 1)
			{
				// Cookie sale price Math.Truncate(3.5)/10 = $0.30. Buying costs $0.70, so a
				// buy-then-sell round trip loses $0.40.
				double price = Math.Truncate(3.5)/10;
				TB.Text += "\r\nYou sell a cookie for "+String.Format("{0:c}", price)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Dollars = Dollars + price;
				Cookie = Cookie - 1;
				Voicecue = 3006;
				Playvoice();
			}
			else
			{
				TB.Text += "\r\nYou do not have any cookies to sell.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
			}
			Shop_Add();
			SellFood_Remove();
		}

		/// <summary>
		/// Buys one cookie for BuyCookie dollars. The stock goes up before the money is taken, and
		/// both change only in the branch where the check passes.
		/// </summary>
		private void BuyCookie_Click()
		{
			// The check is strictly less than, so holding exactly the price still allows the
			// purchase. Dollars is rounded to cents first, so a total that adding up amounts has
			// left a hair under the price still counts as the price.
			if (Math.Round(Dollars, 2) < BuyCookie)
			{
				TB.Text += "\r\nA 4-inch cookie "+String.Format("{0:c}", BuyCookie)+", but you do not have enough money.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3008;
				Playvoice();
			}
			else
			{
				Cookie = Cookie+1;
				// The unrounded price comes off the unrounded balance, so only the comparison
				// above works in whole cents.
				Dollars = Dollars-BuyCookie;
				TB.Text += "\r\nYou buy a 4-inch chocolate chip cookie for "+String.Format("{0:c}", BuyCookie)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3004;
				Playvoice();
			}
			// Clearing Didbuy after every attempt, even a failed one, means the next food click in
			// the shop sells unless buy mode is chosen again.
			Didbuy = false;
			Shop_Add();
			// Closes the buy list. The sell methods close the sell list instead, and
			// FoodBack_Click makes the same choice.
			BuyFood_Remove();
		}

		/// <summary>
		/// Clicks are routed three ways: outside the shop the cookie is eaten; inside it Didbuy
		/// picks buying or selling.
		/// </summary>
		private void FoodCookie_Click(object sender, System.EventArgs e)
		{
			if (area != InsideShop)
			{
				TB.Text += "\r\nYou eat big chocolate chip cookie 4 inches in diameter.";
				TB.Text += "\r\nThis counts as 1 ounce equivalent of grain.";
				CurserAtEnd();
				Cookie = Cookie - 1;
				// One cookie adds 192 calories and one grain ounce equivalent.
				Calorie = Calorie + 192;
				Grain = Grain+1;
				AfterEating();
			}
			else {
				if (Didbuy == true)
				{
					BuyCookie_Click();
				}
				else
				{
					SellCookie_Click();					
				}
			}
		}
	
		public void FoodCookie_Hover(object sender, System.EventArgs e)
		{
			// The sell price is always computed, even when the buy or the eating tooltip is shown.
			double price = Math.Truncate(3.5)/10;
			if (area != InsideShop)
			{
				tip.Show("4 inch chocolate chip cookie\r\nCalories: 192\r\nGrain: 1 ounce equivalent", this, 425, 125);
			}
			else
			{
				// Buy mode shows the BuyCookie price and sell mode shows the truncated sale price,
				// so the tooltip names the action the next click will take.
				if (Didbuy == true)
				{
					tip.Show("4 inch chocolate chip cookie\r\nCalories: 192\r\nGrain: 1 ounce equivalent\r\n\r\nBuy: "+String.Format("{0:c}", BuyCookie)+"", this, 425, 125);
				}
				else
				{
					tip.Show("4 inch chocolate chip cookie\r\nCalories: 192\r\nGrain: 1 ounce equivalent\r\nSell: "+String.Format("{0:c}", price)+"", this, 425, 125);	
				}
			}
		}

		private void FoodCookie_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}

		/// <summary>
		/// Sells one juice. Math.Truncate(6.9999998807907104) drops the whole fraction and leaves
		/// 6, so the sale pays 6/10 = $0.60.
		/// </summary>
		private void SellJuice_Click()
		{
			if (Juice >= 1)
			{
				double price = Math.Truncate(6.9999998807907104)/10;
				TB.Text += "\r\nYou sell 8 ounces of grape juice"+String.Format("{0:c}", price)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Dollars = Dollars + price;
				Juice = Juice - 1;
				Voicecue = 3006;
				Playvoice();
			}
			else
			{
				TB.Text += "\r\nYou do not have any juice to sell.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
			}
			Shop_Add();
			SellFood_Remove();
		}

		/// <summary>
		/// Uses the same cent-rounded, strictly-less-than affordability check as BuyCookie_Click,
		/// this time against BuyJuice.
		/// </summary>
		private void BuyJuice_Click()
		{
			if (Math.Round(Dollars, 2) < BuyJuice)
			{
				TB.Text += "\r\n8 ounces of grape juice costs "+String.Format("{0:c}", BuyJuice)+", but you do not have enough money.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3008;
				Playvoice();
			}
			else
			{
				Juice = Juice+1;
				Dollars = Dollars-BuyJuice;
				TB.Text += "\r\nYou buy  ounces of grape juice for "+String.Format("{0:c}", BuyJuice)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3004;
				Playvoice();
			}
			// As with every buy method, buy mode ends after a single attempt.
			Didbuy = false;
			Shop_Add();
			BuyFood_Remove();
		}

		/// <summary>
		/// Drinking routes the same way as cookies, with the Didbuy flag choosing between buy and
		/// sell inside the shop.
		/// </summary>
		private void FoodJuice_Click(object sender, System.EventArgs e)
		{
			if (area != InsideShop)
			{
				TB.Text += "\r\nYou drink 8 ounces of grape juice.";
				TB.Text += "\r\nThis counts as 2 halfcups of fruit.";
				CurserAtEnd();
				Juice = Juice - 1;
				Calorie = Calorie + 154;
				// One juice counts as two fruit halfcups, so the Fruit counter goes up by 2 for a
				// single item.
				Fruit = Fruit+2;
				AfterEating();
			}
			else {
				if (Didbuy == true)
				{
					BuyJuice_Click();
				}
				else
				{
					SellJuice_Click();					
				}
			}
		}
	
		public void FoodJuice_Hover(object sender, System.EventArgs e)
		{
			// Truncates to the same $0.60 as SellJuice_Click.
			double price = Math.Truncate(6.9999998807907104)/10;
			if (area != InsideShop)
			{
				tip.Show("8 ounces of grape juice\r\nCalories: 154\r\nFruit: 2 halfcups", this, 425, 125);
			}
			else
			{
				if (Didbuy == true)
				{
					tip.Show("8 ounces of grape juice\r\nCalories: 154\r\nFruit: 2 halfcups\r\nBuy: "+String.Format("{0:c}", BuyJuice)+"", this, 425, 125);
				}
				else
				{
					tip.Show("8 ounces of grape juice\r\nCalories: 154\r\nFruit: 2 halfcups\r\nSell: "+String.Format("{0:c}", price)+"", this, 425, 125);	
				}
			}
		}

		private void FoodJuice_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}

		/// <summary>
		/// Sells one skim milk. Math.Truncate(4.0)/10 is 0.4, so it pays $0.40.
		/// </summary>
		private void SellSMilk_Click()
		{
			if (SMilk >= 1)
			{
				double price = Math.Truncate(4.0)/10;
				TB.Text += "\r\nYou sell 8 ounces of skim milk "+String.Format("{0:c}", price)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Dollars = Dollars + price;
				SMilk = SMilk - 1;
				Voicecue = 3006;
				Playvoice();
			}
			else
			{
				TB.Text += "\r\nYou do not have any skim milk to sell.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
			}
			Shop_Add();
			SellFood_Remove();
		}

		/// <summary>
		/// Affordability check and stock update follow BuyCookie_Click, priced by BuySMilk.
		/// </summary>
		private void BuySMilk_Click()
		{
			if (Math.Round(Dollars, 2) < BuySMilk)
			{
				TB.Text += "\r\n8 ounces of skim milk costs "+String.Format("{0:c}", BuySMilk)+", but you do not have enough money.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3008;
				Playvoice();
			}
			else
			{
				SMilk = SMilk+1;
				Dollars = Dollars-BuySMilk;
				TB.Text += "\r\nYou buy 8 ounces of skim milk for "+String.Format("{0:c}", BuySMilk)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3004;
				Playvoice();
			}
			Didbuy = false;
			Shop_Add();
			BuyFood_Remove();
		}

		/// <summary>
		/// Inside the shop Didbuy picks between BuySMilk_Click and SellSMilk_Click; elsewhere the
		/// milk is drunk.
		/// </summary>
		private void FoodSMilk_Click(object sender, System.EventArgs e)
		{
			if (area != InsideShop)
			{
				TB.Text += "\r\nYou drink 8 ounces of skim milk.";
				TB.Text += "\r\nThis counts as 1 cup of milk.";
				CurserAtEnd();
				SMilk = SMilk - 1;
				Calorie = Calorie + 83;
				// Skim milk adds one to the Milk group count and 83 calories.
				Milk = Milk+1;
				AfterEating();
			}
			else {
				if (Didbuy == true)
				{
					BuySMilk_Click();
				}
				else
				{
					SellSMilk_Click();
				}
			}
		}
	
		public void FoodSMilk_Hover(object sender, System.EventArgs e)
		{
			// Same $0.40 sale price as SellSMilk_Click.
			double price = Math.Truncate(4.0)/10;
			if (area != InsideShop)
			{
				tip.Show("8 ounces of skim milk\r\nCalories: 83\r\nMilk: 1 cup", this, 425, 125);
			}
			else
			{
				if (Didbuy == true)
				{
					tip.Show("8 ounces of skim milk\r\nCalories: 83\r\nMilk: 1 cup\r\nBuy: "+String.Format("{0:c}", BuySMilk)+"", this, 425, 125);
				}
				else
				{
					tip.Show("8 ounces of skim milk\r\nCalories: 83\r\nMilk: 1 cup\r\nSell: "+String.Format("{0:c}", price)+"", this, 425, 125);	
				}
			}
		}

		private void FoodSMilk_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}

		/// <summary>
		/// Sells one chicken breast. Math.Truncate(8.0)/10 gives a price of $0.80.
		/// </summary>
		private void SellChicken_Click()
		{
			if (Chicken >= 1)
			{
				double price = Math.Truncate(8.0)/10;
				TB.Text += "\r\nYou sell chicken for "+String.Format("{0:c}", price)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Dollars = Dollars + price;
				Chicken = Chicken - 1;
				Voicecue = 3006;
				Playvoice();
			}
			else
			{
				TB.Text += "\r\nYou do not have any chicken to sell.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
			}
			Shop_Add();
			SellFood_Remove();
		}

		/// <summary>
		/// Buys one chicken breast, priced by BuyChicken, using the cent-rounded check described in
		/// BuyCookie_Click.
		/// </summary>
		private void BuyChicken_Click()
		{
			if (Math.Round(Dollars, 2) < BuyChicken)
			{
				TB.Text += "\r\nA small battered fried chicken breast costs "+String.Format("{0:c}", BuyChicken)+", but you do not have enough money.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3008;
				Playvoice();
			}
			else
			{
				Chicken = Chicken+1;
				Dollars = Dollars-BuyChicken;
				TB.Text += "\r\nYou buy a small battered fried chicken breast for "+String.Format("{0:c}", BuyChicken)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3004;
				Playvoice();
			}
			Didbuy = false;
			Shop_Add();
			BuyFood_Remove();
		}

		/// <summary>
		/// Outside the shop the chicken is eaten; inside it Didbuy chooses buy or sell.
		/// </summary>
		private void FoodChicken_Click(object sender, System.EventArgs e)
		{
			if (area != InsideShop)
			{
				TB.Text += "\r\nYou eat a battered fried chicken breast.";
				TB.Text += "\r\nThis counts as 3 ounce equivalents of meat & beans.";
				CurserAtEnd();
				Chicken = Chicken - 1;
				Calorie = Calorie + 313;
				// One breast counts as three meat ounce equivalents, so Meat goes up by 3.
				Meat = Meat+3;
				AfterEating();
			}
			else {
				if (Didbuy == true)
				{
					BuyChicken_Click();
				}
				else
				{
					SellChicken_Click();					
				}
			}
		}
	
		public void FoodChicken_Hover(object sender, System.EventArgs e)
		{
			// Same $0.80 figure as SellChicken_Click.
			double price = Math.Truncate(8.0)/10;
			if (area != InsideShop)
			{
				tip.Show("Battered fried chicken breast\r\nCalories: 313\r\nMeat: 3 ounce equivalents", this, 425, 125);
			}
			else
			{
				if (Didbuy == true)
				{
					tip.Show("Battered fried chicken breast\r\nCalories: 313\r\nMeat: 3 ounce equivalents\r\nBuy: "+String.Format("{0:c}", BuyChicken)+"", this, 425, 125);
				}
				else
				{
					tip.Show("Battered fried chicken breast\r\nCalories: 313\r\nMeat: 3 ounce equivalents\r\nSell: "+String.Format("{0:c}", price)+"", this, 425, 125);	
				}
			}
		}

		private void FoodChicken_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}

		/// <summary>
		/// Sells one burger. Math.Truncate(11.5) is 11, so the sale pays 11/10 = $1.10.
		/// </summary>
		private void SellBurger_Click()
		{
			if (Burger >= 1)
			{
				double price = Math.Truncate(11.5)/10;
				TB.Text += "\r\nYou sell a double cheeseburger for "+String.Format("{0:c}", price)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Dollars = Dollars + price;
				Burger = Burger - 1;
				Voicecue = 3006;
				Playvoice();
			}
			else
			{
				TB.Text += "\r\nYou do not have any double cheeseburgers to sell.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
			}
			Shop_Add();
			SellFood_Remove();
		}

		/// <summary>
		/// Buys one burger, priced by BuyBurger, with the shared cent-rounded affordability check.
		/// </summary>
		private void BuyBurger_Click()
		{
			if (Math.Round(Dollars, 2) < BuyBurger)
			{
				TB.Text += "\r\nA double decker cheeseburger with special sauce costs "+String.Format("{0:c}", BuyBurger)+", but you do not have enough money.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3008;
				Playvoice();
			}
			else
			{
				Burger = Burger+1;
				Dollars = Dollars-BuyBurger;
				TB.Text += "\r\nYou buy a double decker cheeseburger with special sauce for "+String.Format("{0:c}", BuyBurger)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3004;
				Playvoice();
			}
			Didbuy = false;
			Shop_Add();
			BuyFood_Remove();
		}

		/// <summary>
		/// Eating a burger raises two groups at once, Meat by 2 and Grain by 3, along with 596
		/// calories.
		/// </summary>
		private void FoodBurger_Click(object sender, System.EventArgs e)
		{
			if (area != InsideShop)
			{
				TB.Text += "\r\nYou eat a double cheeseburger on a double decker bun with special sauce.";
				TB.Text += "\r\nThis counts as 3 ounce equivalent of grain and 2 ounce equivalents of meat & beans.";
				CurserAtEnd();
				Burger = Burger - 1;
				Calorie = Calorie + 596;
				Meat = Meat+2;
				Grain= Grain+3;
				AfterEating();
			}
			else {
				if (Didbuy == true)
				{
					BuyBurger_Click();
				}
				else
				{
					SellBurger_Click();					
				}
			}
		}
	
		public void FoodBurger_Hover(object sender, System.EventArgs e)
		{
			// Truncates to the same $1.10 as SellBurger_Click.
			double price = Math.Truncate(11.5)/10;
			if (area != InsideShop)
			{
				tip.Show("Double cheeseburger on a double decker bun with special sauce\r\nCalories: 596\r\nMeat: 2 ounce equivalents\r\nGrain: 3 ounce equivalents", this, 425, 125);
			}
			else
			{
				if (Didbuy == true)
				{
					tip.Show("Double cheeseburger on a double decker bun with special sauce\r\nCalories: 596\r\nMeat: 2 ounce equivalents\r\nGrain: 3 ounce equivalents\r\nBuy: "+String.Format("{0:c}", BuyBurger)+"", this, 425, 125);
				}
				else
				{
					tip.Show("Double cheeseburger on a double decker bun with special sauce\r\nCalories: 596\r\nMeat: 2 ounce equivalents\r\nGrain: 3 ounce equivalents\r\nSell: "+String.Format("{0:c}", price)+"", this, 425, 125);	
				}
			}
		}

		private void FoodBurger_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}

		/// <summary>
		/// Sells one pizza. Math.Truncate(17.999999523162842) drops the fraction to 17, so the sale
		/// pays $1.70.
		/// </summary>
		private void SellPizza_Click()
		{
			if (Pizza >= 1)
			{
				double price = Math.Truncate(17.999999523162842)/10;
				TB.Text += "\r\nYou sell a small, 8-inch cheese pizza for "+String.Format("{0:c}", price)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Dollars = Dollars + price;
				Pizza = Pizza - 1;
				Voicecue = 3006;
				Playvoice();
			}
			else
			{
				TB.Text += "\r\nYou do not have any pizza to sell.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
			}
			Shop_Add();
			SellFood_Remove();
		}

		/// <summary>
		/// Buys one pizza, priced by BuyPizza, with the same check and money flow as the other buy
		/// methods.
		/// </summary>
		private void BuyPizza_Click()
		{
			if (Math.Round(Dollars, 2) < BuyPizza)
			{
				TB.Text += "\r\nA small, 8-inch cheese pizza costs "+String.Format("{0:c}", BuyPizza)+", but you do not have enough money.";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3008;
				Playvoice();
			}
			else
			{
				Pizza = Pizza+1;
				Dollars = Dollars-BuyPizza;
				TB.Text += "\r\nYou buy a small, 8-inch cheese pizza with thick crust for "+String.Format("{0:c}", BuyPizza)+".";
				TB.SelectionStart = TB.Text.Length;
				TB.ScrollToCaret();
				TB.Refresh();
				Voicecue = 3004;
				Playvoice();
			}
			Didbuy = false;
			Shop_Add();
			BuyFood_Remove();
		}

		/// <summary>
		/// The pizza feeds three groups: 7 grain, 1 milk and 1 vegetable. At 709 calories it is the
		/// largest calorie jump in this file, so it is the likeliest to push Calorie past
		/// ReqCalorie in AfterEating.
		/// </summary>
		private void FoodPizza_Click(object sender, System.EventArgs e)
		{
			if (area != InsideShop)
			{
				TB.Text += "\r\nYou eat a small, 8-inch cheese pizza with thick crust.";
				TB.Text += "\r\nThis counts as 7 ounce equivalent of grains, 1 cup of milk and 1 halfcup of vegetables.";
				CurserAtEnd();
				Pizza = Pizza - 1;
				Calorie = Calorie + 709;
				Vegetable = Vegetable+1;
				Milk = Milk+1;
				Grain = Grain+7;
				AfterEating();
			}
			else {
				if (Didbuy == true)
				{
					BuyPizza_Click();
				}
				else
				{
					SellPizza_Click();					
				}
			}
		}
	
		public void FoodPizza_Hover(object sender, System.EventArgs e)
		{
			// Same $1.70 figure as SellPizza_Click.
			double price = Math.Truncate(17.999999523162842)/10;
			if (area != InsideShop)
			{
				tip.Show("Small, 8-inch cheese pizza with thick crust\r\nCalories: 709\r\nGrain: 7 ounce equivalents\r\nMilk:1 cup\r\nVegetable: 1 halfcup", this, 425, 125);
			}
			else
			{
				if (Didbuy == true)
				{
					tip.Show("Small, 8-inch cheese pizza with thick crust\r\nCalories: 709\r\nGrain: 7 ounce equivalents\r\nMilk:1 cup\r\nVegetable: 1 halfcup\r\nBuy: "+String.Format("{0:c}", BuyPizza)+"", this, 425, 125);
				}
				else
				{
					tip.Show("Small, 8-inch cheese pizza with thick crust\r\nCalories: 709\r\nGrain: 7 ounce equivalents\r\nMilk:1 cup\r\nVegetable: 1 halfcup\r\nSell: "+String.Format("{0:c}", price)+"", this, 425, 125);	
				}
			}
		}

		private void FoodPizza_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}
				
		/// <summary>
		/// Shows or hides the fourteen count labels and their fourteen name labels together. The
		/// foodshow flag remembers the current state.
		/// </summary>
		private void Inventory_Click(object sender, System.EventArgs e)
		{
			if (foodshow == true)
			{
				NumBread.Visible = false;
				NumCarrot.Visible = false;
				NumPeas.Visible = false;
				NumPinto.Visible = false;
				NumPickle.Visible = false;
				NumWMilk.Visible = false;
				NumSMilk.Visible = false;
				NumPeach.Visible = false;
				NumCandy.Visible = false;
				NumCookie.Visible = false;
				NumJuice.Visible = false;
				NumPizza.Visible = false;
				NumChicken.Visible = false;
				NumBurger.Visible = false;
				TextBread.Visible = false;
				TextCarrot.Visible = false;
				TextPeas.Visible = false;
				TextPinto.Visible = false;
				TextPickle.Visible = false;
				TextWMilk.Visible = false;
				TextSMilk.Visible = false;
				TextPeach.Visible = false;
				TextCandy.Visible = false;
				TextCookie.Visible = false;
				TextJuice.Visible = false;
				TextPizza.Visible = false;
				TextChicken.Visible = false;
				TextBurger.Visible = false;
				foodshow = false;
				// The button caption names the action the next click will take, not the current
				// state.
				Inventory.Text="Show";
			}
			else
			{
				NumBread.Visible = true;
				NumCarrot.Visible = true;
				NumPeas.Visible = true;
				NumPinto.Visible = true;
				NumPickle.Visible = true;
				NumWMilk.Visible = true;
				NumSMilk.Visible = true;
				NumPeach.Visible = true;
				NumCandy.Visible = true;
				NumCookie.Visible = true;
				NumJuice.Visible = true;
				NumPizza.Visible = true;
				NumChicken.Visible = true;
				NumBurger.Visible = true;
				TextBread.Visible = true;
				TextCarrot.Visible = true;
				TextPeas.Visible = true;
				TextPinto.Visible = true;
				TextPickle.Visible = true;
				TextWMilk.Visible = true;
				TextSMilk.Visible = true;
				TextPeach.Visible = true;
				TextCandy.Visible = true;
				TextCookie.Visible = true;
				TextJuice.Visible = true;
				TextPizza.Visible = true;
				TextChicken.Visible = true;
				TextBurger.Visible = true;
				foodshow = true;
				Inventory.Text="Hide";
			}
		}

		public void Inventory_Hover(object sender, System.EventArgs e)
		{
			// The tooltip follows foodshow, so it always describes what the next click will do.
			if (foodshow == true)
			{
				tip.Show("Hide your food inventory.", this, 30, 300);	
			}
			else
			{
				tip.Show("Show your food inventory.", this, 30, 300);	
			}
		}

		private void Inventory_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}

		/// <summary>
		/// Forces the requirement panel into its shown state, the same as the show branch of
		/// Requirements_Click. Setting requireshow to true keeps the toggle in step, so the next
		/// click hides the panel.
		/// </summary>
		private void Initial_Requirements()
		{
			VegetableLabel.Visible = true;
			Grainlabel.Visible = true;
			Fruitlabel.Visible = true;
			MeatLabel.Visible = true;
			Milklabel.Visible = true;
			CurFruit.Visible = true;
			CurGrain.Visible = true;
			CurMeat.Visible = true;
			CurMilk.Visible = true;
			CurVegetable.Visible = true;
			Current.Visible = true;
			requireshow = true;
			Requirements.Text="Hide";
		}
        
		/// <summary>
		/// Toggles the five group labels, their five current-value labels and the Current header
		/// together, using requireshow as the state flag.
		/// </summary>
		private void Requirements_Click(object sender, System.EventArgs e)
		{
            if (requireshow == true)
			{
				VegetableLabel.Visible = false;
				Grainlabel.Visible = false;
				Fruitlabel.Visible = false;
				MeatLabel.Visible = false;
				Milklabel.Visible = false;
				CurFruit.Visible = false;
				CurGrain.Visible = false;
				CurMeat.Visible = false;
				CurMilk.Visible = false;
				CurVegetable.Visible = false;
				Current.Visible = false;
				requireshow = false;
				Requirements.Text = "Show";
			}
			else
			{
				VegetableLabel.Visible = true;
				Grainlabel.Visible = true;
				Fruitlabel.Visible = true;
				MeatLabel.Visible = true;
				Milklabel.Visible = true;
				CurFruit.Visible = true;
				CurGrain.Visible = true;
				CurMeat.Visible = true;
				CurMilk.Visible = true;
				CurVegetable.Visible = true;
				Current.Visible = true;
				requireshow = true;
				Requirements.Text = "Hide";
			}
		}

		/// <summary>
		/// The tooltip is placed at a different fixed point from the inventory tooltip and follows
		/// requireshow.
		/// </summary>
		public void Requirements_Hover(object sender, System.EventArgs e)
		{
			if (requireshow == true)
			{
				tip.Show("Hide your food requirements.", this, 30, 150);
			}
			else
			{
				tip.Show("Show your food requirements.", this, 30, 150);	
			}
		}

		private void Requirements_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}

		/// <summary>
		/// Shared follow-up for every eat handler. It heals, enforces the calorie limit, checks for
		/// a level up, reopens the right menu and refreshes the status display, in that order.
		/// </summary>
		private void AfterEating()
		{
			// Each meal heals 20, capped at NumPMaxHP. For example, 95 of 100 becomes 115 and is
			// cut back to 100 with the maximum message. 80 of 100 becomes exactly 100, which is
			// not greater than the cap, so it reports regaining 20.
			NumPHP = NumPHP + 20;
			if (NumPHP > NumPMaxHP)
			{
				NumPHP = NumPMaxHP;
				TB.Text += "\r\nYour health is at the maximum level.\r\n";
				CurserAtEnd();
			}
			else
			{
				TB.Text += "\r\nYou have regained 20 health.\r\n";
				CurserAtEnd();
			}
			// The limit is strict, so reaching exactly ReqCalorie is allowed. Going over zeroes
			// every group count and the calorie total.
			if (Calorie > ReqCalorie)
			{
				Meat = 0;
				Vegetable = 0;
				Milk = 0;
				Grain = 0;
				Fruit = 0;
				Calorie = 0;
				TB.Text += "\r\nYou have exceeded the calorie limit.";
				TB.Text += "\r\nAll of your progress for this level has been reset to zero.";
				CurserAtEnd();
				// Stopping the player first lets the new resource stream take over from anything
				// already playing.
				myPlayer.Stop();
				myPlayer.Stream = GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Overeat.wav");
				myPlayer.Play();
			}
			// The non-short-circuit & evaluates all five comparisons, and every group must meet
			// its requirement. Because this runs after the reset above, a meal that broke the
			// calorie limit is checked against the zeroed counts.
			if ((Vegetable >= ReqVegetable) & (Meat >= ReqMeat) & (Milk >= ReqMilk) & (Grain >= ReqGrain) & (Fruit >= ReqFruit))
			{
				LevelUp();
			}
			// Didfight decides whether the player goes back to the combat menu or the main menu.
			if (Didfight == true)
			{
				Combat_Add();
			}
			else
			{
				MainMenu_Add();
			}
			// The food list is removed only after the next menu has been added.
			Food_Remove();
			Display_status();
		}

		/// <summary>
		/// Last step of the sequence eleven, five, seven, thirteen, three. Pressing three at step 4
		/// completes it, sets puzzle_done and shows the Explore button; any other progress resets
		/// to 0.
		/// </summary>
		private void three_Click(object sender, System.EventArgs e)
		{
			TB.Text += "\r\nthree...";
			CurserAtEnd();
			// After completion progress is 5, so pressing three again resets progress to 0. This
			// method never clears puzzle_done.
			if (puzzle_progress == 4)
			{
				puzzle_progress = 5;
				puzzle_done = true;
				TB.Text += "\r\nA doorway opens in the side of the plateau.";
				CurserAtEnd();
				Explore.Visible = true;
			}
			else
			{
				puzzle_progress = 0;
			}
		}

		/// <summary>
		/// Second step: it advances only from progress 1, which only eleven sets. Otherwise the
		/// sequence starts over.
		/// </summary>
		private void five_Click(object sender, System.EventArgs e)
		{
			if (puzzle_progress == 1)
			{
				puzzle_progress = 2;
			}
			else
			{
				puzzle_progress = 0;
			}
			TB.Text += "\r\nfive...";
			CurserAtEnd();
		}

		/// <summary>
		/// Third step: it advances only right after five, from progress 2.
		/// </summary>
		private void seven_Click(object sender, System.EventArgs e)
		{
			if (puzzle_progress == 2)
			{
				puzzle_progress = 3;
			}
			else
			{
				puzzle_progress = 0;
			}
			TB.Text += "\r\nseven...";
			CurserAtEnd();
		}

		/// <summary>
		/// Nine is not part of the sequence and always resets progress.
		/// </summary>
		private void nine_Click(object sender, System.EventArgs e)
		{
			puzzle_progress = 0;
			TB.Text += "\r\nnine...";
			CurserAtEnd();
		}

		/// <summary>
		/// Eleven always sets progress to 1, even in the middle of a sequence, so it restarts the
		/// combination at any time.
		/// </summary>
		private void eleven_Click(object sender, System.EventArgs e)
		{
			puzzle_progress = 1;
			TB.Text += "\r\neleven...";
			CurserAtEnd();
		}

		/// <summary>
		/// Fourth step: it advances only from progress 3, leaving three as the final press.
		/// </summary>
		private void thirteen_Click(object sender, System.EventArgs e)
		{
			if (puzzle_progress == 3)
			{
				puzzle_progress = 4;
			}
			else
			{
				puzzle_progress = 0;
			}
			TB.Text += "\r\nthirteen...";
			CurserAtEnd();
		}

		/// <summary>
		/// At level 1 the food list closes and only the Eat button comes back. At higher levels the menu to restore depends
		/// on the area and, in the shop, on whether the buy or the sell list is open.
		/// </summary>
		private void FoodBack_Click(object sender, System.EventArgs e)
		{
			// At level 1 only the Eat button is brought back, and Display_status is not called.
			if (level == 1)
			{
				Eat.Visible = true;
				Food_Remove();
			}
			else
			{
				if (area != InsideShop)
				{
					// Outside the shop this matches the end of AfterEating: the combat or main
					// menu comes back, the food list goes, and the status is refreshed.
					if (Didfight == true)
					{
						Combat_Add();
					}
					else
					{
						MainMenu_Add();
					}
					Food_Remove();
					Display_status();

				}
				else
				{
					// Inside the shop the list that is open decides what to close. Leaving the buy
					// list also clears Didbuy, the same as finishing a purchase.
					if (Didbuy == true)
					{
						Didbuy = false;
						Shop_Add();
						BuyFood_Remove();
					}
					else
					{
						Shop_Add();
						SellFood_Remove();
					}
				}
			}
		}

		public void FoodBack_Hover(object sender, System.EventArgs e)
		{
			// The tooltip text is the same whichever menu Back actually returns to.
			tip.Show("Return to main menu.", this, 425, 125);	
		}

		private void FoodBack_Leave(object sender, System.EventArgs e)
		{
			tip.Hide(this);
		}
	}
}
