namespace WindowsFormsApplication1 {
    public partial class RevoltingVegetables : System.Windows.Forms.Form {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Run = new System.Windows.Forms.Button();
            this.Attack = new System.Windows.Forms.Button();
            this.TB = new System.Windows.Forms.TextBox();
            this.WestB = new System.Windows.Forms.Button();
            this.EastB = new System.Windows.Forms.Button();
            this.TextPHP = new System.Windows.Forms.TextBox();
            this.TextCarrot = new System.Windows.Forms.TextBox();
            this.TextPinto = new System.Windows.Forms.TextBox();
            this.TextPickle = new System.Windows.Forms.TextBox();
            this.Textlevel = new System.Windows.Forms.TextBox();
            this.PHP = new System.Windows.Forms.Label();
            this.NumCarrot = new System.Windows.Forms.Label();
            this.NumPinto = new System.Windows.Forms.Label();
            this.NumPickle = new System.Windows.Forms.Label();
            this.Labellevel = new System.Windows.Forms.Label();
            this.Explore = new System.Windows.Forms.Button();
            this.Eat = new System.Windows.Forms.Button();
            this.FoodCarrot = new System.Windows.Forms.Button();
            this.FoodPintoBeans = new System.Windows.Forms.Button();
            this.FoodPickle = new System.Windows.Forms.Button();
            this.CurCalorie = new System.Windows.Forms.TextBox();
            this.CurVegetable = new System.Windows.Forms.TextBox();
            this.CurMeat = new System.Windows.Forms.TextBox();
            this.CalorieLabel = new System.Windows.Forms.Label();
            this.VegetableLabel = new System.Windows.Forms.Label();
            this.MeatLabel = new System.Windows.Forms.Label();
            this.Current = new System.Windows.Forms.Label();
            this.CurFruit = new System.Windows.Forms.TextBox();
            this.CurGrain = new System.Windows.Forms.TextBox();
            this.CurMilk = new System.Windows.Forms.TextBox();
            this.Milklabel = new System.Windows.Forms.Label();
            this.Grainlabel = new System.Windows.Forms.Label();
            this.Fruitlabel = new System.Windows.Forms.Label();
            this.NumWMilk = new System.Windows.Forms.Label();
            this.NumBread = new System.Windows.Forms.Label();
            this.NumPeach = new System.Windows.Forms.Label();
            this.TextPeach = new System.Windows.Forms.TextBox();
            this.TextBread = new System.Windows.Forms.TextBox();
            this.TextWMilk = new System.Windows.Forms.TextBox();
            this.FoodBread = new System.Windows.Forms.Button();
            this.FoodWMilk = new System.Windows.Forms.Button();
            this.FoodPeach = new System.Windows.Forms.Button();
            this.Shop = new System.Windows.Forms.Button();
            this.Labelgold = new System.Windows.Forms.Label();
            this.Textgold = new System.Windows.Forms.TextBox();
            this.Sell = new System.Windows.Forms.Button();
            this.Buy = new System.Windows.Forms.Button();
            this.LeaveShop = new System.Windows.Forms.Button();
            this.FoodCandy = new System.Windows.Forms.Button();
            this.NumCandy = new System.Windows.Forms.Label();
            this.TextCandy = new System.Windows.Forms.TextBox();
            this.FoodBack = new System.Windows.Forms.Button();
            this.PB = new System.Windows.Forms.PictureBox();
            this.Done = new System.Windows.Forms.Button();
            this.ReturnButton = new System.Windows.Forms.Button();
            this.ChoiceA = new System.Windows.Forms.Button();
            this.ChoiceB = new System.Windows.Forms.Button();
            this.AText = new System.Windows.Forms.TextBox();
            this.BText = new System.Windows.Forms.TextBox();
            this.three = new System.Windows.Forms.Button();
            this.nine = new System.Windows.Forms.Button();
            this.eleven = new System.Windows.Forms.Button();
            this.thirteen = new System.Windows.Forms.Button();
            this.seven = new System.Windows.Forms.Button();
            this.five = new System.Windows.Forms.Button();
            this.Chop = new System.Windows.Forms.Button();
            this.NumJuice = new System.Windows.Forms.Label();
            this.NumPeas = new System.Windows.Forms.Label();
            this.NumSMilk = new System.Windows.Forms.Label();
            this.NumCookie = new System.Windows.Forms.Label();
            this.NumChicken = new System.Windows.Forms.Label();
            this.NumBurger = new System.Windows.Forms.Label();
            this.NumPizza = new System.Windows.Forms.Label();
            this.TextCookie = new System.Windows.Forms.TextBox();
            this.TextBurger = new System.Windows.Forms.TextBox();
            this.TextChicken = new System.Windows.Forms.TextBox();
            this.TextPizza = new System.Windows.Forms.TextBox();
            this.TextJuice = new System.Windows.Forms.TextBox();
            this.TextPeas = new System.Windows.Forms.TextBox();
            this.TextSMilk = new System.Windows.Forms.TextBox();
            this.FoodPizza = new System.Windows.Forms.Button();
            this.FoodBurger = new System.Windows.Forms.Button();
            this.FoodSMilk = new System.Windows.Forms.Button();
            this.FoodChicken = new System.Windows.Forms.Button();
            this.FoodJuice = new System.Windows.Forms.Button();
            this.FoodPeas = new System.Windows.Forms.Button();
            this.FoodCookie = new System.Windows.Forms.Button();
            this.Inventory = new System.Windows.Forms.Button();
            this.Requirements = new System.Windows.Forms.Button();
            this.Begin = new System.Windows.Forms.Button();
            this.EatBattle = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PB)).BeginInit();
            this.SuspendLayout();
            // 
            // Run
            // 
            this.Run.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Run.Location = new System.Drawing.Point(170, 123);
            this.Run.Name = "Run";
            this.Run.Size = new System.Drawing.Size(90, 46);
            this.Run.TabIndex = 0;
            this.Run.Text = "Run";
            this.Run.UseVisualStyleBackColor = true;
            this.Run.Visible = false;
            this.Run.MouseLeave += new System.EventHandler(this.Run_Leave);
            this.Run.Click += new System.EventHandler(this.Run_Click);
            this.Run.MouseHover += new System.EventHandler(this.Run_Hover);
            // 
            // Attack
            // 
            this.Attack.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Attack.Location = new System.Drawing.Point(170, 78);
            this.Attack.Name = "Attack";
            this.Attack.Size = new System.Drawing.Size(90, 46);
            this.Attack.TabIndex = 1;
            this.Attack.Text = "Attack";
            this.Attack.UseVisualStyleBackColor = true;
            this.Attack.Visible = false;
            this.Attack.MouseLeave += new System.EventHandler(this.Attack_Leave);
            this.Attack.Click += new System.EventHandler(this.Attack_Click);
            this.Attack.MouseHover += new System.EventHandler(this.Attack_Hover);
            // 
            // TB
            // 
            this.TB.Location = new System.Drawing.Point(530, 73);
            this.TB.Multiline = true;
            this.TB.Name = "TB";
            this.TB.ReadOnly = true;
            this.TB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB.Size = new System.Drawing.Size(470, 145);
            this.TB.TabIndex = 7;
            this.TB.Text = "\r\n";
            // 
            // WestB
            // 
            this.WestB.Location = new System.Drawing.Point(170, 267);
            this.WestB.Name = "WestB";
            this.WestB.Size = new System.Drawing.Size(90, 46);
            this.WestB.TabIndex = 9;
            this.WestB.Text = "West";
            this.WestB.UseVisualStyleBackColor = true;
            this.WestB.Visible = false;
            this.WestB.Click += new System.EventHandler(this.West_Click);
            // 
            // EastB
            // 
            this.EastB.Location = new System.Drawing.Point(266, 268);
            this.EastB.Name = "EastB";
            this.EastB.Size = new System.Drawing.Size(90, 46);
            this.EastB.TabIndex = 10;
            this.EastB.Text = "East";
            this.EastB.UseVisualStyleBackColor = true;
            this.EastB.Visible = false;
            this.EastB.Click += new System.EventHandler(this.East_Click);
            // 
            // TextPHP
            // 
            this.TextPHP.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPHP.Location = new System.Drawing.Point(846, 12);
            this.TextPHP.Name = "TextPHP";
            this.TextPHP.ReadOnly = true;
            this.TextPHP.Size = new System.Drawing.Size(150, 49);
            this.TextPHP.TabIndex = 14;
            // 
            // TextCarrot
            // 
            this.TextCarrot.Location = new System.Drawing.Point(98, 380);
            this.TextCarrot.Name = "TextCarrot";
            this.TextCarrot.ReadOnly = true;
            this.TextCarrot.Size = new System.Drawing.Size(31, 22);
            this.TextCarrot.TabIndex = 17;
            this.TextCarrot.Visible = false;
            // 
            // TextPinto
            // 
            this.TextPinto.Location = new System.Drawing.Point(98, 406);
            this.TextPinto.Name = "TextPinto";
            this.TextPinto.ReadOnly = true;
            this.TextPinto.Size = new System.Drawing.Size(31, 22);
            this.TextPinto.TabIndex = 18;
            this.TextPinto.Visible = false;
            // 
            // TextPickle
            // 
            this.TextPickle.Location = new System.Drawing.Point(98, 432);
            this.TextPickle.Name = "TextPickle";
            this.TextPickle.ReadOnly = true;
            this.TextPickle.Size = new System.Drawing.Size(31, 22);
            this.TextPickle.TabIndex = 19;
            this.TextPickle.Visible = false;
            // 
            // Textlevel
            // 
            this.Textlevel.Location = new System.Drawing.Point(582, 9);
            this.Textlevel.Name = "Textlevel";
            this.Textlevel.ReadOnly = true;
            this.Textlevel.Size = new System.Drawing.Size(32, 22);
            this.Textlevel.TabIndex = 21;
            // 
            // PHP
            // 
            this.PHP.AutoSize = true;
            this.PHP.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PHP.Location = new System.Drawing.Point(714, 15);
            this.PHP.Name = "PHP";
            this.PHP.Size = new System.Drawing.Size(126, 42);
            this.PHP.TabIndex = 22;
            this.PHP.Text = "Health";
            // 
            // NumCarrot
            // 
            this.NumCarrot.AutoSize = true;
            this.NumCarrot.Location = new System.Drawing.Point(12, 383);
            this.NumCarrot.Name = "NumCarrot";
            this.NumCarrot.Size = new System.Drawing.Size(51, 16);
            this.NumCarrot.TabIndex = 23;
            this.NumCarrot.Text = "Carrots";
            this.NumCarrot.Visible = false;
            // 
            // NumPinto
            // 
            this.NumPinto.AutoSize = true;
            this.NumPinto.Location = new System.Drawing.Point(12, 409);
            this.NumPinto.Name = "NumPinto";
            this.NumPinto.Size = new System.Drawing.Size(80, 16);
            this.NumPinto.TabIndex = 25;
            this.NumPinto.Text = "Pinto Beans";
            this.NumPinto.Visible = false;
            // 
            // NumPickle
            // 
            this.NumPickle.AutoSize = true;
            this.NumPickle.Location = new System.Drawing.Point(12, 435);
            this.NumPickle.Name = "NumPickle";
            this.NumPickle.Size = new System.Drawing.Size(52, 16);
            this.NumPickle.TabIndex = 27;
            this.NumPickle.Text = "Pickles";
            this.NumPickle.Visible = false;
            // 
            // Labellevel
            // 
            this.Labellevel.AutoSize = true;
            this.Labellevel.Location = new System.Drawing.Point(527, 12);
            this.Labellevel.Name = "Labellevel";
            this.Labellevel.Size = new System.Drawing.Size(37, 16);
            this.Labellevel.TabIndex = 28;
            this.Labellevel.Text = "level";
            // 
            // Explore
            // 
            this.Explore.BackColor = System.Drawing.SystemColors.Control;
            this.Explore.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Explore.Location = new System.Drawing.Point(268, 78);
            this.Explore.Name = "Explore";
            this.Explore.Size = new System.Drawing.Size(90, 46);
            this.Explore.TabIndex = 29;
            this.Explore.Text = "Explore";
            this.Explore.UseVisualStyleBackColor = false;
            this.Explore.MouseLeave += new System.EventHandler(this.Explore_Leave);
            this.Explore.Click += new System.EventHandler(this.Revisit_Click);
            this.Explore.MouseHover += new System.EventHandler(this.Explore_Hover);
            // 
            // Eat
            // 
            this.Eat.BackColor = System.Drawing.SystemColors.Control;
            this.Eat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Eat.Location = new System.Drawing.Point(268, 170);
            this.Eat.Name = "Eat";
            this.Eat.Size = new System.Drawing.Size(90, 46);
            this.Eat.TabIndex = 30;
            this.Eat.Text = "Eat";
            this.Eat.UseVisualStyleBackColor = false;
            this.Eat.MouseLeave += new System.EventHandler(this.Eat_Leave);
            this.Eat.Click += new System.EventHandler(this.Eat_Click);
            this.Eat.MouseHover += new System.EventHandler(this.Eat_Hover);
            // 
            // FoodCarrot
            // 
            this.FoodCarrot.Location = new System.Drawing.Point(170, 239);
            this.FoodCarrot.Name = "FoodCarrot";
            this.FoodCarrot.Size = new System.Drawing.Size(75, 23);
            this.FoodCarrot.TabIndex = 31;
            this.FoodCarrot.Text = "Carrot";
            this.FoodCarrot.UseVisualStyleBackColor = true;
            this.FoodCarrot.Visible = false;
            this.FoodCarrot.MouseLeave += new System.EventHandler(this.FoodCarrot_Leave);
            this.FoodCarrot.Click += new System.EventHandler(this.FoodCarrot_Click);
            this.FoodCarrot.MouseHover += new System.EventHandler(this.FoodCarrot_Hover);
            // 
            // FoodPintoBeans
            // 
            this.FoodPintoBeans.Location = new System.Drawing.Point(268, 267);
            this.FoodPintoBeans.Name = "FoodPintoBeans";
            this.FoodPintoBeans.Size = new System.Drawing.Size(75, 23);
            this.FoodPintoBeans.TabIndex = 32;
            this.FoodPintoBeans.Text = "Pinto Beans";
            this.FoodPintoBeans.UseVisualStyleBackColor = true;
            this.FoodPintoBeans.Visible = false;
            this.FoodPintoBeans.MouseLeave += new System.EventHandler(this.FoodPintoBeans_Leave);
            this.FoodPintoBeans.Click += new System.EventHandler(this.FoodPintoBeans_Click);
            this.FoodPintoBeans.MouseHover += new System.EventHandler(this.FoodPintoBeans_Hover);
            // 
            // FoodPickle
            // 
            this.FoodPickle.Location = new System.Drawing.Point(170, 268);
            this.FoodPickle.Name = "FoodPickle";
            this.FoodPickle.Size = new System.Drawing.Size(75, 23);
            this.FoodPickle.TabIndex = 33;
            this.FoodPickle.Text = "Pickle";
            this.FoodPickle.UseVisualStyleBackColor = true;
            this.FoodPickle.Visible = false;
            this.FoodPickle.MouseLeave += new System.EventHandler(this.FoodPickle_Leave);
            this.FoodPickle.Click += new System.EventHandler(this.FoodPickle_Click);
            this.FoodPickle.MouseHover += new System.EventHandler(this.FoodPickle_Hover);
            // 
            // CurCalorie
            // 
            this.CurCalorie.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurCalorie.Location = new System.Drawing.Point(175, 11);
            this.CurCalorie.Name = "CurCalorie";
            this.CurCalorie.ReadOnly = true;
            this.CurCalorie.Size = new System.Drawing.Size(200, 50);
            this.CurCalorie.TabIndex = 34;
            // 
            // CurVegetable
            // 
            this.CurVegetable.Location = new System.Drawing.Point(89, 126);
            this.CurVegetable.Name = "CurVegetable";
            this.CurVegetable.ReadOnly = true;
            this.CurVegetable.Size = new System.Drawing.Size(68, 22);
            this.CurVegetable.TabIndex = 35;
            this.CurVegetable.Visible = false;
            // 
            // CurMeat
            // 
            this.CurMeat.Location = new System.Drawing.Point(89, 210);
            this.CurMeat.Name = "CurMeat";
            this.CurMeat.ReadOnly = true;
            this.CurMeat.Size = new System.Drawing.Size(68, 22);
            this.CurMeat.TabIndex = 38;
            this.CurMeat.Visible = false;
            // 
            // CalorieLabel
            // 
            this.CalorieLabel.AutoSize = true;
            this.CalorieLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CalorieLabel.Location = new System.Drawing.Point(33, 14);
            this.CalorieLabel.Name = "CalorieLabel";
            this.CalorieLabel.Size = new System.Drawing.Size(136, 42);
            this.CalorieLabel.TabIndex = 39;
            this.CalorieLabel.Text = "Calorie";
            // 
            // VegetableLabel
            // 
            this.VegetableLabel.AutoSize = true;
            this.VegetableLabel.Location = new System.Drawing.Point(12, 129);
            this.VegetableLabel.Name = "VegetableLabel";
            this.VegetableLabel.Size = new System.Drawing.Size(71, 16);
            this.VegetableLabel.TabIndex = 41;
            this.VegetableLabel.Text = "Vegetable";
            this.VegetableLabel.Visible = false;
            // 
            // MeatLabel
            // 
            this.MeatLabel.AutoSize = true;
            this.MeatLabel.Location = new System.Drawing.Point(2, 213);
            this.MeatLabel.Name = "MeatLabel";
            this.MeatLabel.Size = new System.Drawing.Size(81, 16);
            this.MeatLabel.TabIndex = 42;
            this.MeatLabel.Text = "Meat/Beans";
            this.MeatLabel.Visible = false;
            // 
            // Current
            // 
            this.Current.AutoSize = true;
            this.Current.Location = new System.Drawing.Point(47, 107);
            this.Current.Name = "Current";
            this.Current.Size = new System.Drawing.Size(110, 16);
            this.Current.TabIndex = 43;
            this.Current.Text = "Current/Required";
            this.Current.Visible = false;
            // 
            // CurFruit
            // 
            this.CurFruit.Location = new System.Drawing.Point(89, 182);
            this.CurFruit.Name = "CurFruit";
            this.CurFruit.ReadOnly = true;
            this.CurFruit.Size = new System.Drawing.Size(68, 22);
            this.CurFruit.TabIndex = 46;
            this.CurFruit.Visible = false;
            // 
            // CurGrain
            // 
            this.CurGrain.Location = new System.Drawing.Point(89, 238);
            this.CurGrain.Name = "CurGrain";
            this.CurGrain.ReadOnly = true;
            this.CurGrain.Size = new System.Drawing.Size(68, 22);
            this.CurGrain.TabIndex = 48;
            this.CurGrain.Visible = false;
            // 
            // CurMilk
            // 
            this.CurMilk.Location = new System.Drawing.Point(89, 154);
            this.CurMilk.Name = "CurMilk";
            this.CurMilk.ReadOnly = true;
            this.CurMilk.Size = new System.Drawing.Size(68, 22);
            this.CurMilk.TabIndex = 49;
            this.CurMilk.Visible = false;
            // 
            // Milklabel
            // 
            this.Milklabel.AutoSize = true;
            this.Milklabel.Location = new System.Drawing.Point(51, 157);
            this.Milklabel.Name = "Milklabel";
            this.Milklabel.Size = new System.Drawing.Size(32, 16);
            this.Milklabel.TabIndex = 51;
            this.Milklabel.Text = "Milk";
            this.Milklabel.Visible = false;
            // 
            // Grainlabel
            // 
            this.Grainlabel.AutoSize = true;
            this.Grainlabel.Location = new System.Drawing.Point(41, 241);
            this.Grainlabel.Name = "Grainlabel";
            this.Grainlabel.Size = new System.Drawing.Size(41, 16);
            this.Grainlabel.TabIndex = 52;
            this.Grainlabel.Text = "Grain";
            this.Grainlabel.Visible = false;
            // 
            // Fruitlabel
            // 
            this.Fruitlabel.AutoSize = true;
            this.Fruitlabel.Location = new System.Drawing.Point(50, 185);
            this.Fruitlabel.Name = "Fruitlabel";
            this.Fruitlabel.Size = new System.Drawing.Size(33, 16);
            this.Fruitlabel.TabIndex = 53;
            this.Fruitlabel.Text = "Fruit";
            this.Fruitlabel.Visible = false;
            // 
            // NumWMilk
            // 
            this.NumWMilk.AutoSize = true;
            this.NumWMilk.Location = new System.Drawing.Point(158, 488);
            this.NumWMilk.Name = "NumWMilk";
            this.NumWMilk.Size = new System.Drawing.Size(74, 16);
            this.NumWMilk.TabIndex = 54;
            this.NumWMilk.Text = "Whole Milk";
            this.NumWMilk.Visible = false;
            // 
            // NumBread
            // 
            this.NumBread.AutoSize = true;
            this.NumBread.Location = new System.Drawing.Point(158, 461);
            this.NumBread.Name = "NumBread";
            this.NumBread.Size = new System.Drawing.Size(45, 16);
            this.NumBread.TabIndex = 55;
            this.NumBread.Text = "Bread";
            this.NumBread.Visible = false;
            // 
            // NumPeach
            // 
            this.NumPeach.AutoSize = true;
            this.NumPeach.Location = new System.Drawing.Point(12, 488);
            this.NumPeach.Name = "NumPeach";
            this.NumPeach.Size = new System.Drawing.Size(62, 16);
            this.NumPeach.TabIndex = 56;
            this.NumPeach.Text = "Peaches";
            this.NumPeach.Visible = false;
            // 
            // TextPeach
            // 
            this.TextPeach.Location = new System.Drawing.Point(98, 485);
            this.TextPeach.Name = "TextPeach";
            this.TextPeach.ReadOnly = true;
            this.TextPeach.Size = new System.Drawing.Size(31, 22);
            this.TextPeach.TabIndex = 57;
            this.TextPeach.Visible = false;
            // 
            // TextBread
            // 
            this.TextBread.Location = new System.Drawing.Point(238, 458);
            this.TextBread.Name = "TextBread";
            this.TextBread.ReadOnly = true;
            this.TextBread.Size = new System.Drawing.Size(31, 22);
            this.TextBread.TabIndex = 58;
            this.TextBread.Visible = false;
            // 
            // TextWMilk
            // 
            this.TextWMilk.Location = new System.Drawing.Point(238, 485);
            this.TextWMilk.Name = "TextWMilk";
            this.TextWMilk.ReadOnly = true;
            this.TextWMilk.Size = new System.Drawing.Size(31, 22);
            this.TextWMilk.TabIndex = 59;
            this.TextWMilk.Visible = false;
            // 
            // FoodBread
            // 
            this.FoodBread.Location = new System.Drawing.Point(170, 153);
            this.FoodBread.Name = "FoodBread";
            this.FoodBread.Size = new System.Drawing.Size(75, 23);
            this.FoodBread.TabIndex = 60;
            this.FoodBread.Text = "Bread";
            this.FoodBread.UseVisualStyleBackColor = true;
            this.FoodBread.Visible = false;
            this.FoodBread.MouseLeave += new System.EventHandler(this.FoodBread_Leave);
            this.FoodBread.Click += new System.EventHandler(this.FoodBread_Click);
            this.FoodBread.MouseHover += new System.EventHandler(this.FoodBread_Hover);
            // 
            // FoodWMilk
            // 
            this.FoodWMilk.Location = new System.Drawing.Point(170, 95);
            this.FoodWMilk.Name = "FoodWMilk";
            this.FoodWMilk.Size = new System.Drawing.Size(75, 23);
            this.FoodWMilk.TabIndex = 61;
            this.FoodWMilk.Text = "Whole M";
            this.FoodWMilk.UseVisualStyleBackColor = true;
            this.FoodWMilk.Visible = false;
            this.FoodWMilk.MouseLeave += new System.EventHandler(this.FoodWMilk_Leave);
            this.FoodWMilk.Click += new System.EventHandler(this.FoodWMilk_Click);
            this.FoodWMilk.MouseHover += new System.EventHandler(this.FoodWMilk_Hover);
            // 
            // FoodPeach
            // 
            this.FoodPeach.Location = new System.Drawing.Point(170, 182);
            this.FoodPeach.Name = "FoodPeach";
            this.FoodPeach.Size = new System.Drawing.Size(75, 23);
            this.FoodPeach.TabIndex = 62;
            this.FoodPeach.Text = "Peach";
            this.FoodPeach.UseVisualStyleBackColor = true;
            this.FoodPeach.Visible = false;
            this.FoodPeach.MouseLeave += new System.EventHandler(this.FoodPeach_Leave);
            this.FoodPeach.Click += new System.EventHandler(this.FoodPeach_Click);
            this.FoodPeach.MouseHover += new System.EventHandler(this.FoodPeach_Hover);
            // 
            // Shop
            // 
            this.Shop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Shop.Location = new System.Drawing.Point(268, 124);
            this.Shop.Name = "Shop";
            this.Shop.Size = new System.Drawing.Size(90, 46);
            this.Shop.TabIndex = 63;
            this.Shop.Text = "To Town";
            this.Shop.UseVisualStyleBackColor = true;
            this.Shop.MouseLeave += new System.EventHandler(this.To_Town_Leave);
            this.Shop.Click += new System.EventHandler(this.To_Town_Click);
            this.Shop.MouseHover += new System.EventHandler(this.To_Town_Hover);
            // 
            // Labelgold
            // 
            this.Labelgold.AutoSize = true;
            this.Labelgold.Location = new System.Drawing.Point(527, 43);
            this.Labelgold.Name = "Labelgold";
            this.Labelgold.Size = new System.Drawing.Size(49, 16);
            this.Labelgold.TabIndex = 67;
            this.Labelgold.Text = "Money";
            // 
            // Textgold
            // 
            this.Textgold.Location = new System.Drawing.Point(582, 40);
            this.Textgold.Name = "Textgold";
            this.Textgold.ReadOnly = true;
            this.Textgold.Size = new System.Drawing.Size(60, 22);
            this.Textgold.TabIndex = 68;
            // 
            // Sell
            // 
            this.Sell.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sell.Location = new System.Drawing.Point(268, 124);
            this.Sell.Name = "Sell";
            this.Sell.Size = new System.Drawing.Size(90, 46);
            this.Sell.TabIndex = 69;
            this.Sell.Text = "Sell";
            this.Sell.UseVisualStyleBackColor = true;
            this.Sell.Visible = false;
            this.Sell.MouseLeave += new System.EventHandler(this.Sell_Leave);
            this.Sell.Click += new System.EventHandler(this.Sell_Click);
            this.Sell.MouseHover += new System.EventHandler(this.Sell_Hover);
            // 
            // Buy
            // 
            this.Buy.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Buy.Location = new System.Drawing.Point(268, 80);
            this.Buy.Name = "Buy";
            this.Buy.Size = new System.Drawing.Size(90, 46);
            this.Buy.TabIndex = 70;
            this.Buy.Text = "Buy";
            this.Buy.UseVisualStyleBackColor = true;
            this.Buy.Visible = false;
            this.Buy.MouseLeave += new System.EventHandler(this.Buy_Leave);
            this.Buy.Click += new System.EventHandler(this.Buy_Click);
            this.Buy.MouseHover += new System.EventHandler(this.Buy_Hover);
            // 
            // LeaveShop
            // 
            this.LeaveShop.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeaveShop.Location = new System.Drawing.Point(268, 170);
            this.LeaveShop.Name = "LeaveShop";
            this.LeaveShop.Size = new System.Drawing.Size(90, 46);
            this.LeaveShop.TabIndex = 77;
            this.LeaveShop.Text = "Leave";
            this.LeaveShop.UseVisualStyleBackColor = true;
            this.LeaveShop.Visible = false;
            this.LeaveShop.Click += new System.EventHandler(this.LeaveShop_Click);
            // 
            // FoodCandy
            // 
            this.FoodCandy.Location = new System.Drawing.Point(268, 95);
            this.FoodCandy.Name = "FoodCandy";
            this.FoodCandy.Size = new System.Drawing.Size(75, 23);
            this.FoodCandy.TabIndex = 79;
            this.FoodCandy.Text = "Candy";
            this.FoodCandy.UseVisualStyleBackColor = true;
            this.FoodCandy.Visible = false;
            this.FoodCandy.MouseLeave += new System.EventHandler(this.FoodCandy_Leave);
            this.FoodCandy.Click += new System.EventHandler(this.FoodCandy_Click);
            this.FoodCandy.MouseHover += new System.EventHandler(this.FoodCandy_Hover);
            // 
            // NumCandy
            // 
            this.NumCandy.AutoSize = true;
            this.NumCandy.Location = new System.Drawing.Point(12, 461);
            this.NumCandy.Name = "NumCandy";
            this.NumCandy.Size = new System.Drawing.Size(47, 16);
            this.NumCandy.TabIndex = 81;
            this.NumCandy.Text = "Candy";
            this.NumCandy.Visible = false;
            // 
            // TextCandy
            // 
            this.TextCandy.Location = new System.Drawing.Point(98, 458);
            this.TextCandy.Name = "TextCandy";
            this.TextCandy.ReadOnly = true;
            this.TextCandy.Size = new System.Drawing.Size(31, 22);
            this.TextCandy.TabIndex = 82;
            this.TextCandy.Visible = false;
            // 
            // FoodBack
            // 
            this.FoodBack.Location = new System.Drawing.Point(214, 326);
            this.FoodBack.Name = "FoodBack";
            this.FoodBack.Size = new System.Drawing.Size(75, 23);
            this.FoodBack.TabIndex = 83;
            this.FoodBack.Text = "Back";
            this.FoodBack.UseVisualStyleBackColor = true;
            this.FoodBack.Visible = false;
            this.FoodBack.MouseLeave += new System.EventHandler(this.FoodBack_Leave);
            this.FoodBack.Click += new System.EventHandler(this.FoodBack_Click);
            this.FoodBack.MouseHover += new System.EventHandler(this.FoodBack_Hover);
            // 
            // PB
            // 
            this.PB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PB.Location = new System.Drawing.Point(-1, 0);
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(1015, 527);
            this.PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PB.TabIndex = 12;
            this.PB.TabStop = false;
            // 
            // Done
            // 
            this.Done.Location = new System.Drawing.Point(439, 341);
            this.Done.Name = "Done";
            this.Done.Size = new System.Drawing.Size(52, 23);
            this.Done.TabIndex = 84;
            this.Done.Text = "Done";
            this.Done.UseVisualStyleBackColor = true;
            this.Done.Visible = false;
            this.Done.Click += new System.EventHandler(this.Done_Click);
            // 
            // ReturnButton
            // 
            this.ReturnButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnButton.Location = new System.Drawing.Point(268, 217);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(90, 46);
            this.ReturnButton.TabIndex = 85;
            this.ReturnButton.Text = "Return";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Visible = false;
            this.ReturnButton.MouseLeave += new System.EventHandler(this.Return_Leave);
            this.ReturnButton.Click += new System.EventHandler(this.Return_Click);
            this.ReturnButton.MouseHover += new System.EventHandler(this.Return_Hover);
            // 
            // ChoiceA
            // 
            this.ChoiceA.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChoiceA.Location = new System.Drawing.Point(393, 247);
            this.ChoiceA.Name = "ChoiceA";
            this.ChoiceA.Size = new System.Drawing.Size(45, 34);
            this.ChoiceA.TabIndex = 86;
            this.ChoiceA.Text = "A";
            this.ChoiceA.UseVisualStyleBackColor = true;
            this.ChoiceA.Visible = false;
            this.ChoiceA.Click += new System.EventHandler(this.ChoiceA_Click);
            // 
            // ChoiceB
            // 
            this.ChoiceB.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChoiceB.Location = new System.Drawing.Point(393, 297);
            this.ChoiceB.Name = "ChoiceB";
            this.ChoiceB.Size = new System.Drawing.Size(45, 34);
            this.ChoiceB.TabIndex = 88;
            this.ChoiceB.Text = "B";
            this.ChoiceB.UseVisualStyleBackColor = true;
            this.ChoiceB.Visible = false;
            this.ChoiceB.Click += new System.EventHandler(this.ChoiceB_Click);
            // 
            // AText
            // 
            this.AText.Location = new System.Drawing.Point(439, 255);
            this.AText.Multiline = true;
            this.AText.Name = "AText";
            this.AText.ReadOnly = true;
            this.AText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AText.Size = new System.Drawing.Size(556, 36);
            this.AText.TabIndex = 89;
            this.AText.Text = "\r\n";
            this.AText.Visible = false;
            // 
            // BText
            // 
            this.BText.Location = new System.Drawing.Point(439, 305);
            this.BText.Multiline = true;
            this.BText.Name = "BText";
            this.BText.ReadOnly = true;
            this.BText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BText.Size = new System.Drawing.Size(556, 36);
            this.BText.TabIndex = 90;
            this.BText.Text = "\r\n";
            this.BText.Visible = false;
            // 
            // three
            // 
            this.three.BackColor = System.Drawing.SystemColors.Control;
            this.three.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.three.Location = new System.Drawing.Point(612, 334);
            this.three.Name = "three";
            this.three.Size = new System.Drawing.Size(35, 35);
            this.three.TabIndex = 91;
            this.three.Text = "3";
            this.three.UseVisualStyleBackColor = false;
            this.three.Visible = false;
            this.three.Click += new System.EventHandler(this.three_Click);
            // 
            // nine
            // 
            this.nine.BackColor = System.Drawing.SystemColors.Control;
            this.nine.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nine.Location = new System.Drawing.Point(612, 404);
            this.nine.Name = "nine";
            this.nine.Size = new System.Drawing.Size(35, 35);
            this.nine.TabIndex = 92;
            this.nine.Text = "9";
            this.nine.UseVisualStyleBackColor = false;
            this.nine.Visible = false;
            this.nine.Click += new System.EventHandler(this.nine_Click);
            // 
            // eleven
            // 
            this.eleven.BackColor = System.Drawing.SystemColors.Control;
            this.eleven.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eleven.Location = new System.Drawing.Point(662, 404);
            this.eleven.Name = "eleven";
            this.eleven.Size = new System.Drawing.Size(35, 35);
            this.eleven.TabIndex = 93;
            this.eleven.Text = "11";
            this.eleven.UseVisualStyleBackColor = false;
            this.eleven.Visible = false;
            this.eleven.Click += new System.EventHandler(this.eleven_Click);
            // 
            // thirteen
            // 
            this.thirteen.BackColor = System.Drawing.SystemColors.Control;
            this.thirteen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thirteen.Location = new System.Drawing.Point(712, 404);
            this.thirteen.Name = "thirteen";
            this.thirteen.Size = new System.Drawing.Size(35, 35);
            this.thirteen.TabIndex = 94;
            this.thirteen.Text = "13";
            this.thirteen.UseVisualStyleBackColor = false;
            this.thirteen.Visible = false;
            this.thirteen.Click += new System.EventHandler(this.thirteen_Click);
            // 
            // seven
            // 
            this.seven.BackColor = System.Drawing.SystemColors.Control;
            this.seven.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seven.Location = new System.Drawing.Point(712, 334);
            this.seven.Name = "seven";
            this.seven.Size = new System.Drawing.Size(35, 35);
            this.seven.TabIndex = 95;
            this.seven.Text = "7";
            this.seven.UseVisualStyleBackColor = false;
            this.seven.Visible = false;
            this.seven.Click += new System.EventHandler(this.seven_Click);
            // 
            // five
            // 
            this.five.BackColor = System.Drawing.SystemColors.Control;
            this.five.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.five.Location = new System.Drawing.Point(662, 334);
            this.five.Name = "five";
            this.five.Size = new System.Drawing.Size(35, 35);
            this.five.TabIndex = 96;
            this.five.Text = "5";
            this.five.UseVisualStyleBackColor = false;
            this.five.Visible = false;
            this.five.Click += new System.EventHandler(this.five_Click);
            // 
            // Chop
            // 
            this.Chop.BackColor = System.Drawing.Color.Firebrick;
            this.Chop.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chop.Location = new System.Drawing.Point(170, 216);
            this.Chop.Name = "Chop";
            this.Chop.Size = new System.Drawing.Size(90, 45);
            this.Chop.TabIndex = 97;
            this.Chop.Text = "Chop";
            this.Chop.UseVisualStyleBackColor = false;
            this.Chop.Visible = false;
            this.Chop.MouseLeave += new System.EventHandler(this.Chop_Leave);
            this.Chop.Click += new System.EventHandler(this.Chop_Click);
            this.Chop.MouseHover += new System.EventHandler(this.Chop_Hover);
            // 
            // NumJuice
            // 
            this.NumJuice.AutoSize = true;
            this.NumJuice.Location = new System.Drawing.Point(158, 383);
            this.NumJuice.Name = "NumJuice";
            this.NumJuice.Size = new System.Drawing.Size(40, 16);
            this.NumJuice.TabIndex = 98;
            this.NumJuice.Text = "Juice";
            this.NumJuice.Visible = false;
            // 
            // NumPeas
            // 
            this.NumPeas.AutoSize = true;
            this.NumPeas.Location = new System.Drawing.Point(158, 409);
            this.NumPeas.Name = "NumPeas";
            this.NumPeas.Size = new System.Drawing.Size(38, 16);
            this.NumPeas.TabIndex = 99;
            this.NumPeas.Text = "Peas";
            this.NumPeas.Visible = false;
            // 
            // NumSMilk
            // 
            this.NumSMilk.AutoSize = true;
            this.NumSMilk.Location = new System.Drawing.Point(158, 435);
            this.NumSMilk.Name = "NumSMilk";
            this.NumSMilk.Size = new System.Drawing.Size(65, 16);
            this.NumSMilk.TabIndex = 100;
            this.NumSMilk.Text = "Skim Milk";
            this.NumSMilk.Visible = false;
            // 
            // NumCookie
            // 
            this.NumCookie.AutoSize = true;
            this.NumCookie.Location = new System.Drawing.Point(301, 409);
            this.NumCookie.Name = "NumCookie";
            this.NumCookie.Size = new System.Drawing.Size(51, 16);
            this.NumCookie.TabIndex = 101;
            this.NumCookie.Text = "Cookie";
            this.NumCookie.Visible = false;
            // 
            // NumChicken
            // 
            this.NumChicken.AutoSize = true;
            this.NumChicken.Location = new System.Drawing.Point(301, 383);
            this.NumChicken.Name = "NumChicken";
            this.NumChicken.Size = new System.Drawing.Size(56, 16);
            this.NumChicken.TabIndex = 102;
            this.NumChicken.Text = "Chicken";
            this.NumChicken.Visible = false;
            // 
            // NumBurger
            // 
            this.NumBurger.AutoSize = true;
            this.NumBurger.Location = new System.Drawing.Point(301, 435);
            this.NumBurger.Name = "NumBurger";
            this.NumBurger.Size = new System.Drawing.Size(48, 16);
            this.NumBurger.TabIndex = 103;
            this.NumBurger.Text = "Burger";
            this.NumBurger.Visible = false;
            // 
            // NumPizza
            // 
            this.NumPizza.AutoSize = true;
            this.NumPizza.Location = new System.Drawing.Point(301, 461);
            this.NumPizza.Name = "NumPizza";
            this.NumPizza.Size = new System.Drawing.Size(40, 16);
            this.NumPizza.TabIndex = 104;
            this.NumPizza.Text = "Pizza";
            this.NumPizza.Visible = false;
            // 
            // TextCookie
            // 
            this.TextCookie.Location = new System.Drawing.Point(373, 406);
            this.TextCookie.Name = "TextCookie";
            this.TextCookie.ReadOnly = true;
            this.TextCookie.Size = new System.Drawing.Size(31, 22);
            this.TextCookie.TabIndex = 105;
            this.TextCookie.Visible = false;
            // 
            // TextBurger
            // 
            this.TextBurger.Location = new System.Drawing.Point(373, 432);
            this.TextBurger.Name = "TextBurger";
            this.TextBurger.ReadOnly = true;
            this.TextBurger.Size = new System.Drawing.Size(31, 22);
            this.TextBurger.TabIndex = 106;
            this.TextBurger.Visible = false;
            // 
            // TextChicken
            // 
            this.TextChicken.Location = new System.Drawing.Point(373, 380);
            this.TextChicken.Name = "TextChicken";
            this.TextChicken.ReadOnly = true;
            this.TextChicken.Size = new System.Drawing.Size(31, 22);
            this.TextChicken.TabIndex = 107;
            this.TextChicken.Visible = false;
            // 
            // TextPizza
            // 
            this.TextPizza.Location = new System.Drawing.Point(373, 458);
            this.TextPizza.Name = "TextPizza";
            this.TextPizza.ReadOnly = true;
            this.TextPizza.Size = new System.Drawing.Size(31, 22);
            this.TextPizza.TabIndex = 108;
            this.TextPizza.Visible = false;
            // 
            // TextJuice
            // 
            this.TextJuice.Location = new System.Drawing.Point(238, 380);
            this.TextJuice.Name = "TextJuice";
            this.TextJuice.ReadOnly = true;
            this.TextJuice.Size = new System.Drawing.Size(31, 22);
            this.TextJuice.TabIndex = 109;
            this.TextJuice.Visible = false;
            // 
            // TextPeas
            // 
            this.TextPeas.Location = new System.Drawing.Point(238, 406);
            this.TextPeas.Name = "TextPeas";
            this.TextPeas.ReadOnly = true;
            this.TextPeas.Size = new System.Drawing.Size(31, 22);
            this.TextPeas.TabIndex = 110;
            this.TextPeas.Visible = false;
            // 
            // TextSMilk
            // 
            this.TextSMilk.Location = new System.Drawing.Point(238, 432);
            this.TextSMilk.Name = "TextSMilk";
            this.TextSMilk.ReadOnly = true;
            this.TextSMilk.Size = new System.Drawing.Size(31, 22);
            this.TextSMilk.TabIndex = 111;
            this.TextSMilk.Visible = false;
            // 
            // FoodPizza
            // 
            this.FoodPizza.Location = new System.Drawing.Point(266, 182);
            this.FoodPizza.Name = "FoodPizza";
            this.FoodPizza.Size = new System.Drawing.Size(75, 23);
            this.FoodPizza.TabIndex = 112;
            this.FoodPizza.Text = "Pizza";
            this.FoodPizza.UseVisualStyleBackColor = true;
            this.FoodPizza.Visible = false;
            this.FoodPizza.MouseLeave += new System.EventHandler(this.FoodPizza_Leave);
            this.FoodPizza.Click += new System.EventHandler(this.FoodPizza_Click);
            this.FoodPizza.MouseHover += new System.EventHandler(this.FoodPizza_Hover);
            // 
            // FoodBurger
            // 
            this.FoodBurger.Location = new System.Drawing.Point(268, 210);
            this.FoodBurger.Name = "FoodBurger";
            this.FoodBurger.Size = new System.Drawing.Size(75, 23);
            this.FoodBurger.TabIndex = 113;
            this.FoodBurger.Text = "Burger";
            this.FoodBurger.UseVisualStyleBackColor = true;
            this.FoodBurger.Visible = false;
            this.FoodBurger.MouseLeave += new System.EventHandler(this.FoodBurger_Leave);
            this.FoodBurger.Click += new System.EventHandler(this.FoodBurger_Click);
            this.FoodBurger.MouseHover += new System.EventHandler(this.FoodBurger_Hover);
            // 
            // FoodSMilk
            // 
            this.FoodSMilk.Location = new System.Drawing.Point(170, 124);
            this.FoodSMilk.Name = "FoodSMilk";
            this.FoodSMilk.Size = new System.Drawing.Size(75, 23);
            this.FoodSMilk.TabIndex = 114;
            this.FoodSMilk.Text = "Skim M";
            this.FoodSMilk.UseVisualStyleBackColor = true;
            this.FoodSMilk.Visible = false;
            this.FoodSMilk.MouseLeave += new System.EventHandler(this.FoodSMilk_Leave);
            this.FoodSMilk.Click += new System.EventHandler(this.FoodSMilk_Click);
            this.FoodSMilk.MouseHover += new System.EventHandler(this.FoodSMilk_Hover);
            // 
            // FoodChicken
            // 
            this.FoodChicken.Location = new System.Drawing.Point(170, 210);
            this.FoodChicken.Name = "FoodChicken";
            this.FoodChicken.Size = new System.Drawing.Size(75, 23);
            this.FoodChicken.TabIndex = 115;
            this.FoodChicken.Text = "Chicken";
            this.FoodChicken.UseVisualStyleBackColor = true;
            this.FoodChicken.Visible = false;
            this.FoodChicken.MouseLeave += new System.EventHandler(this.FoodChicken_Leave);
            this.FoodChicken.Click += new System.EventHandler(this.FoodChicken_Click);
            this.FoodChicken.MouseHover += new System.EventHandler(this.FoodChicken_Hover);
            // 
            // FoodJuice
            // 
            this.FoodJuice.Location = new System.Drawing.Point(268, 126);
            this.FoodJuice.Name = "FoodJuice";
            this.FoodJuice.Size = new System.Drawing.Size(75, 23);
            this.FoodJuice.TabIndex = 116;
            this.FoodJuice.Text = "Juice";
            this.FoodJuice.UseVisualStyleBackColor = true;
            this.FoodJuice.Visible = false;
            this.FoodJuice.MouseLeave += new System.EventHandler(this.FoodJuice_Leave);
            this.FoodJuice.Click += new System.EventHandler(this.FoodJuice_Click);
            this.FoodJuice.MouseHover += new System.EventHandler(this.FoodJuice_Hover);
            // 
            // FoodPeas
            // 
            this.FoodPeas.Location = new System.Drawing.Point(266, 239);
            this.FoodPeas.Name = "FoodPeas";
            this.FoodPeas.Size = new System.Drawing.Size(75, 23);
            this.FoodPeas.TabIndex = 117;
            this.FoodPeas.Text = "Peas";
            this.FoodPeas.UseVisualStyleBackColor = true;
            this.FoodPeas.Visible = false;
            this.FoodPeas.MouseLeave += new System.EventHandler(this.FoodPeas_Leave);
            this.FoodPeas.Click += new System.EventHandler(this.FoodPeas_Click);
            this.FoodPeas.MouseHover += new System.EventHandler(this.FoodPeas_Hover);
            // 
            // FoodCookie
            // 
            this.FoodCookie.Location = new System.Drawing.Point(268, 154);
            this.FoodCookie.Name = "FoodCookie";
            this.FoodCookie.Size = new System.Drawing.Size(75, 23);
            this.FoodCookie.TabIndex = 118;
            this.FoodCookie.Text = "Cookie";
            this.FoodCookie.UseVisualStyleBackColor = true;
            this.FoodCookie.Visible = false;
            this.FoodCookie.MouseLeave += new System.EventHandler(this.FoodCookie_Leave);
            this.FoodCookie.Click += new System.EventHandler(this.FoodCookie_Click);
            this.FoodCookie.MouseHover += new System.EventHandler(this.FoodCookie_Hover);
            // 
            // Inventory
            // 
            this.Inventory.Location = new System.Drawing.Point(12, 339);
            this.Inventory.Name = "Inventory";
            this.Inventory.Size = new System.Drawing.Size(75, 23);
            this.Inventory.TabIndex = 119;
            this.Inventory.Text = "Show";
            this.Inventory.UseVisualStyleBackColor = true;
            this.Inventory.MouseLeave += new System.EventHandler(this.Inventory_Leave);
            this.Inventory.Click += new System.EventHandler(this.Inventory_Click);
            this.Inventory.MouseHover += new System.EventHandler(this.Inventory_Hover);
            // 
            // Requirements
            // 
            this.Requirements.Location = new System.Drawing.Point(12, 67);
            this.Requirements.Name = "Requirements";
            this.Requirements.Size = new System.Drawing.Size(75, 23);
            this.Requirements.TabIndex = 120;
            this.Requirements.Text = "Show";
            this.Requirements.UseVisualStyleBackColor = true;
            this.Requirements.MouseLeave += new System.EventHandler(this.Requirements_Leave);
            this.Requirements.Click += new System.EventHandler(this.Requirements_Click);
            this.Requirements.MouseHover += new System.EventHandler(this.Requirements_Hover);
            // 
            // Begin
            // 
            this.Begin.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Begin.Location = new System.Drawing.Point(439, 142);
            this.Begin.Name = "Begin";
            this.Begin.Size = new System.Drawing.Size(125, 64);
            this.Begin.TabIndex = 121;
            this.Begin.Text = "Begin";
            this.Begin.UseVisualStyleBackColor = true;
            this.Begin.Click += new System.EventHandler(this.Begin_Click);
            // 
            // EatBattle
            // 
            this.EatBattle.BackColor = System.Drawing.SystemColors.Control;
            this.EatBattle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EatBattle.Location = new System.Drawing.Point(170, 169);
            this.EatBattle.Name = "EatBattle";
            this.EatBattle.Size = new System.Drawing.Size(90, 46);
            this.EatBattle.TabIndex = 122;
            this.EatBattle.Text = "Eat";
            this.EatBattle.UseVisualStyleBackColor = false;
            this.EatBattle.Visible = false;
            this.EatBattle.MouseLeave += new System.EventHandler(this.EatBattle_Leave);
            this.EatBattle.Click += new System.EventHandler(this.EatBattle_Click);
            this.EatBattle.MouseHover += new System.EventHandler(this.EatBattle_Hover);
            // 
            // RevoltingVegetables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 524);
            this.Controls.Add(this.EatBattle);
            this.Controls.Add(this.Begin);
            this.Controls.Add(this.Requirements);
            this.Controls.Add(this.Inventory);
            this.Controls.Add(this.FoodCookie);
            this.Controls.Add(this.FoodPeas);
            this.Controls.Add(this.FoodJuice);
            this.Controls.Add(this.FoodChicken);
            this.Controls.Add(this.FoodSMilk);
            this.Controls.Add(this.FoodBurger);
            this.Controls.Add(this.FoodPizza);
            this.Controls.Add(this.TextSMilk);
            this.Controls.Add(this.TextPeas);
            this.Controls.Add(this.TextJuice);
            this.Controls.Add(this.TextPizza);
            this.Controls.Add(this.TextChicken);
            this.Controls.Add(this.TextBurger);
            this.Controls.Add(this.TextCookie);
            this.Controls.Add(this.NumPizza);
            this.Controls.Add(this.NumBurger);
            this.Controls.Add(this.NumChicken);
            this.Controls.Add(this.NumCookie);
            this.Controls.Add(this.NumSMilk);
            this.Controls.Add(this.NumPeas);
            this.Controls.Add(this.NumJuice);
            this.Controls.Add(this.Chop);
            this.Controls.Add(this.five);
            this.Controls.Add(this.seven);
            this.Controls.Add(this.thirteen);
            this.Controls.Add(this.eleven);
            this.Controls.Add(this.nine);
            this.Controls.Add(this.three);
            this.Controls.Add(this.BText);
            this.Controls.Add(this.AText);
            this.Controls.Add(this.ChoiceB);
            this.Controls.Add(this.ChoiceA);
            this.Controls.Add(this.ReturnButton);
            this.Controls.Add(this.Done);
            this.Controls.Add(this.FoodBack);
            this.Controls.Add(this.TextCandy);
            this.Controls.Add(this.NumCandy);
            this.Controls.Add(this.FoodCandy);
            this.Controls.Add(this.LeaveShop);
            this.Controls.Add(this.Buy);
            this.Controls.Add(this.Sell);
            this.Controls.Add(this.Textgold);
            this.Controls.Add(this.Labelgold);
            this.Controls.Add(this.Shop);
            this.Controls.Add(this.FoodPeach);
            this.Controls.Add(this.FoodWMilk);
            this.Controls.Add(this.FoodBread);
            this.Controls.Add(this.TextWMilk);
            this.Controls.Add(this.TextBread);
            this.Controls.Add(this.TextPeach);
            this.Controls.Add(this.NumPeach);
            this.Controls.Add(this.NumBread);
            this.Controls.Add(this.NumWMilk);
            this.Controls.Add(this.Fruitlabel);
            this.Controls.Add(this.Grainlabel);
            this.Controls.Add(this.Milklabel);
            this.Controls.Add(this.CurMilk);
            this.Controls.Add(this.CurGrain);
            this.Controls.Add(this.CurFruit);
            this.Controls.Add(this.Current);
            this.Controls.Add(this.MeatLabel);
            this.Controls.Add(this.VegetableLabel);
            this.Controls.Add(this.CalorieLabel);
            this.Controls.Add(this.CurMeat);
            this.Controls.Add(this.CurVegetable);
            this.Controls.Add(this.CurCalorie);
            this.Controls.Add(this.FoodPickle);
            this.Controls.Add(this.FoodPintoBeans);
            this.Controls.Add(this.FoodCarrot);
            this.Controls.Add(this.Eat);
            this.Controls.Add(this.Explore);
            this.Controls.Add(this.Labellevel);
            this.Controls.Add(this.NumPickle);
            this.Controls.Add(this.NumPinto);
            this.Controls.Add(this.NumCarrot);
            this.Controls.Add(this.PHP);
            this.Controls.Add(this.Textlevel);
            this.Controls.Add(this.TextPickle);
            this.Controls.Add(this.TextPinto);
            this.Controls.Add(this.TextCarrot);
            this.Controls.Add(this.TextPHP);
            this.Controls.Add(this.EastB);
            this.Controls.Add(this.WestB);
            this.Controls.Add(this.TB);
            this.Controls.Add(this.Attack);
            this.Controls.Add(this.Run);
            this.Controls.Add(this.PB);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RevoltingVegetables";
            this.Text = "Revolting Vegetables";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.PB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
