/*
 * Moves the player forward through numbered areas, runs combat rounds until one side drops below 1
 * HP, and runs the general store, where food is bought, sold or eaten. All of it works on shared
 * form state. Area, progress and the Find* flags decide where Explore lands, and has_key, won from
 * Al Capoche, opens the restaurant backroom. Dollars and the per-food counts carry across
 * exploring, fighting, defeat and trading. The combat handlers remove the combat buttons before
 * each round, and ResolveCombat restores either them or the main menu. Each Food*_Click handler is
 * shared by eating, buying and selling, and area plus the Didbuy flag set by Buy_Click choose
 * which one it does.
 */
using System;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  public partial class RevoltingVegetables : Form
  {
    /// <summary>
    /// Moves the player at most one area per click. The roll decides whether a move happens at all.
    /// A chain of gates, run in a fixed order, then adjusts where the move lands. After that a
    /// random encounter may be checked and a fallback message printed.
    /// </summary>
    private void Explore_Click()
    {
      // CalorieBurn runs on every click, whether or not the player moves.
      this.CalorieBurn();
      // Both flags are cleared on each click because the final test reads them; stale values from
      // a previous click would suppress or wrongly allow the nothing-of-interest message.
      this.Didmove = false;
      this.DidNPC = false;
      this.Display_status();
      // roll is in [0,1). Without the overrides below, a move happens only when roll > 0.7, roughly
      // a 30% chance.
      double roll = this.rand.NextDouble();
      // From PlateauOutside or WaterCanInside the roll is forced to 1.0, so exploring there always
      // moves on.
      if (this.area == PlateauOutside)
        roll = 1.0;
      if (this.area == WaterCanInside)
        roll = 1.0;
      // In area 1 the move chance rises to about 50%, because any roll above 0.5 is forced to 1.0.
      if (this.area == Meadow1 && roll > 0.5)
        roll = 1.0;
      // Worked case: a roll of 0.6 in Meadow1 is forced to 1.0 and the player moves. The same 0.6
      // in any other area stays below 0.7, so no move happens.
      if (roll > 0.7)
      {
        this.Didmove = true;
        ++this.area;
        // InsideShop is the ceiling of the forward walk: an increment past it clamps back, so
        // further moves there leave the player in the shop area.
        if (this.area > InsideShop)
          this.area = InsideShop;
        // Without puzzle_done the plateau interior is refused and the player is held at
        // PlateauOutside. That result is then caught by the Luca gate below when FindLuca is
        // false, so the order of these gates matters.
        if (this.area == PlateauInside && !this.puzzle_done)
          this.area = PlateauOutside;
        if (this.area == WaterCanInside)
        {
          // has_key is set only by defeating Al Capoche in ResolveCombat. With it, the move lands
          // in WaterCanBackroom instead of WaterCanInside.
          if (this.has_key)
            this.area = WaterCanBackroom;
          else
            this.area = WaterCanInside;
        }
        // Until FindSara is true, reaching Meadow3 is undone to Meadow2 and the Sara encounter
        // runs instead. DidNPC then keeps the random encounter and the fallback message from also
        // firing on this click.
        if (this.area == Meadow3 && !this.FindSara)
        {
          this.area = Meadow2;
          this.SaraEncounter();
          this.DidNPC = true;
        }
        // Same pattern as the Sara gate: until FindRuss is true, the move is pulled back to
        // RainArea and the Russ encounter runs.
        if (this.area == PlateauInDistance && !this.FindRuss)
        {
          this.area = RainArea;
          this.RussEncounter();
          this.DidNPC = true;
        }
        // Same pattern again: until FindLuca is true, the move is pulled back to PlateauInDistance
        // and the Luca encounter runs. Because this gate comes last, it also catches a player held
        // at PlateauOutside by the puzzle gate.
        if (this.area == PlateauOutside && !this.FindLuca)
        {
          this.area = PlateauInDistance;
          this.LucaEncounter();
          this.DidNPC = true;
        }
        // progress holds the furthest area reached, capped at PlateauInside, so the discovery text
        // prints only on first entry. Worked case: with progress at 3, landing on area 4 sets
        // progress to 4 and prints the text; landing on area 3 again after walking back prints
        // nothing.
        if (this.area <= PlateauInside && this.area > this.progress)
        {
          this.progress = this.area;
          if (this.area != PlateauInside)
          {
            this.TB.Text = this.TB.Text + "\r\nYou have explored and found a new part of the meadow.";
          }
          else
          {
            this.TB.Text = this.TB.Text + "\r\nYou enter the plateau.";
          }
          // Moving the selection to the end and scrolling to the caret keeps the newest narration
          // visible after the text is appended.
          this.TB.SelectionStart = this.TB.Text.Length;
          this.TB.ScrollToCaret();
          this.TB.Refresh();
        }
        // The background is redrawn only when a move happened, including moves that a gate
        // redirected.
        this.SetAreaBackground();
      }
      // Random encounters are checked only strictly between InTown and PlateauOutside, and never
      // on a click that already met an NPC.
      if (!this.DidNPC && this.area > InTown && this.area < PlateauOutside)
        this.Encounter_Check();
      // This method reads Didfight but never sets it. The early return depends on what
      // Encounter_Check and earlier fights left in the flag.
      if (this.Didfight || this.DidNPC || this.Didmove)
        return;
      this.TB.Text = this.TB.Text + "\r\nYou have explored and found nothing of interest.";
      this.TB.SelectionStart = this.TB.Text.Length;
      this.TB.ScrollToCaret();
      this.TB.Refresh();
    }

    /// <summary>
    /// Handles the player's defeat. It plays the death sound, then either moves the player or keeps
    /// them in place depending on the area. After that it clears money and some food counts,
    /// refills HP and returns to the main menu.
    /// </summary>
    private void Death()
    {
      // The music stops first so the death sound plays on its own.
      this.music.Stop();
      this.TB.Text = this.TB.Text + "\r\nYou have been defeated.";
      this.TB.Text = this.TB.Text + "\r\nYou fall unconscious.";
      this.myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Death.wav");
      this.myPlayer.Play();
      // This waits 4 s so the death sound plays before the combat buttons are removed and the
      // narration starts.
      this.WaitForClip(4000);
      this.Combat_Remove();

      // The plateau (area 7) and the range from InsidePrison up to WrestlingArea share one defeat
      // path. It moves the player to area 7 and redraws the background. Everywhere else the player
      // stays in the current area.
      if (this.area == PlateauInside || this.area >= InsidePrison && this.area <= WrestlingArea)
      {
        // Stopping before the Stream is swapped keeps the death clip from running on under the
        // narrator clip.
        this.myPlayer.Stop();
        this.myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - Player defeated.wav");
        this.myPlayer.Play();
        // The area is set before SetAreaBackground so that the redraw shows the plateau interior.
        this.area = PlateauInside;
        this.TB.Text = this.TB.Text + "\r\nWhen you wake up all of your money and vegetables are gone.";
        this.SetAreaBackground();
        this.CurserAtEnd();
      }
      else
      {
        this.myPlayer.Stop();
        this.myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - Player defeated.wav");
        this.myPlayer.Play();
        // This path has no background change, so it waits 9.5 s for the narrator clip before
        // printing the wake-up line.
        this.WaitForClip(9500);
        this.TB.Text = this.TB.Text + "\r\nWhen you wake up all of your money and vegetables are gone.";
        this.CurserAtEnd();
      }

      this.Dollars = 0.0;
      this.Pickle = 0;
      this.Carrot = 0;
      // Both monster forms are hidden whichever one the fight used. Combat_Remove runs a second
      // time so that no combat button is left when the main menu returns.
      this.secondform.Hide();
      this.bigmonsterform.Hide();
      this.Combat_Remove();
      this.MainMenu_Add();
      this.Display_status();
      // Clearing Didfight ends the fight as far as Explore_Click's fallback-message test is
      // concerned.
      this.Didfight = false;
      this.CurserAtEnd();
      // HP is refilled to NumPMaxHP only after the defeat handling. Display_status is then called
      // again so the status shows the refilled value.
      this.NumPHP = this.NumPMaxHP;
      this.Display_status();
    }

    /// <summary>
    /// Runs one exchange of blows through ToHit, then decides the outcome from the HP fields it
    /// leaves behind. The player's HP is tested first, so if both sides end below 1 the player
    /// loses. If neither side is down, Combat_Add brings back the buttons that Attack_Click or
    /// Chop_Click removed, so the next round can start.
    /// </summary>
    private void ResolveCombat()
    {
      this.ToHit(this.NumPAGL, this.NumMAGL);

      if (this.NumPHP < 1)
      {
        this.Death();
        this.music.Stop();
      }
      else if (this.NumMHP < 1)
      {
        this.music.Stop();
        this.myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.victory.wav");
        this.myPlayer.Play();
        // Al Capoche is the only foe with fixed loot. Every other monster gives the random cash
        // roll, and those listed below also add one to a food count.
        if (this.CurrentMonster != "Al Capoche")
        {
          double roll = this.rand.NextDouble();
          // Loot is roll truncated to tenths plus Treasurebonus, floored at zero. For example, roll
          // 0.57 with bonus 0.2 gives 0.5 + 0.2 = $0.70. With bonus -0.3 it gives max(0.2, 0) =
          // $0.20.
          double loot = Math.Max(Math.Truncate(roll * 10.0) / 10.0 + this.Treasurebonus, 0.0);
          this.Dollars += loot;
          this.TB.Text = this.TB.Text + "Congratulations!  The creature has been defeated.\r\n";
          // The message names whatever foodtreasure holds, which this method does not set. The
          // food counts themselves are raised by the name checks below.
          this.TB.Text = this.TB.Text + "You have found " + string.Format("{0:c}", loot) + " and " + this.foodtreasure + " on the " + this.CurrentMonster + "\r\n";
          // Matching is by exact display name, so a monster whose name is not listed gives cash
          // but no food count.
          if (this.CurrentMonster == "Carrot")
            ++this.Carrot;
          if (this.CurrentMonster == "Pinto Beans")
            ++this.PintoBeans;
          if (this.CurrentMonster == "Pickle")
            ++this.Pickle;
          if (this.CurrentMonster == "Giant Carrot")
          {
            // The narration plays only when this increment brings carrotseeds to exactly 1, which
            // is the first Giant Carrot when the count starts at zero.
            ++this.carrotseeds;
            if (this.carrotseeds == 1)
            {
              this.myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - giant carrot.wav");
              this.myPlayer.Play();
            }
          }
          if (this.CurrentMonster == "Pea Pod")
            ++this.Peas;
          // A Giant Pickle adds to the same Pickle count as an ordinary Pickle.
          if (this.CurrentMonster == "Giant Pickle")
            ++this.Pickle;
        }
        else
        {
          this.TB.Text = this.TB.Text + "Congratulations!  You have defeated Al Capoche.\r\n";
          this.TB.Text = this.TB.Text + "You have found $10 and a key.\r\n";
          this.Dollars += 10.0;
          // Explore_Click checks has_key to send the player from WaterCanInside into
          // WaterCanBackroom.
          this.has_key = true;
        }
        this.bigmonsterform.Hide();
        this.secondform.Hide();
        this.Combat_Remove();
        this.MainMenu_Add();
        this.Display_status();
        this.Didfight = false;
        this.CurserAtEnd();
      }
      else
        this.Combat_Add();
    }

    /// <summary>
    /// Removes the combat buttons before resolving so they cannot be clicked twice in one round;
    /// ResolveCombat puts them back if the fight goes on.
    /// </summary>
    private void Attack_Click(object sender, EventArgs e)
    {
      this.CalorieBurn();
      this.Combat_Remove();
      this.TB.Text = this.TB.Text + "\r\nAttack!!!";
      this.CurserAtEnd();
      this.ResolveCombat();
    }

    public void Attack_Hover(object sender, EventArgs e)
    {
      // Every tooltip in this class appears at the same point, (425, 125), relative to the form.
      this.tip.Show("Attack the creature.", this, 425, 125);
    }

    private void Attack_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    private void Chop_Click(object sender, EventArgs e)
    {
      this.CalorieBurn();
      this.Combat_Remove();
      this.TB.Text = this.TB.Text + "\r\nA devastating chop!!!";
      this.CurserAtEnd();
      // Didchop is true only while this ResolveCombat call runs. Code reached from it can tell a
      // chop from a plain attack, and the flag never carries over into a later Attack_Click.
      this.Didchop = true;
      this.ResolveCombat();
      this.Didchop = false;
    }

    public void Chop_Hover(object sender, EventArgs e)
    {
      this.tip.Show("Strike with a powerful blow.", this, 425, 125);
    }

    private void Chop_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// Fleeing always works: there is no roll. The music stops, the fight state is cleared and the
    /// main menu returns at once, while the running sound plays.
    /// </summary>
    private void Run_Click(object sender, EventArgs e)
    {
      this.CalorieBurn();
      this.music.Stop();
      this.TB.Text = this.TB.Text + "\r\nRunning......";
      this.CurserAtEnd();
      this.Combat_Remove();
      this.MainMenu_Add();
      this.bigmonsterform.Hide();
      this.secondform.Hide();
      this.myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Running.wav");
      this.myPlayer.Play();
      this.Didfight = false;
    }

    public void Run_Hover(object sender, EventArgs e)
    {
      this.tip.Show("Flee from battle.", this, 425, 125);
    }

    private void Run_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// Opens the food picker during a fight. Each food button appears only if at least one of that
    /// food is held, and FoodBack always appears as the way out. Unlike Eat_Click, it leaves the
    /// navigation buttons and main menu alone and prints no prompt.
    /// </summary>
    private void EatBattle_Click(object sender, EventArgs e)
    {
      this.Combat_Remove();
      if (this.Carrot > 0)
        this.FoodCarrot.Visible = true;
      if (this.PintoBeans > 0)
        this.FoodPintoBeans.Visible = true;
      if (this.Pickle > 0)
        this.FoodPickle.Visible = true;
      if (this.Peas > 0)
        this.FoodPeas.Visible = true;
      if (this.Peach > 0)
        this.FoodPeach.Visible = true;
      if (this.Bread > 0)
        this.FoodBread.Visible = true;
      if (this.WMilk > 0)
        this.FoodWMilk.Visible = true;
      if (this.Candy > 0)
        this.FoodCandy.Visible = true;
      if (this.Cookie > 0)
        this.FoodCookie.Visible = true;
      if (this.Juice > 0)
        this.FoodJuice.Visible = true;
      if (this.Chicken > 0)
        this.FoodChicken.Visible = true;
      if (this.Pizza > 0)
        this.FoodPizza.Visible = true;
      if (this.Burger > 0)
        this.FoodBurger.Visible = true;
      if (this.SMilk > 0)
        this.FoodSMilk.Visible = true;
      this.FoodBack.Visible = true;
    }

    public void EatBattle_Hover(object sender, EventArgs e)
    {
      this.tip.Show("Select foods to eat.", this, 425, 125);
    }

    private void EatBattle_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// The eat menu outside combat. It first hides the Return, West and East buttons, the main menu
    /// and the combat buttons, so that only the held foods and FoodBack stay clickable.
    /// </summary>
    private void Eat_Click(object sender, EventArgs e)
    {
      this.ReturnButton.Visible = false;
      this.WestB.Visible = false;
      this.EastB.Visible = false;
      this.MainMenu_Remove();
      this.Combat_Remove();
      if (this.Carrot > 0)
        this.FoodCarrot.Visible = true;
      if (this.PintoBeans > 0)
        this.FoodPintoBeans.Visible = true;
      if (this.Pickle > 0)
        this.FoodPickle.Visible = true;
      if (this.Peas > 0)
        this.FoodPeas.Visible = true;
      if (this.Peach > 0)
        this.FoodPeach.Visible = true;
      if (this.Bread > 0)
        this.FoodBread.Visible = true;
      if (this.WMilk > 0)
        this.FoodWMilk.Visible = true;
      if (this.Candy > 0)
        this.FoodCandy.Visible = true;
      if (this.Cookie > 0)
        this.FoodCookie.Visible = true;
      if (this.Juice > 0)
        this.FoodJuice.Visible = true;
      if (this.Chicken > 0)
        this.FoodChicken.Visible = true;
      if (this.Pizza > 0)
        this.FoodPizza.Visible = true;
      if (this.Burger > 0)
        this.FoodBurger.Visible = true;
      if (this.SMilk > 0)
        this.FoodSMilk.Visible = true;
      this.FoodBack.Visible = true;
      this.TB.Text = this.TB.Text + "\r\nWhat would you like to eat?";
      this.CurserAtEnd();
    }

    public void Eat_Hover(object sender, EventArgs e)
    {
      this.tip.Show("Select foods to eat.", this, 425, 125);
    }

    private void Eat_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// Steps the player back one area. From here on, the Explore button reads Revisit.
    /// </summary>
    private void To_Town_Click(object sender, EventArgs e)
    {
      this.DidNPC = false;
      this.Explore.Text = "Revisit";
      this.TB.Text = this.TB.Text + "\r\nYou are heading back toward town.";
      this.CurserAtEnd();
      --this.area;
      // An area of 19 after the decrement is sent on to Meadow3, so stepping back from 20 lands in
      // Meadow3.
      if (this.area == 19)
        this.area = Meadow3;
      // Stepping below zero walks off the start of the chain and enters the store instead;
      // In_Shop_Click then sets area to InsideShop.
      if (this.area > -1)
      {
        // The main menu comes back with the step, so Eat, hidden inside the restaurant, is
        // offered again once the player is out.
        this.MainMenu_Add();
        this.SetAreaBackground();
      }
      else
        this.In_Shop_Click();
      // Encounter_Check runs after every step back, whichever branch was taken.
      this.Encounter_Check();
    }

    public void To_Town_Hover(object sender, EventArgs e)
    {
      // The tip text depends on the current area; from InTown the step back leads into the general
      // store.
      if (this.area == InTown)
        this.tip.Show("Walk into the general store.", this, 425, 125);
      else if (this.area == WaterCanInside)
        this.tip.Show("Walk outside the restaurant.", this, 425, 125);
      else if (this.area == WaterCanOutside)
        this.tip.Show("Head away from the restaurant.", this, 425, 125);
      else
        this.tip.Show("Walk toward town.", this, 425, 125);
    }

    private void To_Town_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// Swaps the main menu for the shop buttons, puts the player in InsideShop and plays a
    /// greeting. FindShop is set only after the cue is chosen, so cue 3001 plays on the first visit
    /// and 3002 on every later one.
    /// </summary>
    private void In_Shop_Click()
    {
      this.MainMenu_Remove();
      this.Shop_Add();
      this.area = InsideShop;
      this.SetAreaBackground();
      if (!this.FindShop)
        this.Voicecue = 3001;
      else
        this.Voicecue = 3002;
      this.Playvoice();
      this.FindShop = true;
    }

    /// <summary>
    /// Setting Didbuy sends every Food*_Click in the shop to its buy branch. The stock grows with
    /// level: below 3 there is only whole milk, SMilk and candy; level 3 adds bread and cookie, 4
    /// adds peach and juice, 5 adds chicken and 6 adds pizza and burger. At level 4, for example,
    /// seven food buttons plus FoodBack appear, whatever the player holds.
    /// </summary>
    private void Buy_Click(object sender, EventArgs e)
    {
      this.Didbuy = true;
      this.FoodBack.Visible = true;
      this.FoodWMilk.Visible = true;
      this.FoodSMilk.Visible = true;
      this.FoodCandy.Visible = true;
      if (this.level >= 3)
      {
        this.FoodBread.Visible = true;
        this.FoodCookie.Visible = true;
      }
      if (this.level >= 4)
      {
        this.FoodPeach.Visible = true;
        this.FoodJuice.Visible = true;
      }
      if (this.level >= 5)
        this.FoodChicken.Visible = true;
      if (this.level >= 6)
      {
        this.FoodPizza.Visible = true;
        this.FoodBurger.Visible = true;
      }
      this.Shop_Remove();
      this.Voicecue = 3003;
      this.Playvoice();
    }

    public void Buy_Hover(object sender, EventArgs e)
    {
      this.tip.Show("Look at foods to buy.", this, 425, 125);
    }

    private void Buy_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// Shows only foods with a count above zero and leaves Didbuy false, so the food handlers take
    /// their sell branch. Pickle and PintoBeans, whose handlers here have no buy branch, come up in
    /// the shop only this way.
    /// </summary>
    private void Sell_Click(object sender, EventArgs e)
    {
      if (this.WMilk > 0)
        this.FoodWMilk.Visible = true;
      if (this.Bread > 0)
        this.FoodBread.Visible = true;
      if (this.Peach > 0)
        this.FoodPeach.Visible = true;
      if (this.Peas > 0)
        this.FoodPeas.Visible = true;
      if (this.PintoBeans > 0)
        this.FoodPintoBeans.Visible = true;
      if (this.Pickle > 0)
        this.FoodPickle.Visible = true;
      if (this.Carrot > 0)
        this.FoodCarrot.Visible = true;
      if (this.Candy > 0)
        this.FoodCandy.Visible = true;
      if (this.Cookie > 0)
        this.FoodCookie.Visible = true;
      if (this.Juice > 0)
        this.FoodJuice.Visible = true;
      if (this.Chicken > 0)
        this.FoodChicken.Visible = true;
      if (this.Pizza > 0)
        this.FoodPizza.Visible = true;
      if (this.Burger > 0)
        this.FoodBurger.Visible = true;
      if (this.SMilk > 0)
        this.FoodSMilk.Visible = true;
      this.FoodBack.Visible = true;
      this.Shop_Remove();
      this.Voicecue = 3005;
      this.Playvoice();
    }

    public void Sell_Hover(object sender, EventArgs e)
    {
      this.tip.Show("Sell some of your food.", this, 425, 125);
    }

    private void Sell_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// Returns to town. It hides the three shop buttons, sets area to InTown, restores the main
    /// menu, clears DidNPC and plays cue 3007.
    /// </summary>
    private void LeaveShop_Click(object sender, EventArgs e)
    {
      this.Sell.Visible = false;
      this.Buy.Visible = false;
      this.LeaveShop.Visible = false;
      this.Display_status();
      this.area = InTown;
      this.MainMenu_Add();
      this.DidNPC = false;
      this.SetAreaBackground();
      this.Voicecue = 3007;
      this.Playvoice();
    }

    /// <summary>
    /// Buys one unit. Either way it then clears Didbuy and returns to the shop menu, so each
    /// purchase needs a fresh click on Buy.
    /// </summary>
    private void BuyWMilk_Click()
    {
      // The affordability check and the charge use the same constant, so this purchase never
      // takes more than the money shown.
      if (Math.Round(this.Dollars, 2) < BuyWMilk)
      {
        this.TB.Text = this.TB.Text + "\r\nEight ounces of whole milk cost " + string.Format("{0:c}", BuyWMilk) + ", but you do not have enough money.";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        // Cue 3008 plays when the money is short, and cue 3004 plays after a successful purchase.
        this.Voicecue = 3008;
        this.Playvoice();
      }
      else
      {
        ++this.WMilk;
        this.Dollars -= BuyWMilk;
        this.TB.Text = this.TB.Text + "\r\nYou buy eight ounces of whole milk for " + string.Format("{0:c}", BuyWMilk) + ".";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Voicecue = 3004;
        this.Playvoice();
      }

      this.Didbuy = false;
      this.Shop_Add();
      this.BuyFood_Remove();
    }

    /// <summary>
    /// Sells one unit if any is held and adds the fixed price to Dollars. With none held it prints
    /// a message and plays no voice cue. Either way the shop menu returns.
    /// </summary>
    private void SellWMilk_Click()
    {
      if (this.WMilk >= 1)
      {
        // Math.Truncate(3.49999994039536) is 3, so the price is 0.3 and a sale pays $0.30.
        // FoodWMilk_Hover computes the same expression, so the tip shows the amount that is
        // actually paid.
        double price = Math.Truncate(3.49999994039536) / 10.0;
        this.TB.Text = this.TB.Text + "\r\nYou sell eight ounces of milk for " + string.Format("{0:c}", price) + ".";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Dollars += price;
        --this.WMilk;
        this.Voicecue = 3006;
        this.Playvoice();
      }
      else
      {
        this.TB.Text = this.TB.Text + "\r\nYou do not have any milk to sell.";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
      }
      this.Shop_Add();
      this.SellFood_Remove();
    }

    /// <summary>
    /// One handler serves three actions: outside the shop it eats, inside the shop with Didbuy set
    /// it buys, and otherwise it sells. The eat branch does not check the count; the eat menus here
    /// show this button only when WMilk is above zero.
    /// </summary>
    private void FoodWMilk_Click(object sender, EventArgs e)
    {
      if (this.area != InsideShop)
      {
        this.TB.Text = this.TB.Text + "\r\nYou drink 8 ounces of whole milk.";
        this.TB.Text = this.TB.Text + "\r\nThis counts as 1 cup of milk.";
        this.CurserAtEnd();
        --this.WMilk;
        this.Calorie += 146;
        // Whole milk feeds the Milk group tally, one cup per serving, before AfterEating runs.
        ++this.Milk;
        this.AfterEating();
      }
      else if (this.Didbuy)
        this.BuyWMilk_Click();
      else
        this.SellWMilk_Click();
    }

    /// <summary>
    /// The tip adds a price line only inside the shop: the buy constant when Didbuy is set,
    /// otherwise the sell price computed the same way as in SellWMilk_Click.
    /// </summary>
    public void FoodWMilk_Hover(object sender, EventArgs e)
    {
      double price = Math.Truncate(3.49999994039536) / 10.0;
      if (this.area != InsideShop)
        this.tip.Show("Eight ounces of whole milk\r\nCalories: 146\r\nMilk: 1 cup", this, 425, 125);
      else if (this.Didbuy)
        this.tip.Show("Eight ounces of whole milk\r\nCalories: 146\r\nMilk: 1 cup\r\nBuy: " + string.Format("{0:c}", BuyWMilk), this, 425, 125);
      else
        this.tip.Show("Eight ounces of whole milk\r\nCalories: 146\r\nMilk: 1 cup\r\nSell: " + string.Format("{0:c}", price), this, 425, 125);
    }

    private void FoodWMilk_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// Same flow as BuyWMilk_Click, using the BuyBread price.
    /// </summary>
    private void BuyBread_Click()
    {
      // Dollars is rounded to cents before the comparison so that floating-point drift does not
      // block a purchase. For example, 0.1 + 0.7 gives 0.7999999999999999, which rounds to 0.80
      // and passes against a price of 0.80.
      if (Math.Round(this.Dollars, 2) < BuyBread)
      {
        this.TB.Text = this.TB.Text + "\r\nA slice of whole wheat bread costs " + string.Format("{0:c}", BuyBread) + ", but you do not have enough money.";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Voicecue = 3008;
        this.Playvoice();
      }
      else
      {
        ++this.Bread;
        this.Dollars -= BuyBread;
        this.TB.Text = this.TB.Text + "\r\nYou buy a slice of whole wheat bread for " + string.Format("{0:c}", BuyBread) + ".";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Voicecue = 3004;
        this.Playvoice();
      }

      this.Didbuy = false;
      this.Shop_Add();
      this.BuyFood_Remove();
    }

    private void SellBread_Click()
    {
      if (this.Bread >= 1)
      {
        // Math.Truncate(4.49999988079071) is 4, so a slice sells for $0.40.
        double price = Math.Truncate(4.49999988079071) / 10.0;
        this.TB.Text = this.TB.Text + "\r\nYou sell a slice of bread for " + string.Format("{0:c}", price) + ".";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Dollars += price;
        --this.Bread;
        this.Voicecue = 3006;
        this.Playvoice();
      }
      else
      {
        this.TB.Text = this.TB.Text + "\r\nYou do not have any bread to sell.";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
      }
      this.Shop_Add();
      this.SellFood_Remove();
    }

    private void FoodBread_Click(object sender, EventArgs e)
    {
      if (this.area != InsideShop)
      {
        this.TB.Text = this.TB.Text + "\r\nYou eat a slice of multigrain bread.";
        this.TB.Text = this.TB.Text + "\r\nThis counts as 1 ounce equivalent of grain.";
        this.CurserAtEnd();
        --this.Bread;
        this.Calorie += 65;
        // Bread feeds the Grain tally, one ounce equivalent per slice.
        ++this.Grain;
        this.AfterEating();
      }
      else if (this.Didbuy)
        this.BuyBread_Click();
      else
        this.SellBread_Click();
    }

    public void FoodBread_Hover(object sender, EventArgs e)
    {
      double price = Math.Truncate(4.49999988079071) / 10.0;
      if (this.area != InsideShop)
        this.tip.Show("A slice of multigrain bread\r\nCalories: 65\r\nGrain: 1 ounce equivalent", this, 425, 125);
      else if (this.Didbuy)
        this.tip.Show("A slice of multigrain bread\r\nCalories: 65\r\nGrain: 1 ounce equivalent\r\nBuy: " + string.Format("{0:c}", BuyBread), this, 425, 125);
      else
        this.tip.Show("A slice of multigrain bread\r\nCalories: 65\r\nGrain: 1 ounce equivalent\r\nSell: " + string.Format("{0:c}", price), this, 425, 125);
    }

    private void FoodBread_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// Same flow as BuyWMilk_Click, using the BuyPeach price.
    /// </summary>
    private void BuyPeach_Click()
    {
      if (Math.Round(this.Dollars, 2) < BuyPeach)
      {
        this.TB.Text = this.TB.Text + "\r\nA small peach costs " + string.Format("{0:c}", BuyPeach) + ", but you do not have enough money.";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Voicecue = 3008;
        this.Playvoice();
      }
      else
      {
        ++this.Peach;
        this.Dollars -= BuyPeach;
        this.TB.Text = this.TB.Text + "\r\nYou buy a peach for " + string.Format("{0:c}", BuyPeach) + ".";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Voicecue = 3004;
        this.Playvoice();
      }

      this.Didbuy = false;
      this.Shop_Add();
      this.BuyFood_Remove();
    }

    private void SellPeach_Click()
    {
      if (this.Peach >= 1)
      {
        // Math.Truncate(6.00000023841858) is 6, so a peach sells for $0.60.
        double price = Math.Truncate(6.00000023841858) / 10.0;
        this.TB.Text = this.TB.Text + "\r\nYou sell an peach for " + string.Format("{0:c}", price) + ".";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Dollars += price;
        --this.Peach;
        this.Voicecue = 3006;
        this.Playvoice();
      }
      else
      {
        this.TB.Text = this.TB.Text + "\r\nYou do not have any peaches to sell.";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
      }
      this.Shop_Add();
      this.SellFood_Remove();
      // Of the sell handlers shown here, only this one refreshes the status display after a sale.
      this.Display_status();
    }

    private void FoodPeach_Click(object sender, EventArgs e)
    {
      if (this.area != InsideShop)
      {
        this.TB.Text = this.TB.Text + "\r\nYou eat a small peach.";
        this.TB.Text = this.TB.Text + "\r\nThis counts as 1 halfcup of fruit.";
        this.CurserAtEnd();
        --this.Peach;
        this.Calorie += 30;
        // A peach adds 30 calories and one halfcup to the Fruit tally.
        ++this.Fruit;
        this.AfterEating();
      }
      else if (this.Didbuy)
        this.BuyPeach_Click();
      else
        this.SellPeach_Click();
    }

    public void FoodPeach_Hover(object sender, EventArgs e)
    {
      double price = Math.Truncate(6.00000023841858) / 10.0;
      if (this.area != InsideShop)
        this.tip.Show("Small peach\r\nCalories: 30\r\nFruit: 1 halfcup", this, 425, 125);
      else if (this.Didbuy)
        this.tip.Show("Small peach\r\nCalories: 30\r\nFruit: 1 halfcup\r\nBuy: " + string.Format("{0:c}", BuyPeach), this, 425, 125);
      else
        this.tip.Show("Small peach\r\nCalories: 30\r\nFruit: 1 halfcup\r\nSell: " + string.Format("{0:c}", price), this, 425, 125);
    }

    private void FoodPeach_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// Same flow as BuyWMilk_Click, using the BuyCandy price.
    /// </summary>
    private void BuyCandy_Click()
    {
      if (Math.Round(this.Dollars, 2) < BuyCandy)
      {
        this.TB.Text = this.TB.Text + "\r\nThis roll of chocolate candy costs " + string.Format("{0:c}", BuyCandy) + ", but you do not have enough money.";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Voicecue = 3008;
        this.Playvoice();
      }
      else
      {
        ++this.Candy;
        this.Dollars -= BuyCandy;
        this.TB.Text = this.TB.Text + "\r\nYou buy a roll of chewy chocolate candy " + string.Format("{0:c}", BuyCandy) + ".";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Voicecue = 3004;
        this.Playvoice();
      }

      this.Didbuy = false;
      this.Shop_Add();
      this.BuyFood_Remove();
    }

    private void SellCandy_Click()
    {
      if (this.Candy >= 1)
      {
        // Math.Truncate(2.00000002980232) is 2, so candy sells for $0.20.
        double price = Math.Truncate(2.00000002980232) / 10.0;
        this.TB.Text = this.TB.Text + "\r\nYou sell a roll of chewy chocolate candy for " + string.Format("{0:c}", price) + ".";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Dollars += price;
        --this.Candy;
        this.Voicecue = 3006;
        this.Playvoice();
      }
      else
      {
        this.TB.Text = this.TB.Text + "\r\nYou do not have any candy to sell.";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
      }
      this.Shop_Add();
      this.SellFood_Remove();
    }

    private void FoodCandy_Click(object sender, EventArgs e)
    {
      if (this.area != InsideShop)
      {
        this.TB.Text = this.TB.Text + "\r\nYou eat a roll of chewy chocolate candy.";
        this.CurserAtEnd();
        --this.Candy;
        // Candy adds calories only; no food group tally changes.
        this.Calorie += 139;
        this.AfterEating();
      }
      else if (this.Didbuy)
        this.BuyCandy_Click();
      else
        this.SellCandy_Click();
    }

    public void FoodCandy_Hover(object sender, EventArgs e)
    {
      double price = Math.Truncate(2.00000002980232) / 10.0;
      if (this.area != InsideShop)
        this.tip.Show("A roll of chewy chocolate candy\r\nCalories: 139", this, 425, 125);
      else if (this.Didbuy)
        this.tip.Show("A roll of chewy chocolate candy\r\nCalories: 139\r\nBuy: " + string.Format("{0:c}", BuyCandy), this, 425, 125);
      else
        this.tip.Show("A roll of chewy chocolate candy\r\nCalories: 139\r\nSell: " + string.Format("{0:c}", price), this, 425, 125);
    }

    private void FoodCandy_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    /// <summary>
    /// Buy_Click never offers pickles, so selling is the only thing the shop does with them.
    /// </summary>
    private void SellPickle_Click()
    {
      if (this.Pickle >= 1)
      {
        // Truncation, not rounding: Math.Truncate(8.99999976158142) is 8, so a pickle sells for
        // $0.80.
        double price = Math.Truncate(8.99999976158142) / 10.0;
        this.TB.Text = this.TB.Text + "\r\nYou sell a pickle for " + string.Format("{0:c}", price);
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Dollars += price;
        --this.Pickle;
        this.Voicecue = 3006;
        this.Playvoice();
      }
      else
      {
        this.TB.Text = this.TB.Text + "\r\nYou do not have any pickles to sell.";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
      }
      this.Shop_Add();
      this.SellFood_Remove();
    }

    /// <summary>
    /// There is no buy branch: inside the shop this handler always sells, whatever Didbuy holds.
    /// </summary>
    private void FoodPickle_Click(object sender, EventArgs e)
    {
      if (this.area != InsideShop)
      {
        this.TB.Text = this.TB.Text + "\r\nYou eat a medium dill pickle.";
        this.TB.Text = this.TB.Text + "\r\nThis counts as 1 halfcup of vegetables.";
        this.CurserAtEnd();
        --this.Pickle;
        this.Calorie += 12;
        // A pickle adds one halfcup to the Vegetable tally and only 12 calories.
        ++this.Vegetable;
        this.AfterEating();
      }
      else
        this.SellPickle_Click();
    }

    public void FoodPickle_Hover(object sender, EventArgs e)
    {
      double price = Math.Truncate(8.99999976158142) / 10.0;
      if (this.area != InsideShop)
        this.tip.Show("Medium dill pickle\r\nCalories: 12\r\nVegetable: 1 halfcup", this, 425, 125);
      else
        this.tip.Show("Medium dill pickle\r\nCalories: 12\r\nVegetable: 1 halfcup\r\nSell: " + string.Format("{0:c}", price), this, 425, 125);
    }

    private void FoodPickle_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }

    private void SellPintoBeans_Click()
    {
      if (this.PintoBeans >= 1)
      {
        // Math.Truncate(6.00000023841858) is 6, so a serving sells for $0.60, the same as a peach.
        double price = Math.Truncate(6.00000023841858) / 10.0;
        this.TB.Text = this.TB.Text + "\r\nYou sell a quarter cup of pinto beans for " + string.Format("{0:c}", price) + ".";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
        this.Dollars += price;
        --this.PintoBeans;
        this.Voicecue = 3006;
        this.Playvoice();
      }
      else
      {
        this.TB.Text = this.TB.Text + "\r\nYou do not have any pinto beans to sell.";
        this.TB.SelectionStart = this.TB.Text.Length;
        this.TB.ScrollToCaret();
        this.TB.Refresh();
      }
      this.Shop_Add();
      this.SellFood_Remove();
    }

    private void FoodPintoBeans_Click(object sender, EventArgs e)
    {
      if (this.area != InsideShop)
      {
        this.TB.Text = this.TB.Text + "\r\nYou eat 1/2 of a cup of pinto beans.";
        this.TB.Text = this.TB.Text + "\r\nThis counts as 2 ounce equivalents of meat & beans.";
        this.CurserAtEnd();
        --this.PintoBeans;
        this.Calorie += 110;
        // Pinto beans raise the Meat tally by 2 ounce equivalents per serving, not by 1.
        this.Meat += 2;
        this.AfterEating();
      }
      else
        this.SellPintoBeans_Click();
    }

    public void FoodPintoBeans_Hover(object sender, EventArgs e)
    {
      // Inside the shop the tip shows only a sell price, since this food has no buy branch.
      double price = Math.Truncate(6.00000023841858) / 10.0;
      if (this.area != InsideShop)
        this.tip.Show("Half cup of pinto beans\r\nCalories: 110\r\nMeat/Beans: 2 ounce equivalents", this, 425, 125);
      else
        this.tip.Show("Half cup of pinto beans\r\nCalories: 110\r\nMeat/Beans: 2 ounce equivalents\r\nSell: " + string.Format("{0:c}", price), this, 425, 125);
    }

    private void FoodPintoBeans_Leave(object sender, EventArgs e)
    {
      this.tip.Hide(this);
    }
  }
}
