using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SOLVARIO.KJTool;
using SOLVARIO.KJTool.DataDefine;
using SOLVARIO.KJTool.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KJTool.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: a working folder with fresh copies of the
    /// shipped data files, clicks and keys, modal screens handled as they open, and message boxes
    /// answered and recorded.
    /// </summary>
    public static class Ui
    {
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "kjtool-tests-" + Guid.NewGuid().ToString("N"));
        private static readonly List<KeyValuePair<Type, Action<Form>>> steps = new List<KeyValuePair<Type, Action<Form>>>();
        private static Exception failure;
        private static readonly HashSet<Form> answered = new HashSet<Form>();

        /// <summary>Texts of the message boxes shown, in order.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Answers for the next message boxes; without one a box gets its first button.</summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        /// <summary>Starts a test in the working folder with the shipped data files as installed.</summary>
        public static void Fresh()
        {
            // Screens a failed test left open are closed first.
            if (Application.OpenForms.Count > 0)
            {
                Pump(1500);
                foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
                Pump();
            }
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            foreach (var f in new[] { "Product.xml", "SettingData.xml" })
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(Dir, f), true);
            }
            File.Delete(SimulateScene.DataFileName);
            if (Directory.Exists("Memo")) Directory.Delete("Memo", true);
            KJCommon.ProductDS = new DataSetKJTool();
            KJCommon.ProductDS.ReadXml(KJCommon.ProductDataFileName);
            EnvironmentParam.ReloadDataFile();
            Messages.Clear();
            Answers.Clear();
            if (boxTimer == null)
            {
                boxTimer = new Timer { Interval = 50 };
                boxTimer.Tick += (s, e) => AnswerBoxes();
                boxTimer.Start();
            }
        }

        [ThreadStatic]
        private static Timer boxTimer;

        /// <summary>Registers a product straight in the product file, as 商品編集 does.</summary>
        public static Product AddProduct(string name, Product.ProductKind kind, Product.BaseMetalKind metal, string cells)
        {
            var row = KJCommon.ProductList.NewProductRow();
            row.Name = name;
            row.Kind = (int)kind;
            row.BaseMetal = (int)metal;
            row.Cells = cells;
            row.IsFavorites = true;
            KJCommon.ProductList.AddProductRow(row);
            KJCommon.SaveData();
            return new Product(row);
        }

        /// <summary>
        /// Opens the main screen for a product as 商品選択's 開始 does, runs the test on it, and
        /// closes it.
        /// </summary>
        public static void WithMain(Product product, EnvironmentParam.ProgramMode mode, Action<SOLVARIO.KJTool.Forms.Main> act, SimulateScene scene = null)
        {
            EnvironmentParam.Mode = mode;
            product.Rest();
            EnvironmentParam.BaseMetal = product.BaseMetal;
            var main = new SOLVARIO.KJTool.Forms.Main { TargetPrd = product, SimulateScene = scene };
            main.Show();
            Pump(100);
            try
            {
                act(main);
            }
            finally
            {
                Close(main);
            }
        }

        /// <summary>
        /// Closes the main screen once its meter and hit animations are over: they run on timer
        /// threads that draw through Invoke and may not meet a disposed screen.
        /// </summary>
        public static void Close(Form main)
        {
            Pump(1500);
            main.Close();
            Pump();
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Raise(Get<Control>(parent, name), "OnClick", EventArgs.Empty);
            Pump();
        }

        public static void Key(Form form, Keys key)
        {
            Raise(form, "OnKeyDown", new KeyEventArgs(key));
            Pump();
        }

        /// <summary>Calls a protected On... method, as the window system does for a user's action.</summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            var m = c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType.IsInstanceOfType(e));
            m.Invoke(c, new object[] { e });
        }

        public static void Pump(int ms = 30)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                AnswerBoxes();
            } while (DateTime.Now < end);
        }

        /// <summary>Clicks a button of the start menu and plays the steps on the screens it opens.</summary>
        public static void FromMenu(string button, params Step[] script)
        {
            var menu = new SOLVARIO.KJTool.Forms.StartUpMenu();
            menu.Show();
            Pump();
            Run(() => Click(menu, button), script);
            menu.Close();
            Pump();
        }

        /// <summary>Pumps messages until the condition holds or the time is up; returns the condition.</summary>
        public static bool Until(Func<bool> condition, int ms = 5000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end) Pump();
            return condition();
        }

        /// <summary>Runs steps in order, each when a visible form of its type is open.</summary>
        public static Step On<T>(Action<T> act) where T : Form
        {
            return new Step { Type = typeof(T), Act = f => act((T)f) };
        }

        public class Step
        {
            public Type Type;
            public Action<Form> Act;
        }

        /// <summary>
        /// Does what opens the modal screens, then plays each step when its screen shows; fails
        /// if a step throws or its screen never shows.
        /// </summary>
        public static void Run(Action start, params Step[] script)
        {
            steps.Clear();
            steps.AddRange(script.Select(s => new KeyValuePair<Type, Action<Form>>(s.Type, s.Act)));
            failure = null;
            var deadline = DateTime.Now.AddSeconds(60);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (DateTime.Now > deadline && failure == null)
                {
                    Fail(new TimeoutException("screen never shown: " + (steps.Count > 0 ? steps[0].Key.Name : "?")));
                }
                if (steps.Count == 0) return;
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType() == steps[0].Key && f.Visible);
                if (form == null) return;
                var act = steps[0].Value;
                steps.RemoveAt(0);
                form.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        Pump(100);
                        act(form);
                    }
                    catch (Exception ex)
                    {
                        Fail(ex);
                    }
                }));
            };
            timer.Start();
            try
            {
                start();
                Pump(100);
            }
            catch (Exception) when (failure != null)
            {
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null) throw new Exception("step failed; messages: " + string.Join(" / ", Messages), failure);
            Assert.Empty(steps);
        }

        private static void Fail(Exception ex)
        {
            failure = ex;
            steps.Clear();
            foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
        }

        private static void AnswerBoxes()
        {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
            {
                if (!answered.Add(box)) continue;
                var field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Messages.Add((string)field.GetValue(box));
                var buttons = (Button[])box.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                var button = Answers.Count > 0 ? buttons.First(b => b != null && b.Text == Answers.Peek().ToString()) : buttons[0];
                if (Answers.Count > 0) Answers.Dequeue();
                Raise(button, "OnClick", EventArgs.Empty);
            }
        }
    }
}
