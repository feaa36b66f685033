using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using System.Reflection;

namespace WindowsFormsApplication1
{
    public partial class RevoltingVegetables : Form
    {
        /// <summary>
        /// Hides every status control and game button so that only the intro picture and Begin show
        /// at start-up.
        /// </summary>
        private void Our_Initialization()
        {
            // Hide these messy items until after the intro
            CalorieLabel.Visible = false;
            CurCalorie.Visible = false;
            Labellevel.Visible = false;
            Labelgold.Visible = false;
            PHP.Visible = false;
            TB.Visible = false;
            CurCalorie.Visible = false;
            Textgold.Visible = false;
            Textlevel.Visible = false;
            TextPHP.Visible = false;
            Requirements.Visible = false;
            Inventory.Visible = false;
            Explore.Visible = false;
            Shop.Visible = false;
            Eat.Visible = false;
            
            // Prepare the picture for the intro
            Stream e_Streamintro = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.introtext.jpg");
            e_Image = new Bitmap(e_Streamintro);
            PB.BackgroundImage = e_Image;
        }
        
        private void Start_Play()
        {
            // Create the starting requirements.
            // Note that they will change as the level change.
            Initial_Requirements();

            // Turn on the items to display game status
            Display_status();

            // Turn on the items to display the requirements
            CalorieLabel.Visible = true;
            CurCalorie.Visible = true;
            Labellevel.Visible = true;
            Labelgold.Visible = true;
            PHP.Visible = true;
            TB.Visible = true;
            CurCalorie.Visible = true;
            Textgold.Visible = true;
            Textlevel.Visible = true;
            TextPHP.Visible = true;
            Requirements.Visible = true;

            // Turn on the items to display the gaming buttons
            Inventory.Visible = true;
            Explore.Visible = true;
            Shop.Visible = true;
            Eat.Visible = true;

            // Display the instructions to move to level 2
            TB.Text = TB.Text + "\r\nEat one vegetable while staying under " + ReqCalorie + " calories to reach level 2.";
            TB.Text = TB.Text + "\r\n\r\nPress the 'Explore' buttton to begin.";
        }

