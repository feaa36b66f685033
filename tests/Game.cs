using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RevoltingVegetables.Tests
{
    /// <summary>A Random whose draws are given in advance, so a test fixes each roll.</summary>
    class Rolls : Random
    {
        readonly Queue<double> draws;
        public Rolls(params double[] draws) { this.draws = new Queue<double>(draws); }
        public override double NextDouble() { return draws.Dequeue(); }
    }

    /// <summary>The real form, shown as Program starts it; tests click its buttons and read its controls.</summary>
    class Game : IDisposable
    {
        public readonly WindowsFormsApplication1.RevoltingVegetables Form = new WindowsFormsApplication1.RevoltingVegetables();

        public Game() { Form.Show(); Application.DoEvents(); }

        static FieldInfo Field(string name)
        {
            return typeof(WindowsFormsApplication1.RevoltingVegetables).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public T Get<T>(string name) { return (T)Field(name).GetValue(Form); }
        public void Set(string name, object value) { Field(name).SetValue(Form, value); }
        public void Roll(params double[] draws) { Set("rand", new Rolls(draws)); }
        public bool Shown(string control) { return Get<Control>(control).Visible; }
        public string Text(string control) { return Get<Control>(control).Text; }
        public string Log { get { return Text("TB"); } }
        public double Dollars { get { return Get<double>("Dollars"); } }

        /// <summary>Clicks a button as a player would: only a button on screen can be clicked.</summary>
        public void Click(string button)
        {
            Button b = Get<Button>(button);
            Assert.True(b.Visible, button + " is not on screen");
            b.PerformClick();
        }

        /// <summary>Clicks, and tells whether the form took a message while the click ran and the check then held.</summary>
        public bool ClickAnswering(string button, Func<bool> check)
        {
            bool held = false;
            Form.BeginInvoke(new Action(() => held = check()));
            Click(button);
            return held;
        }

        /// <summary>The town after the intro (its last Begin click), then the given state.</summary>
        public static Game InTown(int level = 1)
        {
            Game game = new Game();
            game.Set("intro", 2);
            game.Click("Begin");
            if (level > 1)
            {
                game.Set("level", level);
                game.Call("level2_appearances");
                game.Call("MainMenu_Add");
            }
            return game;
        }

        /// <summary>Puts the player in an area with the main menu, as arriving there leaves it.</summary>
        public void At(int area, int progress = 7)
        {
            Set("area", area);
            Set("progress", progress);
            Call("SetAreaBackground");
            Call("MainMenu_Add");
        }

        public void Call(string method)
        {
            typeof(WindowsFormsApplication1.RevoltingVegetables).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, null);
        }

        public void Dispose()
        {
            foreach (string other in new[] { "secondform", "friendlyform", "ponyform", "bigmonsterform" })
                Get<Form>(other).Dispose();
            Form.Dispose();
        }
    }
}
