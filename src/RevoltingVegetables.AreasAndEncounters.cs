/*
 * Drives movement between game areas, the screen state for each area, random monster encounters,
 * turn-based combat arithmetic and the start of conversations with friendly characters. The
 * integer area is compared with ordered area constants and with progress, so range tests such as
 * area < PlateauInside depend on those constants' numeric order. Moving forward runs
 * Progress_Click, which bumps area; SetAreaBackground then loads the picture and calls
 * Navigation_cleanup and ShowTalk to relabel and show or hide buttons, and Encounter_Check may
 * pick a monster whose stats land in the shared NumM fields before switching to combat controls. A
 * combat round runs ToHit and Damage, then MToHit and MDamage if the monster survives, all reading
 * and writing those same shared fields. Conversations set Voicecue and call Playvoice, and the two
 * choice buttons step or jump that cue.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Media;
using System.Drawing;

namespace WindowsFormsApplication1
{
    public partial class RevoltingVegetables : Form
    {
        /// <summary>
        /// Sets the label and visibility of ReturnButton, the talk button, for the current area.
        /// Outdoor characters get a button only once their found flag is set, so a character can be
        /// revisited but not met for the first time from here. The indoor areas always offer
        /// "Talk".
        /// </summary>
        private void ShowTalk()
        {
            // Hidden first so that any area without a case, such as PlateauOutside, ends with no
            // talk button.
            ReturnButton.Visible = false;            
            switch (area)
            {
                case Meadow2:
                    ReturnButton.Text = "Sara";
                    if (FindSara)
                    {
                        ReturnButton.Visible = true;
                    }
                    break;
                case RainArea:
                    ReturnButton.Text = "Russ";
                    if (FindRuss)
                    {
                       ReturnButton.Visible = true;
                    }
                    break;
                case PlateauInDistance:
                    ReturnButton.Text = "Luca";
                    if (FindLuca)
                    {
                        ReturnButton.Visible = true;
                    }
                    break;
                case Meadow3:
                    ReturnButton.Text = "W. Can";
                    if (FindCan)
                    {
                        ReturnButton.Visible = true;
                    }
                    break;
                case WaterCanInside:
                    ReturnButton.Text = "Talk";
                    ReturnButton.Visible = true;
                    break;
                case PlateauInside:
                    ReturnButton.Text = "Talk";
                    ReturnButton.Visible = true;
                    break;
                case InsideShop:
                    ReturnButton.Text = "Talk";
                    ReturnButton.Visible = true;
                    break;
                case PlateauOutside: //nothing here yet
                    break;
                default:
                    break;
            }
            // Checked after the switch so that DidNPC overrides every case, even the indoor ones
            // that always show the button.
            if (DidNPC)
            {
                ReturnButton.Visible = false;
            }
        }

        /// <summary>
        /// Recomputes the Explore, Shop, Eat, WestB and EastB buttons from area, progress, DidNPC,
        /// puzzle_done and has_key. Later checks deliberately overwrite earlier ones, so their
        /// order matters. For example, in WaterCanInside the label is first set to "Forward" or
        /// "Explore", then replaced by "Use Key". Its visibility from the range test is likewise
        /// replaced by the has_key test.
        /// </summary>
        private void Navigation_cleanup()
        {
            // An area below progress has already been passed once. "Forward" matches
            // Revisit_Click, which takes its Progress_Click branch when progress > area.
            if (area < progress)
            {
                Explore.Text = "Forward";
            }
            else
            {
                Explore.Text = "Explore";
            }
            if (area == WaterCanOutside)
            {
                Explore.Text = "Enter";
            }
            if (area == PlateauOutside)
            {
                Explore.Text = "Enter";
            }
            if (area == WaterCanInside)
            {
                Explore.Text = "Use Key";
            }
            // && binds tighter than ||, so this reads as (InTown <= area < PlateauInside, or
            // WaterCanOutside), and in both cases DidNPC must be false.
            if ((area >= InTown && area < PlateauInside || area == WaterCanOutside) && !DidNPC)
            {
                Explore.Visible = true;
            }
            else
            {
                Explore.Visible = false;
            }
            // For PlateauOutside this replaces the range result entirely, and DidNPC is not
            // consulted. Explore appears only after the monolith puzzle is done.
            if (area == PlateauOutside)
            {
                if (puzzle_done)
                {
                    Explore.Visible = true;
                }
                else
                {
                    Explore.Visible = false;
                }
            }
            // Same override for WaterCanInside: "Use Key" is only offered while has_key is true,
            // again regardless of DidNPC.
            if (area == WaterCanInside)
            {
                if (has_key)
                {
                    Explore.Visible = true;
                }
                else
                {
                    Explore.Visible = false;
                }
            }
            if (area == InTown)
            {
                Shop.Text = "To Shop";
            }
            else if (area == Meadow1)
            {
                Shop.Text = "To Town";
            }
            else
            {
                Shop.Text = "Go Back";
            }
            // These two checks run after the if/else chain, so they replace its "Go Back" for the
            // restaurant areas.
            if (area == WaterCanOutside)
            {
                Shop.Text = "Leave";
            }
            if (area == WaterCanInside)
            {
                Shop.Text = "Exit";
            }
            // The Shop button covers every area from InTown through WaterCanBackroom in constant
            // order, unless a conversation is open.
            if (area >= InTown && area <= WaterCanBackroom && !DidNPC)
            {
                Shop.Visible = true;
            }
            else
            {
                Shop.Visible = false;
            }
            // Called on every navigation refresh so the talk button always follows the area just
            // set.
            ShowTalk();
            // Only hides Eat. Nothing in this method shows it again for other areas.
            if (area == WaterCanInside)
            {
                Eat.Visible = false;
            }
            // Both direction buttons are reset, then re-enabled from ranges. WestB shows for
            // StairArea through WrestlingArea, and EastB for PicklingArea through StairArea, so
            // StairArea shows both. PicklingArea shows only east, WrestlingArea only west, and
            // PlateauInside shows both.
            WestB.Visible = false;
            EastB.Visible = false;
            if (area == PlateauInside || area >= StairArea && area <= WrestlingArea)
            {
                WestB.Visible = true;
            }
            if (area == PlateauInside || area >= PicklingArea && area <= StairArea)
            {
                EastB.Visible = true;
            }
        }

        /// <summary>
        /// Loads the current area's embedded JPEG into e_Image, swaps it into PB, then calls
        /// Navigation_cleanup so the buttons match the new area. The six numbered buttons are the
        /// PlateauOutside puzzle and are hidden everywhere else.
        /// </summary>
        private void SetAreaBackground()
        {
            // Reset first so the puzzle buttons can only be visible when the PlateauOutside case
            // turns them back on.
            three.Visible = false;
            five.Visible = false;
            seven.Visible = false;
            nine.Visible = false;
            eleven.Visible = false;
            thirteen.Visible = false;
            switch (area)
            {
                case InTown:
                    // Each case builds a new Bitmap from a manifest resource stream. If a resource
                    // name does not match an embedded file, GetManifestResourceStream returns null
                    // and constructing the Bitmap throws.
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.town.jpg"));
                    break;
                case Meadow1:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.meadow1.jpg"));
                    break;
                case Meadow2:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.meadow2.jpg"));
                    break;
                case Meadow3:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.meadow3.jpg"));
                    break;
                case RainArea:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.meadowstorm.jpg"));
                    break;
                case PlateauInDistance:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.plateau1.jpg"));
                    break;
                case PlateauOutside:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.plateauplaceholder.jpg"));
                    // The puzzle buttons stay up until puzzle_done is set. Navigation_cleanup, run
                    // at the end, also keys Explore's visibility here on puzzle_done.
                    if (!puzzle_done)
                    {
                        three.Visible = true;
                        five.Visible = true;
                        seven.Visible = true;
                        nine.Visible = true;
                        eleven.Visible = true;
                        thirteen.Visible = true;
                        Explore.Visible = false;
                    }
                    break;
                case PlateauInside:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.dungeon.jpg"));
                    break;
                case WaterCanOutside:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.watering can ext.jpg"));
                    break;
                case WaterCanInside:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.wateringcan.jpg"));
                    break;
                case WaterCanBackroom:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.storeroom.jpg"));
                    break;

                case InsidePrison:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.cell.jpg"));
                    break;
                case PicklingArea:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.pickelingvats.jpg"));
                    break;
                case StairArea:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.stair.jpg"));
                    break;
                case WrestlingArea:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.wrestlingring.jpg"));
                    break;
                case InsideShop:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.store 1.jpg"));
                    break;
                case Intro:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.introtext.jpg"));
                    break;
                // Any area value without its own case, including ones added later, falls back to
                // Default.jpg.
                default:
                    e_Image = new Bitmap(myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Default.jpg"));
                    break;
            }
            // Every area sets the background image before Navigation_cleanup runs, because the
            // button state depends on the new area. The picture it replaces is released.
            Image previous = PB.BackgroundImage;
            PB.BackgroundImage = e_Image;
            if (previous != null) previous.Dispose();
            // Forces an immediate repaint, so the new picture shows before the button updates and
            // any encounter text that follow.
            PB.Refresh();
            Navigation_cleanup();
        }

        #region combat functions
        /// <summary>
        /// Resolves the player's swing, then lets the monster answer. The hit chance is 0.75 plus
        /// 0.05 per point of TPAGL over TMAGL. For example, TPAGL 12 against TMAGL 10 gives 0.85,
        /// so a roll of 0.85 or less hits. A lead of 5 or more reaches 1.0 and always hits, because
        /// NextDouble is below 1.
        /// </summary>
        public void ToHit(int TPAGL, int TMAGL)
        {
            double rngHit = rand.NextDouble();
            double chktohit = 0.75 + (TPAGL - TMAGL) * 0.05;
            if (rngHit <= chktohit)
            {
                // Half-second pause before the result is written, which paces the combat log.
                System.Threading.Thread.Sleep(500);
                // Damage is passed the shared fields, not this method's arguments; TPAGL and TMAGL
                // only affect the hit chance.
                Damage(NumMHP, NumPSTR, NumMSTR);
            }
            else
            {
                System.Threading.Thread.Sleep(500);
                TB.Text = TB.Text + "\r\nYour attack missed. \r\n";
                CurserAtEnd();
            }
            // The monster answers only while its hit points are above zero after the swing. MToHit
            // reads the shared NumPAGL and NumMAGL rather than this method's parameters.
            if (NumMHP > 0)
            {
                MToHit(NumPAGL, NumMAGL);
            }
        }

        /// <summary>
        /// Mirror of ToHit for the monster's attack. The chance is 0.75 + 0.05 × (TMAGL − TPAGL),
        /// so TMAGL 16 against TPAGL 12 gives 0.95.
        /// </summary>
        public void MToHit(int TPAGL, int TMAGL)
        {
            double rngHit = rand.NextDouble();
            double chktohit = 0.75 + (TMAGL - TPAGL) * 0.05;
            if (rngHit <= chktohit)
            {
                 System.Threading.Thread.Sleep(500);
                MDamage(NumPHP, NumPSTR, NumMSTR);
            }
            else
            {
                System.Threading.Thread.Sleep(500);
                TB.Text = TB.Text + "\r\nThe creature's attack missed. \r\n";
                CurserAtEnd();
            }
        }

        /// <summary>
        /// Computes the player's damage, subtracts it from TempHP and stores the result back into
        /// NumMHP. Both monster windows' HP labels are updated, so either window shows the current
        /// value. HP is not clamped and can go below zero.
        /// </summary>
        public void Damage(int TempHP, int TPSTR, int TMSTR)
        {
            int dmg = 0;
            int multiple = 1;
            if (Didchop)
            {
                multiple = 2;
            }
            // The offset is 5 + ceil(10 × NextDouble), which is 6 to 15, or 5 only when NextDouble
            // returns exactly 0.
            double random = 10 * rand.NextDouble();
            int offset = 5 + (int)Math.Ceiling(random);
            if (Didchop)
            {
                // The chop formula doubles strength and adds 5, with TPSTR as the floor instead of
                // 1. For example, offset 8, TPSTR 12 and TMSTR 10 give 8 + 24 + 5 − 10 = 27.
                dmg = Math.Max((offset + ((TPSTR * (multiple)) + 5) - TMSTR), TPSTR);
            }
            else
            {
                // Plain hit, floored at 1. For example, offset 8, TPSTR 12 and TMSTR 10 (a carrot)
                // give 10, so the carrot drops from 25 to 15.
                dmg = Math.Max((offset + TPSTR - TMSTR), 1);
            }
            TempHP = TempHP - dmg;
            TB.Text = TB.Text +
                      "\r\nYou hit for " + dmg + " points of damage!!!" +
                      "  The creature's hit points are " + TempHP;
                      TB.Text = TB.Text + "\r\n";
            CurserAtEnd();
            // TempHP is a by-value copy, so this assignment is what actually updates the monster's
            // hit points.
            NumMHP = TempHP;
            secondform.MonsterHP.Text = NumMHP.ToString();
            bigmonsterform.MonsterHP.Text = NumMHP.ToString();
        }

        /// <summary>
        /// The monster's damage to the player uses the same 5–15 offset, floored at 1. For example,
        /// a pickle with TMSTR 15 against TPSTR 12 and offset 10 deals 13. The result is written to
        /// NumPHP and shown as "current/max" in TextPHP, with no clamp at zero.
        /// </summary>
        public void MDamage(int TempHP, int TPSTR, int TMSTR)
        {
            double random = 10 * rand.NextDouble();
            int offset = 5 + (int)Math.Ceiling(random);
            int dmg = Math.Max((offset + TMSTR - TPSTR), 1);
            TempHP = TempHP - dmg;
            TB.Text = TB.Text +
                      "\r\nThe creature hit you for " + dmg + " points of damage.  Your hit points are "
                      + TempHP;
                      TB.Text = TB.Text + "\r\n";
            CurserAtEnd();
            TextPHP.Text = TempHP+"/"+NumPMaxHP;
            NumPHP = TempHP;
        }
        #endregion
        #region Encounters

        /// <summary>
        /// Each step forward costs 5 calories, clamped so the value never goes below 0. For
        /// example, 3 becomes −2, then 0. The status display is refreshed afterwards.
        /// </summary>
        private void CalorieBurn()
        {
            Calorie = Calorie-5;
            if (Calorie <= 0)
            {
                Calorie = 0;
            }
            Display_status();
        }
        /// <summary>
        /// The ordinary encounter methods share one shape. Each sets the window title, logs the
        /// sighting and sets CurrentMonster, foodtreasure, the three monster stats and
        /// Treasurebonus, then shows the monster window. Starting combat controls and music is left
        /// to Encounter_Check's fight check after this returns.
        /// </summary>
        public void CarrotEncounter()
        {
            secondform.Text = "Carrot";
            TB.Text = TB.Text + "\r\nYou have encountered a 5-foot carrot.";
            CurserAtEnd();
            CurrentMonster = "Carrot";
            foodtreasure = "a halfcup of carrot slices";
            NumMHP = 25;
            NumMSTR = 10;
            NumMAGL = 10;
            Treasurebonus = .6f;
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Solocarrot2.jpg");
            secondform.MonsterPicture.BackgroundImage = new Bitmap(str);
            secondform.Show();
            // The HP label is filled after Show, from the NumMHP just set, so it replaces any
            // value left from the previous fight.
            secondform.MonsterHP.Text = NumMHP.ToString();
        }
        public void PintoEncounter()
        {
            secondform.Text = "Pinto Beans";
            TB.Text = TB.Text + "\r\nYou have encountered a swarm of Pinto Beans.";
            CurserAtEnd();
            CurrentMonster = "Pinto Beans";
            foodtreasure = "a halfcup of pinto beans";
            NumMHP = 40;
            NumMSTR = 12;
            NumMAGL = 13;
            Treasurebonus = -1;
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.modifiedpinto.jpg");
            secondform.MonsterPicture.BackgroundImage = new Bitmap(str);
            secondform.Show();
            secondform.MonsterHP.Text = NumMHP.ToString();
        }
        public void PeaPodEncounter()
        {
            secondform.Text = "Pea Pod";
            TB.Text = TB.Text + "\r\nYou have encountered a 5-foot pea pod.";
            CurserAtEnd();
            CurrentMonster = "Pea Pod";
            foodtreasure = "a halfcup of cooked peas";
            NumMHP = 35;
            NumMSTR = 11;
            NumMAGL = 12;
            Treasurebonus = 1;
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.peascrop.jpg");
            secondform.MonsterPicture.BackgroundImage = new Bitmap(str);
            secondform.Show();
            secondform.MonsterHP.Text = NumMHP.ToString();
        }
        public void PickleEncounter()
        {
            secondform.Text = "Pickle";
            TB.Text = TB.Text + "\r\nYou have encountered a 5-foot Pickle.";
            CurserAtEnd();
            CurrentMonster = "Pickle";
            foodtreasure = "a medium dill pickle";
            NumMHP = 60;
            NumMSTR = 15;
            NumMAGL = 12;
            Treasurebonus = 2;
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Pickle2crop.jpg");
            secondform.MonsterPicture.BackgroundImage = new Bitmap(str);
            secondform.Show();
            secondform.MonsterHP.Text = NumMHP.ToString();
        }
        /// <summary>
        /// The giant monsters use bigmonsterform and its NPCPicture instead of secondform. Damage
        /// updates both windows' HP labels, so combat works with either.
        /// </summary>
        public void GiantCarrotEncounter()
        {
            bigmonsterform.Text = "Giant Carrot";
            TB.Text = TB.Text + "\r\nYou have encountered a 8-foot carrot!!!";
            CurserAtEnd();
            CurrentMonster = "Giant Carrot";
            foodtreasure = "a packet of carrot seeds";
            NumMHP = 150;
            NumMSTR = 17;
            NumMAGL = 14;
            Treasurebonus = 9;
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Solocarrot1.jpg");
            bigmonsterform.NPCPicture.BackgroundImage = new Bitmap(str);
            bigmonsterform.Show();
            bigmonsterform.MonsterHP.Text = NumMHP.ToString();
        }
        public void GiantPickleEncounter()
        {
            bigmonsterform.Text = "Giant Pickle";
            TB.Text = TB.Text + "\r\nYou have encountered a 8-foot Pickle!!!";
            CurserAtEnd();
            CurrentMonster = "Giant Pickle";
            foodtreasure = "a medium dill pickle";
            NumMHP = 200;
            NumMSTR = 20;
            NumMAGL = 16;
            Treasurebonus = 15;
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Pickle1crop.jpg");
            bigmonsterform.NPCPicture.BackgroundImage = new Bitmap(str);
            bigmonsterform.Show();
            bigmonsterform.MonsterHP.Text = NumMHP.ToString();
        }
        public void CapocheEncounter()
        {
            // Didfight is set and combat controls replace the main menu here as well as in
            // Encounter_Check's fight check.
            Didfight = true;
            secondform.Text = "Al Capoche";
            TB.Text = TB.Text + "\r\nYou come face to face with Al Capoche.";
            CurserAtEnd();
            CurrentMonster = "Al Capoche";
            // Capoche sets neither foodtreasure nor Treasurebonus, so those keep whatever values
            // the last encounter left.
            NumMHP = 300;
            NumMSTR = 22;
            NumMAGL = 15;
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Capochesolo.jpg");
            secondform.MonsterPicture.BackgroundImage = new Bitmap(str);
            secondform.Show();
            secondform.MonsterHP.Text = NumMHP.ToString();
            Combat_Add();
            MainMenu_Remove();
        }
        #endregion

        /// <summary>
        /// Reuses the friendly dialog with the HP labels hidden and branches on has_bag. Without
        /// the bag it offers Done and starts cue 3021. With the bag it starts cue 3051, adds 500
        /// Dollars, shows Begin and moves the dialog to (300,100) before it is displayed.
        /// </summary>
        public void ShopkeeperEncounter()
        {            
            friendlyform.Location = new Point(180, 80);
            friendlyform.MonsterHP.Visible = false;
            friendlyform.MonsterHealth.Visible = false;
            friendlyform.Text = "Shopkeeper";
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.shopkeeperhalf.jpg");
            friendlyform.MonsterPicture.BackgroundImage = new Bitmap(str);
            // The shop menu is removed while the shopkeeper talks. Done_Click restores it because
            // area is InsideShop.
            Shop_Remove();
            if (has_bag == false)
            {
                Done.Visible = true;
                Voicecue = 3021;
                Playvoice();
            }
            else
            {
                Voicecue = 3051;
                Playvoice();
                Dollars = Dollars + 500;
                Display_status();
                Begin.Visible = true;
                friendlyform.Location = new Point(300, 100);
            }
            friendlyform.Show();
        }

        #region Character Encounters

        /// <summary>
        /// Meeting Sara sets FindSara, which makes ShowTalk offer a "Sara" button in Meadow2 and
        /// lets Return_Click call this again. Cue 201 starts her dialogue, and ChoiceA and ChoiceB
        /// step through it from there.
        /// </summary>
        public void SaraEncounter()
        {
            friendlyform.Location = new Point(180, 80);
            friendlyform.MonsterHP.Visible = false;
            friendlyform.MonsterHealth.Visible = false;
            friendlyform.Text = "Sara O'Hara";
            ReturnButton.Visible = false;
            TB.Text = TB.Text + "\r\n\r\nYou see a cucumber dressed like a policewoman.\r\n";
            TB.SelectionStart = TB.Text.Length;
            TB.ScrollToCaret();
            TB.Refresh();
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Saracrop.jpg");
            friendlyform.MonsterPicture.BackgroundImage = new Bitmap(str);
            friendlyform.Show();
            FindSara = true;
            Done.Visible = true;
            MainMenu_Remove();
            Voicecue = 201;
            Playvoice();
        }
        public void RussEncounter()
        {
            friendlyform.Location = new Point(180, 80);
            friendlyform.MonsterHP.Visible = false;
            friendlyform.MonsterHealth.Visible = false;
            friendlyform.Text = "Russ";
            ReturnButton.Visible = false;
            TB.Text = TB.Text + "\r\n\r\nYou see a finely dressed potato.\r\n";
            CurserAtEnd();
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Russcrop.jpg");
            friendlyform.MonsterPicture.BackgroundImage = new Bitmap(str);
            friendlyform.Show();
            FindRuss = true;
            Done.Visible = true;
            MainMenu_Remove();
            // Russ opens with cue 451 only when his quest is active and at least one carrot seed
            // is held; otherwise he starts at 401.
            if ((carrotseeds > 0) && RussQuest == true)
            {
                Voicecue = 451;
            }
            else
            {
                Voicecue = 401;
            }
            Playvoice();
        }
        public void LucaEncounter()
        {
            friendlyform.Location = new Point(180, 80);
            friendlyform.MonsterHP.Visible = false;
            friendlyform.MonsterHealth.Visible = false;
            friendlyform.Text = "Luca Broccoli";
            ReturnButton.Visible = false;
            TB.Text = TB.Text + "\r\n\r\nYou find a lean tough brocolli.\r\n";
            TB.SelectionStart = TB.Text.Length;
            TB.ScrollToCaret();
            TB.Refresh();
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Brockycrop.jpg");
            friendlyform.MonsterPicture.BackgroundImage = new Bitmap(str);
            friendlyform.Show();
            FindLuca = true;
            Done.Visible = true;
            MainMenu_Remove();
            // Luca has three openings: 501 before the quest, 506 while the quest is unpaid and 551
            // once paid. ChoiceB_Click moves 506 to 551 when the player pays.
            if (LucaQuest == true)
            {
               if (LucaPay == true)
                {
                    Voicecue = 551;
                }
                else
                {
                    Voicecue = 506;
                }
            }
            else
            {
                Voicecue = 501;
            }
            Playvoice();
        }
        public void WaitressEncounter()
        {
            friendlyform.Location = new Point(180, 80);
            friendlyform.MonsterHP.Visible = false;
            friendlyform.MonsterHealth.Visible = false;
            friendlyform.Text = "Broccoli Server";
            ReturnButton.Visible = false;
            TB.Text = TB.Text + "\r\n\r\nYou see a broccoli waiting on tables.\r\n";
            TB.SelectionStart = TB.Text.Length;
            TB.ScrollToCaret();
            TB.Refresh();
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Floretcrop.jpg");
            friendlyform.MonsterPicture.BackgroundImage = new Bitmap(str);
            friendlyform.Show();
            Done.Visible = true;
            MainMenu_Remove();
            // Same three-state pattern as Luca: 2101 before the quest, 2104 unpaid and 2151 paid.
            // The waitress has no found flag; Return_Click calls her whenever the area is
            // WaterCanInside.
            if (WaitressQuest == true)
            {
                if (WaitressPay == true)
                {
                    Voicecue = 2151;
                }
                else
                {
                    Voicecue = 2104;
                }
            }
            else
            {
                Voicecue = 2101;
            }
            Playvoice();
        }
        public void PhoneyEncounter()
        {
            friendlyform.Location = new Point(180, 80);
            friendlyform.MonsterHP.Visible = false;
            friendlyform.MonsterHealth.Visible = false;
            friendlyform.Text = "Phoney Maloney";
            ReturnButton.Visible = false;
            TB.Text = TB.Text + "\r\n\r\nThere is a cucumber cop relaxing in the prison cell.\r\n";
            TB.SelectionStart = TB.Text.Length;
            TB.ScrollToCaret();
            TB.Refresh();
            Stream str = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.Phoneycrop2.jpg");
            friendlyform.MonsterPicture.BackgroundImage = new Bitmap(str);
            friendlyform.Show();
            Done.Visible = true;
            MainMenu_Remove();
            Voicecue = 701;
            Playvoice();
        }
        #endregion


        /// <summary>
        /// Advances to the next cue, so each dialogue's A branch relies on its cues being numbered
        /// consecutively. The chosen line is recorded in Yourspeech before playback.
        /// </summary>
        private void ChoiceA_Click(object sender, EventArgs e)
        {
            Voicecue++;
            Yourspeech = YourspeechA;
            Playvoice();
        }
        
        private void ChoiceB_Click(object sender, EventArgs e)
        {
            // Paying branches. At cue 506 with at least 10 Dollars, after rounding to cents, Luca
            // is paid and the cue jumps to 551. For example, 12.50 leaves 2.50. Cue 2104 works the
            // same way with 2 Dollars for the waitress.
            if ((Voicecue == 506)&&(Math.Round(Dollars, 2) >= 10))
            {
                LucaPay = true;
                Dollars = Dollars - 10;
                Voicecue = 551;
                Display_status();
            } else if ((Voicecue == 2104)&&(Math.Round(Dollars, 2) >= 2))
            {
                WaitressPay = true;
                Dollars = Dollars - 2;
                Voicecue = 2151;
                Display_status();
            } else if ((Voicecue == 406)&&(carrotseeds > 0))
            {
                Voicecue = 452;

            }
            else
            {
                Voicecue++;
            }
            Yourspeech = YourspeechB;
            Playvoice();
        }
        
        /// <summary>
        /// Closes a conversation. The shop menu comes back inside the store and the main menu
        /// everywhere else. ReturnButton is shown directly here without consulting ShowTalk, and
        /// the choice controls are hidden.
        /// </summary>
        private void Done_Click(object sender, EventArgs e)
        {
            friendlyform.Hide();
            Done.Visible = false;
            if (area == InsideShop)
            {
                Shop_Add();
            }
            else
            {
                MainMenu_Add();
            }
            ReturnButton.Visible = true;
            AText.Visible = false;
            ChoiceA.Visible = false;
            BText.Visible = false;
            ChoiceB.Visible = false;
        }
        /// <summary>
        /// Handles the Explore button. The branches are tried in order: the first Meadow3 visit
        /// jumps to WaterCanOutside and sets FindCan, then outside to inside, then inside to the
        /// backroom when the key is held. Otherwise it moves forward if progress is ahead, or
        /// explores. These special moves go straight to SetAreaBackground without Encounter_Check.
        /// </summary>
        private void Revisit_Click(object sender, EventArgs e)
        {
            if ((area == Meadow3)&&(!FindCan))
            {
                area = WaterCanOutside;
                FindCan = true;
                Display_status();
                TB.Text = TB.Text + "\r\nYou find a restaurant in the middle of the meadow.";
                CurserAtEnd();
                SetAreaBackground();
            } else if (area == WaterCanOutside)
            {
                area = WaterCanInside;
                Display_status();
                TB.Text = TB.Text + "\r\nYou enter the restaurant.";
                CurserAtEnd();
                SetAreaBackground();
            }
            else if((area == WaterCanInside)&&(has_key == true))
            {
                area = WaterCanBackroom;
                Display_status();
                TB.Text = TB.Text + "\r\nYou enter the backroom of the restaurant.";
                TB.Text = TB.Text + "\r\nIt looks like fertilizer is made and stored in this room.  You grab a bag.";
                // Setting has_bag here is what later switches ShopkeeperEncounter to its payout
                // branch.
                has_bag = true;
                CurserAtEnd();
                SetAreaBackground();
                myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - fertilizer.wav");
                myPlayer.Play();
            }
            else if (progress > area)
            {
                Progress_Click();
            }
            else
            {
                Explore_Click();
            }
        }

        /// <summary>
        /// These are independent ifs, not else-ifs. The Meadow3 jump is placed after the
        /// WaterCanInside check, so moving to WaterCanOutside cannot also start the waitress
        /// conversation in the same click. Outdoor characters are only revisited once their found
        /// flag is set.
        /// </summary>
        private void Return_Click(object sender, EventArgs e)
        {
            if ((area == Meadow2) && (FindSara == true))
            {
                SaraEncounter();
            }
            if ((area == RainArea) && (FindRuss == true))
            {
                RussEncounter();
            }
            if ((area == PlateauInDistance) && (FindLuca == true))
            {
                LucaEncounter();
            }
            if (area == WaterCanInside)
            {
                WaitressEncounter();
            }
            if (area == PlateauInside)
            {
                PhoneyEncounter();
            }
            if ((area == Meadow3)&&(FindCan))
            {
                area = WaterCanOutside;
                SetAreaBackground();
            }
            if (area == InsideShop)
            {
                ShopkeeperEncounter();
            }
        }

        /// <summary>
        /// Shows a tooltip at a fixed form position (425,125) chosen by area. Areas not listed get
        /// no tooltip.
        /// </summary>
        public void Return_Hover(object sender, EventArgs e)
        {
            if (area == WaterCanInside)
            {
                tip.Show("Talk to the waitress.", this, 425, 125);
            }
            else if (area == Meadow3)
            {
                tip.Show("Go to the Watering Can restaurant.", this, 425, 125);
            }
            else if (area == PlateauInside)
            {
                tip.Show("Talk to the prisoner.", this, 425, 125);
            }
            else if (area == InsideShop)
            {
                tip.Show("Talk to the shopkeeper.", this, 425, 125);
            }
            else if (area == Meadow2)
            {
                tip.Show("Talk to Sara O'Hara", this, 425, 125);
            }
            else if (area == RainArea)
            {
                tip.Show("Talk to Russ.", this, 425, 125);
            }
            else if (area == PlateauInDistance)
            {
                tip.Show("Talk to Luca.", this, 425, 125);
            }
        }
        private void Return_Leave(object sender, EventArgs e)
        {
            tip.Hide(this);
        }

        /// <summary>
        /// The tooltip follows the same order as Navigation_cleanup's Explore labels: the special
        /// areas first, then "Forward" when area &lt; progress, and otherwise "Explore".
        /// </summary>
        public void Explore_Hover(object sender, EventArgs e)
        {
            if (area == WaterCanInside)
            {
                tip.Show("Use the key to get into the backroom.", this, 425, 125);
            }
            else if (area == WaterCanOutside)
            {
                tip.Show("Enter the restaurant.", this, 425, 125);
            }
            else if (area == PlateauOutside)
            {
                tip.Show("Enter the plateau.", this, 425, 125);
            }
            else if (area < progress)
            {
                tip.Show("Head deeper into the meadow.", this, 425, 125);
            }
            else
            {
                tip.Show("Explore to find new parts of the meadow.", this, 425, 125);
            }
        }
        private void Explore_Leave(object sender, EventArgs e)
        {
            tip.Hide(this);
        }

        /// <summary>
        /// Moves one area forward along the ordered constants. It burns calories, logs the move,
        /// increments area, reloads the scene and rolls an encounter only for areas strictly
        /// between InTown and PlateauInside.
        /// </summary>
        private void Progress_Click()
        {
            Display_status();
            CalorieBurn();
            // Tested before area changes. When the next area is PlateauInside the text says the
            // plateau is entered, and since PlateauInside fails the range check below, no
            // encounter is rolled there.
            if (area + 1 != PlateauInside)
            {
                TB.Text = TB.Text + "\r\nYou head deeper into the meadow.";
            }
            else
            {
                TB.Text = TB.Text + "\r\nYou enter the plateau.";
            }
            CurserAtEnd();
            area = area + 1;
            SetAreaBackground();
            if (area > InTown && area < PlateauInside)
            {
                Encounter_Check();
            }
        }

        /// <summary>
        /// Logs the area's description or rolls a monster, then decides whether combat starts. Each
        /// area's thresholds are cumulative and all stop at 0.8, the same cut-off as the fight
        /// check, so about 20% of rolls in a monster area find nothing.
        /// </summary>
        private void Encounter_Check()
        {
            // This draw is only the fallback value for areas whose case does not roll again, such
            // as InsideShop.
            double random = rand.NextDouble();
            switch (area)
            {
                case InTown:
                    TB.Text = TB.Text + "\r\nYou are in a run down rurual town.";
                    CurserAtEnd();
                    break;
                case Meadow1:
                    random = rand.NextDouble();
                    // On level 1 the roll is forced to 0, so the first meadow always produces a
                    // carrot and a fight.
                    if ((area == Meadow1)&&(level == 1))
                    {
                        random = 0;    
                    }
                    if (random <= 0.8)
                    {
                        CarrotEncounter();
                    }
                    break;
                case Meadow2:
                    random = rand.NextDouble();
                    // Meadow2 odds are carrot 35%, pinto beans 5% (0.35–0.4), pea pod 40% and
                    // nothing 20%.
                    if (random <= 0.35)
                    {
                        CarrotEncounter();
                    }
                    else if (random <= 0.4)
                    {
                        PintoEncounter();
                    }
                    else if (random <= 0.8)
                    {
                        PeaPodEncounter();
                    }
                    break;
                case Meadow3:
                    random = rand.NextDouble();
                    // Meadow3 odds are giant carrot 5%, carrot 10%, pinto 25%, pea pod 25%, pickle
                    // 15% and nothing 20%.
                    if (random <= 0.05)
                    {
                        GiantCarrotEncounter();
                    }
                    else if (random <= 0.15)
                    {
                        CarrotEncounter();
                    }
                    else if (random <= 0.40)
                    {
                        PintoEncounter();
                    }
                    else if (random <= 0.65)
                    {
                        PeaPodEncounter();
                    }
                    else if (random <= 0.8)
                    {
                        PickleEncounter();
                    }
                    break;
                case RainArea:
                    random = rand.NextDouble();
                    // RainArea odds are giant carrot 20%, pea pod 20%, pickle 40% and nothing 20%.
                    if (random <= 0.20)
                    {
                        GiantCarrotEncounter();
                    }
                    else if (random <= 0.40)
                    {
                        PeaPodEncounter();
                    }
                    else if (random <= 0.8)
                    {
                        PickleEncounter();
                    }
                    break;
                case PlateauInDistance:
                    random = rand.NextDouble();
                    // PlateauInDistance odds are giant pickle 20%, pinto 30%, pickle 30% and
                    // nothing 20%.
                    if (random <= 0.2)
                    {
                        GiantPickleEncounter();
                    }
                    else if (random <= 0.5)
                    {
                        PintoEncounter();
                    }
                    else if (random <= 0.8)
                    {
                        PickleEncounter();
                    }
                    break;
                case PlateauOutside:
                    TB.Text   = TB.Text + "\r\nYou reach the top of the plateau and see a monolith with buttons.";
                    TB.Text = TB.Text + "\r\nA castle can be seen in the distance?";
                    CurserAtEnd();

                    break;
                case PlateauInside:
                    TB.Text = TB.Text + "\r\nYou enter the plateau and see a jail cell directly ahead.";
                    TB.Text = TB.Text + "\r\nThere is also a passage here that heads both east and west.";
                    CurserAtEnd();
                    break;
                case WaterCanOutside:
                    CurserAtEnd();
                    break;
                case WaterCanInside:
                    TB.Text = TB.Text + "\r\nYou enter the restaurant. \r\nYou see a broccoli waitress and carrots seated at various tables.";
                    CurserAtEnd();
                    break;
                case WaterCanBackroom:
                    TB.Text = TB.Text + "\r\nThere are many bags of fertilizer in this storage room.";
                    CurserAtEnd();
                    break;
                case InsidePrison:
                    TB.Text = TB.Text + "\r\nYou are in prison.";
                    CurserAtEnd();
                    break;
                case PicklingArea:
                    random = rand.NextDouble();
                    if (random <= 0.8)
                    {
                        PickleEncounter();
                    }
                    break;
                case StairArea:
                    random = rand.NextDouble();
                    // StairArea odds are pea pod 40%, pickle 40% and nothing 20%.
                    if (random <= 0.4)
                    {
                        PeaPodEncounter();
                    }
                    else if (random <= 0.8)
                    {
                        PickleEncounter();
                    }
                    break;
                case WrestlingArea:
                    // Capoche appears exactly when the key is not held, and the fight check
                    // below follows him.
                    random = has_key ? 1 : 0;
                    if (has_key == false)
                    {
                        CapocheEncounter();
                    }
                    break;
                case InsideShop:
                    // The greeting is only logged once FindShop is set. This case keeps the
                    // initial draw, but InsideShop falls outside the fight-check ranges anyway.
                    if (FindShop)
                    {
                    TB.Text = TB.Text + "\r\nA shopkeeper greets you as you enter the general store.";
                    CurserAtEnd();
                    }
                    break;
                default:
                    // Any area value without a case logs this message and leaves the initial draw
                    // in random.
                    TB.Text = TB.Text + "\r\nThere is an error with encounter check.";
                    CurserAtEnd();
                    break;
            }
            // The fight check reuses the roll from the switch, so it matches whichever encounter
            // method ran only when the roll was 0.8 or less.
            if ((area > InTown && area < PlateauOutside) || (area >= PicklingArea && area <= WrestlingArea))
            {
                // A roll of 0.8 or less means an encounter method ran. It starts battle music,
                // sets Didfight and swaps the main menu for combat controls.
                if (random <= 0.8)
                {
                    music.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Battle music.wav");
                    music.Play();
                    Didfight = true;
                    MainMenu_Remove();
                    Combat_Add();
                }
                else
                {
                    // No monster was found: Didfight is cleared and the log is scrolled to the new
                    // line.
                    Didfight = false;
                    TB.Text = TB.Text + "\r\nYou did not encounter a monster.";
                    TB.SelectionStart = TB.Text.Length;
                    TB.ScrollToCaret();
                    TB.Refresh();
                }
            }
            else
            {
                // Areas outside both ranges never start a fight here, so Didfight is cleared for
                // them.
                Didfight = false;
            }
        }
    }
}