        /// <summary>
        /// Each click advances the intro counter by one step (0 to 4) and returns, so only one
        /// stage runs per click. Stage 4 does not increment, so further clicks would replay the
        /// ending, but the Begin button is hidden there.
        /// </summary>
        private void Begin_Click(object sender, EventArgs e)
        {
            if (intro == 0) // After the first screen
            {
                // Change the picture and what the buttons say
                intro++;
                Begin.Location = new System.Drawing.Point(75, 250);
                Begin.Text = "Next";

                // Change the picture and what the buttons say
                Stream e_Streamkids1 = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.kids1.jpg");
                e_Image = new Bitmap(e_Streamkids1);
                PB.BackgroundImage = e_Image;

                // Play the narration for the intro
                myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - Intro part1.wav");
                myPlayer.Play();
                
                return;
            }            
            
            if (intro == 1) // After the second screen
            {
                // Change the picture
                intro++;
                Stream e_Streamkids2 = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.kids2.jpg");
                e_Image = new Bitmap(e_Streamkids2);
                PB.BackgroundImage = e_Image;

                // Play the narration for the intro
                myPlayer.Stop();
                myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - Intro part2.wav");
                myPlayer.Play();
                // Blocks the UI thread for 4 seconds right after Play. The narration keeps playing
                // asynchronously, but the form does not respond to the next click until the sleep
                // ends.
                System.Threading.Thread.Sleep(4000); // Trying to gain time to load the town picture
                return;
            }            
            
            if (intro == 2) // After the third screen
            {
                // Change the picture and display the various features of this game
                intro++;
                Begin.Visible = false;
                Stream e_Streamtown = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.town.jpg");
                e_Image = new Bitmap(e_Streamtown);
                PB.BackgroundImage = e_Image;
                Labellevel.Visible = true;
                PHP.Visible = true;
                TB.Visible = true;
                Textlevel.Visible = true;
                TextPHP.Visible = true;
                Requirements.Visible = true;
                Eat.Visible = true;

                // Show what to do next
                TB.Text = TB.Text + "\r\nEat one vegetable to reach level 2.";
                
                // Start it up
                Initial_Requirements();
                Display_status();

                // Play the narration for the next step
                myPlayer.Stop();
                myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - Eat now.wav");
                myPlayer.Play();

                return;
            }

            // Reached by clicking Begin again after stage 2 hid it, so something else must make
            // Begin visible before this stage runs.
            if (intro == 3) // After the fourth screen
            {
                // Whittle down the text and its components
                intro++;
                myPlayer.Stop();
                myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Children clapping.wav");
                myPlayer.Play();
                Labellevel.Visible = false;
                Labelgold.Visible = false;
                PHP.Visible = false;
                TB.Visible = false;
                Textgold.Visible = false;
                Textlevel.Visible = false;
                TextPHP.Visible = false;
                // friendlyform is hidden, not closed, so it can be shown again later.
                friendlyform.Hide();
                // Moves the button to a new spot and relabels it, so the next click runs the
                // credits stage.
                Begin.Location = new System.Drawing.Point(450, 250);
                Begin.Text = "Finish";
                return;
            }

           if (intro == 4) // Thanks folks!
            {
               // Play the tail end of the Narration
               myPlayer.Stop();
               myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - ending.wav");
               myPlayer.Play();
               // Waits 25 seconds while the ending narration plays, with Finish off so it can't
               // start the ending twice. The later Stop cuts off any narration still running.
               WaitForClip(25000, Begin);

               // Whittle the screen down to just the scrolling parts
               Begin.Visible = false;
               TB.Location = new System.Drawing.Point(268, 73); // Center this on top of the current picture
               TB.Multiline = true;
               TB.Size = new System.Drawing.Size(650, 450);
               TB.TabIndex = 20;
               TB.Visible = true;

               // Play the battle music then start to scroll the text on the windows
               myPlayer.Stop();
               myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Battle music.wav");
               myPlayer.Play();

               // Display the ending for everyone to read...
               TB.Text = TB.Text + "\r\n\r\n\r\n\r\n\r\n";
               
               TB.Text = TB.Text + "\r\nCongratulations!!!";
               TB.Text = TB.Text + "\r\nYou have completed Revolting Vegetables.\r\n";

               TB.Text = TB.Text + "\r\nPlease select this game to win the competition at http://www.appsforhealthykids.com/";
               TB.Text = TB.Text + "\r\nVoting happens July 14 - August 14, 2010\r\n";
               TB.Text = TB.Text + "\r\n\r\n";
               
               TB.Text = TB.Text + "\r\nCredits:\r\n";
               TB.Text = TB.Text + "\r\nAlex Morgan: Project Manager, Game Design, Programming, Story & Dialogue\r\n";
               TB.Text = TB.Text + "\r\nJamie Rivers: Sound, Music, Story & Dialogue\r\n";
               TB.Text = TB.Text + "\r\nCasey Brooks: Art, Story\r\n";
               TB.Text = TB.Text + "\r\nTaylor Reed: Programming\r\n";
               
               TB.Text = TB.Text + "\r\n\r\nVoices:\r\n";
               TB.Text = TB.Text + "\r\nAlex Morgan: Narrator, Russ, Brocky\r\n";
               TB.Text = TB.Text + "\r\nJamie Rivers: Shopkeeper, Sara O'Hara, Floret, Phoney Maloney\r\n";
                                                                                    
               // Scrolls TB, AText and BText to the end so the newest appended text is in view.
               CurserAtEnd();
            }
        }
               
        /// <summary>
        /// Shows the shop, explore, inventory, gold and calorie controls that the level-1 intro
        /// kept hidden, then starts the level-2 narration.
        /// </summary>
        private void level2_appearances()
        {
            CalorieLabel.Visible = true;
            CurCalorie.Visible = true;
            Labelgold.Visible = true;
            Textgold.Visible = true;
            Inventory.Visible = true;
            Explore.Visible = true;
            Shop.Visible = true;

            myPlayer.Stop();
            myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - Level 2.wav");
            myPlayer.Play();
        }
        
        /// <summary>
        /// Hides every nutrition and inventory control before the ending stage, leaving only the
        /// picture and text areas.
        /// </summary>
        private void Ending_disappearances()
        {
            CalorieLabel.Visible = false;
            CurCalorie.Visible = false;
            CurCalorie.Visible = false;
            Requirements.Visible = false;
            Inventory.Visible = false;
            Explore.Visible = false;
            Shop.Visible = false;
            Eat.Visible = false;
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
        }
        
