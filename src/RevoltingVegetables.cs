/*
 * Holds the state of a game form: numeric stats under NumP and NumM names, a count for each food
 * with a matching fixed Buy price, a Dollars balance, nutrition counters paired with Req targets,
 * quest and per-turn flags, an area code taken from integer constants, and the buttons, text boxes
 * and labels declared at the end. Construction runs the field initializers first, which already
 * create the helper forms, the Random, both sound players and the tooltip. The constructor then
 * calls InitializeComponent and Our_Initialization in that order. Dispose releases the components
 * container before passing on to the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class RevoltingVegetables : Form
    {
        /// <summary>
        /// Resolves to the assembly containing this class, fetched once per form instance while the
        /// field initializers run.
        /// </summary>
        Assembly myAssembly = Assembly.GetExecutingAssembly();
        public RevoltingVegetables()
        {
            // Field initializers have already executed by this point, so the helper forms, players
            // and tooltip exist before either initialization call begins.
            InitializeComponent();
            Our_Initialization();
        }
        public void InitializeSound()
        {

        }
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose (disposing true), not during
            // finalization, and is skipped while it is still null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on every path, so the base Form releases its own resources whether or not
            // components was disposed.
            base.Dispose(disposing);
        }
        int level = 1;
        int NumPMaxHP = 80;
        /// <summary>
        /// NumPHP starts equal to NumPMaxHP, both at 80.
        /// </summary>
        int NumPHP = 80;
        int NumPSTR = 10;
        int NumPAGL = 10;
        int NumPMIND = 10;
        int NumMHP = 16;
        int NumMSTR = 11;
        int NumMAGL = 8;
        int Carrot = 1;
        int PintoBeans = 0;
        int Pickle = 0;
        int WMilk = 0;
        int Bread = 0;
        int Peach = 0;
        int Candy = 0;
        int Peas = 0;
        int Cookie = 0;
        int Juice = 0;
        int SMilk = 0;
        int Burger = 0;
        int Chicken = 0;
        int Pizza = 0;
        /// <summary>
        /// A double so it can hold the fractional Buy prices; the starting 2 covers one BuyCarrot
        /// (1.3) with 0.7 left, but not two (2.6).
        /// </summary>
        double Dollars = 2;
        int carrotseeds = 0;
        /// <summary>
        /// Each Req value is a target for the counter of the same name below (Calorie, Vegetable,
        /// Meat, Milk, Grain, Fruit); only ReqCalorie (200) and ReqVegetable (1) start non-zero,
        /// and every counter starts at 0.
        /// </summary>
        int ReqCalorie = 200;
        int ReqVegetable = 1;
        double Treasurebonus = 0;
        int EatCheck = 0;
        int Calorie = 0;
        int Vegetable = 0;
        int Meat = 0;
        int Milk = 0;
        int Grain = 0;
        int Fruit = 0;
        int ReqMeat = 0 ;
        int ReqMilk = 0 ;
        int ReqGrain = 0 ;
        int ReqFruit = 0;
        int progress = 1;
        int puzzle_progress = 0;
        int Voicecue = 0;

        int intro = 0;
        /// <summary>
        /// The speech buffers start as runs of spaces, not empty strings, while CurrentMonster and
        /// foodtreasure use the literal "None" as their no-value marker.
        /// </summary>
        string Yourspeech = "                                                             ";
        string YourspeechA = "                                                             ";
        string YourspeechB = "                                                             ";
        string CurrentMonster = "None";
        string foodtreasure = "None";
        /// <summary>
        /// These four forms are built together with this form, before its constructor body runs,
        /// and are held in fields for reuse.
        /// </summary>
        Monsterform secondform = new Monsterform();
        Monsterform friendlyform = new Monsterform();
        Monsterform ponyform = new Monsterform();
        NPCForm bigmonsterform = new NPCForm();
        /// <summary>
        /// One Random shared by the form; creating new instances in quick succession can give
        /// repeated seeds and matching sequences.
        /// </summary>
        Random rand = new Random();
        SoundPlayer myPlayer = new System.Media.SoundPlayer();
        SoundPlayer music = new System.Media.SoundPlayer();
        ToolTip tip = new ToolTip();
        /// <summary>
        /// A const may be used in an instance initializer because its value is fixed at compile
        /// time; area starts at InTown (0) and the codes below fall into separate ranges (0–7,
        /// 20–26, 30, 40).
        /// </summary>
        int area = InTown;
        bool FindSara = false;
        bool WaitressQuest = false;
        bool WaitressPay = false;
        bool FindRuss = false;
        bool RussQuest = false;
        bool FindLuca = false;
        bool LucaQuest = false;
        bool LucaPay = false;
        bool FindCan = false;
        bool FindShop = false;
        bool Didfight = false;
        bool DidNPC = false;
        bool Didmove = false;
        bool Didchop = false;
        bool Didbuy = false;
        bool puzzle_done = false;
        bool has_key = false;
        bool has_bag = false;
        bool foodshow = false;
        bool requireshow = false;
        const int InTown = 0;
        const int Meadow1 = 1;
        const int Meadow2 = 2;
        const int Meadow3 = 3;
        const int RainArea = 4;
        const int PlateauInDistance = 5;
        const int PlateauOutside = 6;
        const int PlateauInside = 7;
        const int WaterCanOutside = 20;
        const int WaterCanInside = 21;
        const int WaterCanBackroom = 22;
        const int InsidePrison = 23;
        const int PicklingArea = 24;
        const int StairArea = 25;
        const int WrestlingArea = 26;
        const int InsideShop = 30;
        const int Intro = 40;
        /// <summary>
        /// Prices are in the same units as Dollars, so they can be compared with it and subtracted
        /// from it directly.
        /// </summary>
        const double BuyCarrot = 1.3;
        const double BuyPinto = 1.2;
        const double BuyPickle = 1.8;
        const double BuyPeas = 1;
        const double BuyPeach = 1.2;
        const double BuyWMilk = 0.7;
        const double BuySMilk = 0.8;
        const double BuyBread = 0.9;
        const double BuyCandy = 0.4;
        const double BuyCookie = 0.7;
        const double BuyChicken = 1.6;
        const double BuyBurger = 2.3;
        const double BuyPizza = 3.6;
        const double BuyJuice = 1.4;
        Bitmap e_Image;
        /// <summary>
        /// Left null unless it is assigned somewhere, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These controls are only declared here; each stays null until it is created and assigned.
        /// </summary>
        private Button Run;
        public Button Attack;
        private TextBox TB;
        private Button WestB;
        private Button EastB;
        private PictureBox PB;
        private TextBox TextPHP;
        private TextBox TextCarrot;
        private TextBox TextPinto;
        private TextBox TextPickle;
        private TextBox Textlevel;
        private Label PHP;
        private Label NumCarrot;
        private Label NumPinto;
        private Label NumPickle;
        private Label Labellevel;
        private Button Explore;
        private Button Eat;
        private Button FoodCarrot;
        private Button FoodPintoBeans;
        private Button FoodPickle;
        private TextBox CurCalorie;
        private TextBox CurVegetable;
        private TextBox CurMeat;
        private Label CalorieLabel;
        private Label VegetableLabel;
        private Label MeatLabel;
        private Label Current;
        private TextBox CurFruit;
        private TextBox CurGrain;
        private TextBox CurMilk;
        private Label Milklabel;
        private Label Grainlabel;
        private Label Fruitlabel;
        private Label NumWMilk;
        private Label NumBread;
        private Label NumPeach;
        private TextBox TextPeach;
        private TextBox TextBread;
        private TextBox TextWMilk;
        private Button FoodBread;
        private Button FoodWMilk;
        private Button FoodPeach;
        private Button Shop;
        private Label Labelgold;
        private TextBox Textgold;
        private Button Sell;
        private Button Buy;
        private Button LeaveShop;
        private Button FoodCandy;
        private Label NumCandy;
        private TextBox TextCandy;
        private Button FoodBack;
        private Button Done;
        private Button ReturnButton;
        private Button ChoiceA;
        private Button ChoiceB;
        private TextBox AText;
        private TextBox BText;
        private Button three;
        private Button nine;
        private Button eleven;
        private Button thirteen;
        private Button seven;
        private Button five;
        private Button Chop;
        private Label NumJuice;
        private Label NumPeas;
        private Label NumSMilk;
        private Label NumCookie;
        private Label NumChicken;
        private Label NumBurger;
        private Label NumPizza;
        private TextBox TextCookie;
        private TextBox TextBurger;
        private TextBox TextChicken;
        private TextBox TextPizza;
        private TextBox TextJuice;
        private TextBox TextPeas;
        private TextBox TextSMilk;
        private Button FoodPizza;
        private Button FoodBurger;
        private Button FoodSMilk;
        private Button FoodChicken;
        private Button FoodJuice;
        private Button FoodPeas;
        private Button FoodCookie;
        private Button Inventory;
        private Button Requirements;
        private Button Begin;
        private Button EatBattle;
    }
}
