/*
 * Controls which button groups the game form shows for combat, the main menu, the shop and the
 * food lists, and handles levelling up and moving between areas. Most of the hide methods end with
 * Display_status, so the status display is refreshed after each menu change. LevelUp raises the
 * player's stats, clears the nutrient counters, loads the next level's requirements through the
 * Reqlevel methods, and writes them to TB. West_Click and East_Click step through the areas in a
 * fixed chain: each sets area, appends a description, scrolls TB, and then calls SetAreaBackground
 * and Encounter_Check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace WindowsFormsApplication1
{
    public partial class RevoltingVegetables : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chop appears only while NumPHP is at least 100. Attack and Run always appear. EatBattle
        /// appears only if the player holds some food and is not in the shop.
        /// </summary>
        private void Combat_Add()
        {
            if (NumPHP >= 100)
            {
                Chop.Visible = true;
            }
            Attack.Visible = true;
            Run.Visible = true;
            // Adds up all fourteen food counters. For example, with everything at 0 except Carrot
            // at 2, EatCheck is 2, which is enough to show the eat button.
            EatCheck = Carrot + PintoBeans + Pickle + Peach + Bread + WMilk + Candy + Peas + Chicken + Pizza + Burger + Cookie + SMilk + Juice;
            if (EatCheck > 0 && area != InsideShop)
            {
                EatBattle.Visible = true;
            }
            // The colour is set even when EatBattle stays hidden. Past level 2, having less than
            // 100 HP marks the eat button green, and otherwise it is reset to the default control
            // colour.
            if (level > 2 && NumPHP < 100)
            {
                EatBattle.BackColor = Color.DarkOliveGreen;
            }
            else { EatBattle.BackColor = SystemColors.Control; }
        }

        /// <summary>
        /// Hides all four combat buttons unconditionally, so it is safe to call even if Chop or
        /// EatBattle were never shown.
        /// </summary>
        private void Combat_Remove()
        {
            Chop.Visible = false;
            Attack.Visible = false;
            Run.Visible = false;
            EatBattle.Visible = false;
            Display_status();
        }
        /// <summary>
        /// Only Eat is shown here, under the same food-and-not-in-shop rule as Combat_Add. DidNPC
        /// is cleared and the other navigation buttons are left to Navigation_cleanup.
        /// </summary>
        private void MainMenu_Add()
        {
            EatCheck = Carrot + PintoBeans + Pickle + Peach + Bread + WMilk + Candy + Peas + Chicken + Pizza + Burger + Cookie + SMilk + Juice;
            if (EatCheck > 0 && area != InsideShop)
            { 
            Eat.Visible = true;
            }
            DidNPC = false;
            Navigation_cleanup();
        }


        private void MainMenu_Remove()
        {
            ReturnButton.Visible = false;
            WestB.Visible = false;
            EastB.Visible = false;
            Explore.Visible = false;
            Eat.Visible = false;
            Shop.Visible = false;
            Display_status();
        }


        /// <summary>
        /// Hides all fourteen food buttons and FoodBack, which is the same set SellFood_Remove
        /// hides.
        /// </summary>
        private void Food_Remove()
        {
            FoodWMilk.Visible = false;
            FoodBread.Visible = false;
            FoodPeach.Visible = false;
            FoodCarrot.Visible = false;
            FoodPintoBeans.Visible = false;
            FoodPickle.Visible = false;
            FoodPeas.Visible = false;
            FoodCandy.Visible = false;
            FoodCookie.Visible = false;
            FoodJuice.Visible = false;
            FoodChicken.Visible = false;
            FoodPizza.Visible = false;
            FoodBurger.Visible = false;
            FoodSMilk.Visible = false;
            FoodBack.Visible = false;
            Display_status();
        }

        /// <summary>
        /// Shop_Add and Shop_Remove toggle the same four buttons. Unlike the other remove methods,
        /// Shop_Remove does not call Display_status.
        /// </summary>
        private void Shop_Add()
        {
            Sell.Visible = true;
            Buy.Visible = true;
            LeaveShop.Visible = true;
            ReturnButton.Visible = true;
        }

        private void Shop_Remove()
        {
            Sell.Visible = false;
            Buy.Visible = false;
            LeaveShop.Visible = false;
            ReturnButton.Visible = false;
        }

        /// <summary>
        /// Hides FoodBack and ten food buttons. FoodCarrot, FoodPintoBeans, FoodPickle and FoodPeas
        /// are not touched here.
        /// </summary>
        private void BuyFood_Remove()
        {
            FoodBack.Visible = false;
            FoodWMilk.Visible = false;
            FoodBread.Visible = false;
            FoodPeach.Visible = false;
            FoodCandy.Visible = false;
            FoodCookie.Visible = false;
            FoodJuice.Visible = false;
            FoodChicken.Visible = false;
            FoodPizza.Visible = false;
            FoodBurger.Visible = false;
            FoodSMilk.Visible = false;
            Display_status();
        }
        private void SellFood_Remove()
        {
            FoodBack.Visible = false;
            FoodWMilk.Visible = false;
            FoodBread.Visible = false;
            FoodPeach.Visible = false;
            FoodCarrot.Visible = false;
            FoodPintoBeans.Visible = false;
            FoodPickle.Visible = false;
            FoodPeas.Visible = false;
            FoodCandy.Visible = false;
            FoodCookie.Visible = false;
            FoodJuice.Visible = false;
            FoodChicken.Visible = false;
            FoodPizza.Visible = false;
            FoodBurger.Visible = false;
            FoodSMilk.Visible = false;
            Display_status();
        }

        /// <summary>
        /// Plays the level-up sound, raises the stats, clears progress, picks the next requirements
        /// and dialogue by the new level, and then prints the requirements to TB.
        /// </summary>
        private void LevelUp()
        {
            //level up sound
            myPlayer.Stop();
            myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.level up.wav");
            myPlayer.Play();
            // This blocks the UI thread for two seconds, so the form does not respond while the
            // sound starts. SoundPlayer.Play itself returns at once.
            System.Threading.Thread.Sleep(2000);

            //set the numbers to what they need to be for leveling up
            level++;
            // For example, a NumPMaxHP of 100 becomes 110, and NumPHP is filled to 110.
            NumPMaxHP += 10;
            NumPHP = NumPMaxHP;
            NumPSTR++;
            NumPAGL++;
            NumPMIND++;
            // The six nutrient counters start from zero again, so food eaten before the level-up
            // does not count toward the next one.
            Calorie = 0;
            Vegetable = 0;
            Meat = 0;
            Milk = 0;
            Grain = 0;
            Fruit = 0;
            
            //depending on the level, the requirments go up and the dialogue as well
                if(level == 2)
                {
                    //there will be none of the other nutrients
                    Reqlevel2();
                    //monster level appearances will also go up
                    level2_appearances();
                }
                // These checks are independent of each other. At level 7, both Level7_Dialogue and
                // Reqlevel7plus run. At level 8 and above, only Reqlevel7plus runs, so the
                // requirements stay at that table.
                if (level == 3)
                {
                    Reqlevel3();
                    Level3_Dialogue();
                }
                if (level == 4)
                {
                    Reqlevel4();
                }
                if (level == 5)
                {
                    Reqlevel5();
                }
                if (level == 6)
                {
                    Reqlevel6();
                }
                if (level == 7)
                {
                    Level7_Dialogue();
                }
                if (level >= 7)
                {
                    Reqlevel7plus();
                }
                //Display text
                TB.Text = TB.Text + "\r\nCongratulations!  You are now level " + level;
                TB.Text = TB.Text + "\r\nThe requirements for next level are:";
                TB.Text = TB.Text + "\r\nVegetables: " + ReqVegetable;
                TB.Text = TB.Text + "\r\nMilk: " + ReqMilk;
                // Vegetables, Milk and the calorie limit are always printed. Fruit, Meat and Grain
                // are printed only when they are above zero; at level 2, for instance, all three
                // are 0 and are left out.
                if (ReqFruit > 0)
                { TB.Text = TB.Text + "\r\nFruit: " + ReqFruit; }
                if (ReqMeat > 0)
                { TB.Text = TB.Text + "\r\nMeat: " + ReqMeat; }
                if (ReqGrain > 0)
                { TB.Text = TB.Text + "\r\nGrain: " + ReqGrain; }
                TB.Text = TB.Text + "\r\nCalorie limit: " + ReqCalorie;
               // Repeats the Chop rule that Combat_Add enforces, where the button shows only when
               // NumPHP is 100 or more.
               if (level == 3)
                {
                    TB.Text = TB.Text + "\r\nYou have learned a powerful new combat ability: Chop.";
                    TB.Text = TB.Text + "\r\nIt can be used when you have at least 100 health.";
                }

                CurserAtEnd();
                Display_status();
        }


        /// <summary>
        /// Runs from LevelUp after the level-up sound and the two-second pause, and switches
        /// myPlayer to the narrator clip.
        /// </summary>
        private void Level3_Dialogue()
        {
            myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - level 3.wav");
            myPlayer.Play();
            TB.Text = TB.Text + "\r\nHey now you’re level 3.  You should go to the shop to see the new foods available.  You’ve also learned a powerful combat ability called “Chop”.  It’s only available when you have at least 100 health.  It also burns calories every time you use it just like when you click “Attack” or “Explore”.\r\n";
            CurserAtEnd();        
        }

        private void Level7_Dialogue()
        {
            //Level 7: introduce the real daily recommendations
            myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - level 7.wav");
            myPlayer.Play();
            TB.Text = TB.Text + "\r\nLook now you’re level 7!  From now on the food and calorie requirements for going up a level are the real life recommended daily amounts for children 9 to 12.\r\n";
            CurserAtEnd();
        }

        /// <summary>
        /// Each Reqlevel method sets all six requirement fields, so no value from the previous
        /// level carries over. The calorie limits across the tables are 300, 350, 400, 900, 1300
        /// and then 1800.
        /// </summary>
        private void Reqlevel2()
        {
            ReqCalorie = 300;
            ReqMilk = 1;
            ReqVegetable = 1;
            ReqGrain = 0;
            ReqMeat = 0;
            ReqFruit = 0;
        }

        private void Reqlevel3()
        {
            ReqCalorie = 350;
            ReqMilk = 1;
            ReqVegetable = 1;
            ReqGrain = 1;
            ReqMeat = 0;
            ReqFruit = 0;
        }

        private void Reqlevel4()
        {
            ReqCalorie = 400;
            ReqMilk = 1;
            ReqVegetable = 1;
            ReqGrain = 1;
            ReqMeat = 0;
            ReqFruit = 1;
        }
        private void Reqlevel5()
        {
            ReqCalorie = 900;
            ReqMilk = 2;
            ReqVegetable = 2;
            ReqGrain = 2;
            ReqMeat = 2;
            ReqFruit = 2;
        }

        private void Reqlevel6()
        {
            ReqCalorie = 1300;
            ReqMilk = 3;
            ReqVegetable = 3;
            ReqGrain = 3;
            ReqMeat = 3;
            ReqFruit = 3;
        }

        /// <summary>
        /// Used for level 7 and every level after it.
        /// </summary>
        private void Reqlevel7plus()
        {
            ReqCalorie = 1800;
            ReqMilk = 3;
            ReqVegetable = 5;
            ReqGrain = 6;
            ReqMeat = 5;
            ReqFruit = 3;
        }
        /// <summary>
        /// From west to east, the areas run PicklingArea, PlateauInside, StairArea, WrestlingArea.
        /// Display_status runs before the move, so it reflects the old area.
        /// </summary>
        private void West_Click(object sender, System.EventArgs e)
        {
	        // West button
            Display_status();
           if (area == StairArea)
           {
               area = PlateauInside;
               //CELLDISPLAY
               TB.Text = TB.Text + "\r\nYou see a prison cell in front of you.";
           }
           else if (area == WrestlingArea)
           {
               area = StairArea;
               //STAIRDISPLAY
               TB.Text = TB.Text + "\r\nYou see a long stairway heading upward.";
           }
           else if (area == PlateauInside)
           {
               area = PicklingArea;
               //PICKLINGAREADISPLAY
               TB.Text = TB.Text + "\r\nYou see an elaborate contraption that turns cucumbers into pickles.";
           }
           else
           {
               area = InsideShop;
           }
           // Moves the caret to the end and repaints TB so the new text is visible before the
           // background changes and an encounter may start.
           TB.SelectionStart = TB.Text.Length;
           TB.ScrollToCaret();
           TB.Refresh();

           SetAreaBackground();
           Encounter_Check();
       }
       
        /// <summary>
        /// This is the mirror image of West_Click along the same chain, so going east from
        /// PlateauInside reaches StairArea.
        /// </summary>
        private void East_Click(object sender, System.EventArgs e)
        {
       
	        // East button
            Display_status();
            if (area == PicklingArea)
           {
               area = PlateauInside;
               //CELLDISPLAY
               TB.Text = TB.Text + "\r\nYou see a prison cell in front of you.";
           }
           else if (area == PlateauInside)
           {
               area = StairArea;
               //STAIRDISPLAY
               TB.Text = TB.Text + "\r\nYou see a long stairway heading downward.";

           }
           else if (area == StairArea)
           {
               area = WrestlingArea;
               TB.Text = TB.Text + "\r\nYou head down the stairs and come to a gigantic underground stadium with a wrestling arena in the center.";

           }
           else
           {
               area = InsideShop;
           }

           TB.SelectionStart = TB.Text.Length;
           TB.ScrollToCaret();
           TB.Refresh();
           
           // The background is set for the new area before Encounter_Check runs.
           SetAreaBackground();
            Encounter_Check();
        }
    }
}