        /// <summary>
        /// Timed slide show that blocks the UI thread with sleeps (1s, 10s, 11s) between picture
        /// changes.
        /// </summary>
        private void Our_Initialization2() // For the Intro
        {
            // Wait a bit
            System.Threading.Thread.Sleep(1000);

            // Change the picture
            Stream e_Streamkids1 = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.kids1.jpg");
            e_Image = new Bitmap(e_Streamkids1);
            PB.BackgroundImage = e_Image;

            // Play the narration
            myPlayer.Stop();
            myPlayer.Stream = this.GetType().Assembly.GetManifestResourceStream("$safeprojectname$.Resources.Sounds.Narrator - Intro2.wav");
            myPlayer.Play();
            // These sleeps freeze the form for about 22 seconds in total. PB.BackgroundImage is
            // set on the UI thread, so the new picture may not paint until the method returns,
            // unless something forces a repaint.
            System.Threading.Thread.Sleep(10000);

            // Post a new picture
            Stream e_Streamkids2 = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.kids2.jpg");
            e_Image = new Bitmap(e_Streamkids2);
            PB.BackgroundImage = e_Image;
            System.Threading.Thread.Sleep(11000);

            // New picture
            Stream e_Streammeadow1 = myAssembly.GetManifestResourceStream("$safeprojectname$.Resources.meadow1.jpg");
            e_Image = new Bitmap(e_Streammeadow1);
            PB.BackgroundImage = e_Image;
            
        }
        
        /// <summary>
        /// Copies all counters into their text boxes. Call it after any change to inventory, stats
        /// or requirements, because these boxes are not bound to the fields.
        /// </summary>
        private void Display_status()
        {
            // Shown as current/max, e.g. 7/10.
            TextPHP.Text = NumPHP.ToString() + "/" + NumPMaxHP.ToString();
            TextCarrot.Text = Carrot.ToString();
            TextPinto.Text = PintoBeans.ToString();
            TextPickle.Text = Pickle.ToString();
            TextPeach.Text = Peach.ToString();
            TextWMilk.Text = WMilk.ToString();
            TextBread.Text = Bread.ToString();
            TextCandy.Text = Candy.ToString();
            TextCookie.Text = Cookie.ToString();
            TextPeas.Text = Peas.ToString();
            TextSMilk.Text = SMilk.ToString();
            TextJuice.Text = Juice.ToString();
            TextChicken.Text = Chicken.ToString();
            TextBurger.Text = Burger.ToString();
            TextPizza.Text = Pizza.ToString();
            Textlevel.Text = level.ToString();
            
            // Nutritional information - shown as current / required.
            CurMeat.Text = Meat.ToString() + "/" + ReqMeat.ToString();
            CurVegetable.Text = Vegetable.ToString() + "/" + ReqVegetable.ToString();
            CurCalorie.Text = Calorie.ToString() + "/" + ReqCalorie.ToString();
            CurMilk.Text = Milk.ToString() + "/" + ReqMilk.ToString();
            CurGrain.Text = Grain.ToString() + "/" + ReqGrain.ToString();
            CurFruit.Text = Fruit.ToString() + "/" + ReqFruit.ToString();

            // The "c" format uses the current culture's currency, e.g. 5 shows as $5.00 under
            // en-US.
            Textgold.Text = String.Format("{0:c}", Dollars);
            
        }

        private void CurserAtEnd()
        {
            // Start scrolling at the end of the messages
            TB.SelectionStart = TB.Text.Length;
            TB.ScrollToCaret();
            TB.Refresh();

            AText.SelectionStart = AText.Text.Length;
            AText.ScrollToCaret();
            AText.Refresh();

            BText.SelectionStart = BText.Text.Length;
            BText.ScrollToCaret();
            BText.Refresh();
                    
        }

        /// <summary>
        /// Waits while a clip plays, with the transcript at its end, and keeps the form painting
        /// and answering meanwhile. The given buttons are off until the wait ends, so no click
        /// starts the next step before this one is done.
        /// </summary>
        private void WaitForClip(int milliseconds, params Control[] held)
        {
            CurserAtEnd();
            foreach (Control button in held)
                button.Enabled = false;
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds && !IsDisposed)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            foreach (Control button in held)
                button.Enabled = true;
        }
    }
}
