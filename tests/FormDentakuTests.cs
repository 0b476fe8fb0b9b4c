/*
 * Drives the calculator form through its own buttons, simulated keys and context menu, then checks
 * the result label, the expression box and the memory box. Each test gets a freshly shown form,
 * and Options.json is deleted before and after it, so settings saved by one test do not carry into
 * the next. Parallel runs are turned off because the tests share that file and the message loop.
 * Helpers find controls by name, click buttons with PerformClick, and raise keys by calling the
 * protected OnKeyDown through reflection, pumping messages so the form can react.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dentaku.Tests
{
    /// <summary>
    /// 電卓画面を表示し、そのボタン・キー・メニューで操作するテスト
    /// </summary>
    public class FormDentakuTests : IDisposable
    {
        /// <summary>
        /// Sits beside the assembly that contains FormDentaku; the constructor and Dispose delete
        /// it so each test starts from default settings.
        /// </summary>
        private static readonly string OptionsPath =
            Path.Combine(Path.GetDirectoryName(typeof(FormDentaku).Assembly.Location), "Options.json");

        private FormDentaku form;

        public FormDentakuTests()
        {
            File.Delete(OptionsPath);
            form = Open();
        }

        public void Dispose()
        {
            // Closing the form is what stores the settings, as Options_KeptBetweenRuns relies on,
            // so the file is deleted only after it.
            form.Close();
            File.Delete(OptionsPath);
        }

        private static FormDentaku Open()
        {
            var f = new FormDentaku();
            f.Show();
            // Pumping for 100 ms lets the form handle the messages queued by Show before a test
            // touches it.
            Pump(100);
            return f;
        }

        /// <summary>
        /// Busy-waits for the given milliseconds while processing Windows messages, because the
        /// tests run no message loop of their own.
        /// </summary>
        private static void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms) Application.DoEvents();
        }

        /// <summary>
        /// Searches the whole control tree by name; Single throws, failing the test, if the name is
        /// missing or matches more than one control.
        /// </summary>
        private T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();
        private string Kekka => Find<Label>("Label_Kekka").Text;
        private string Shiki => Find<TextBox>("textBox_shiki").Text;
        private string Memory => Find<TextBox>("textBox_Memory").Text;
        private void Click(string name) => Find<Button>(name).PerformClick();

        /// <summary>数字・記号の列をその画面のボタンで押す</summary>
        private void Press(string keys)
        {
            foreach (char c in keys)
            {
                // Digits map to Button_0 through Button_9, and any character not listed falls to
                // Button_C, for example "1.5C" clicks Button_1, Button_Piriodo, Button_5,
                // Button_C.
                Click(char.IsDigit(c) ? "Button_" + c : c switch
                {
                    '.' => "Button_Piriodo", '+' => "Button_Pulus", '-' => "Button_Maisasu", '*' => "Button_Kakeru",
                    '/' => "button_Dev", '%' => "Button_Pasento", '=' => "Button_Equal", _ => "Button_C",
                });
            }
        }

        private void Key(params Keys[] keys)
        {
            // OnKeyDown is protected, so reflection calls it on the form directly; this raises
            // KeyDown without focus or a real keyboard.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Keys k in keys) onKeyDown.Invoke(form, new object[] { new KeyEventArgs(k) });
        }

        /// <summary>
        /// Matches by exact text, so renaming a menu item breaks these lookups.
        /// </summary>
        private ToolStripMenuItem Menu(string text) =>
            form.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);

        /// <summary>
        /// The tests take item i to have the text i, as Places[3] ticks "3"; Ticked lists the texts
        /// of the checked items.
        /// </summary>
        private ToolStripMenuItem[] Places => Menu("小数点以下桁数").DropDownItems.OfType<ToolStripMenuItem>().ToArray();
        private string[] Ticked => Places.Where(i => i.Checked).Select(i => i.Text).ToArray();

        [Fact]
        public void Start_ShowsTitleButtonArtAndIcon()
        {
            Assert.True(form.Visible);
            Assert.Equal("簡易電卓", form.Text);
            Assert.All(form.Controls.OfType<Button>(), b => Assert.NotNull(b.BackgroundImage));
            Assert.Equal(24, form.Controls.OfType<Button>().Count());
            Assert.NotNull(form.Icon);
            Assert.Equal(("0", "", "0"), (Kekka, Shiki, Memory));
        }

        [Fact]
        public void Numbers_DigitsDoubleZeroAndOnePointPerNumber()
        {
            Press("1.5.2");
            Click("Button_00");
            // The second point in 1.5.2 is ignored, giving 1.52, and 00 appends two zeros; the
            // typed number shows as entered, not rounded.
            Assert.Equal(("1.5200", "1.5200"), (Kekka, Shiki));
            Press("+.5+");                          // a point after an operator starts a new number
            // 1.5200 + .5 = 2.02 at two places; the second + shows the running total while the
            // expression keeps the operator.
            Assert.Equal(("2.02", "1.5200+.5+"), (Kekka, Shiki));
        }

        /// <summary>
        /// Each row gives the keys, then the expected result and expression. Whole results show no
        /// decimals (20, -6, 1), while fractional ones are padded to the places (2.50).
        /// </summary>
        [Theory]
        [InlineData("2+3*4=", "20", "2+3*4")]      // left to right, no precedence
        [InlineData("10/4=", "2.50", "10/4")]      // two places by default
        [InlineData("5+/2=", "2.50", "5/2")]       // an operator replaces the one before it
        [InlineData("2*-3=", "-6", "2*-3")]        // minus at the start of a number
        [InlineData("5+=", "5", "5+")]             // nothing to work out: display stays
        [InlineData("2+3=4*2=", "8", "4*2")]       // a digit after equals starts anew
        [InlineData("2+3=.5*2=", "1", ".5*2")]     // so does a point
        public void Equals_WorksOutTheExpression(string keys, string kekka, string shiki)
        {
            Press(keys);
            Assert.Equal((kekka, shiki), (Kekka, Shiki));
        }

        [Fact]
        public void Percent_GivesHundredthAndKeepsItInExpression()
        {
            // 50% becomes one hundredth, 0.50 at two places, and the expression takes the
            // converted value.
            Press("50%");
            Assert.Equal(("0.50", "0.50"), (Kekka, Shiki));
        }

        [Fact]
        public void ClearKeepsMemory_ClearEverythingClearsIt()
        {
            Press("5");
            Click("Button_Memory");
            // C clears the result and the expression but leaves memory at 5; button_CE below
            // clears memory as well.
            Press("+2C");
            Assert.Equal(("0", "", "5"), (Kekka, Shiki, Memory));
            Press("7");
            Click("button_CE");
            Assert.Equal(("0", "", "0"), (Kekka, Shiki, Memory));
        }

        [Fact]
        public void Memory_AddSubtractRecallAndClear()
        {
            Click("button_ReadMemory");             // a memory of 0 is not recalled
            Assert.Equal(("0", ""), (Kekka, Shiki));
            Press("5");
            Click("Button_Memory");
            Press("C2");
            Click("button_MemoryMainus");
            Assert.Equal("3", Memory);
            Press("C2+");
            // Memory is now 5 - 2 = 3; recalling it after 2+ completes 2+3 and shows 5.
            Click("button_ReadMemory");
            Assert.Equal(("5", "2+3"), (Kekka, Shiki));
            Click("button_ReadMemory");             // after equals the recall starts anew
            Assert.Equal(("3", "3"), (Kekka, Shiki));
            Press("*-+");                           // a lone minus sign is no number yet
            Click("Button_Memory");
            Assert.Equal(("-", "3"), (Kekka, Memory));
            Click("button_ClearMemory");
            Assert.Equal("0", Memory);
        }

        [Fact]
        public void Keys_DigitsOperatorsAndCommands()
        {
            // Types 12.5*2 with main-row and numpad digits, and Enter works it out to 25.
            Key(Keys.D1, Keys.NumPad2, Keys.Decimal, Keys.D5, Keys.Multiply, Keys.NumPad2, Keys.Enter);
            Assert.Equal(("25", "12.5*2"), (Kekka, Shiki));
            // Back drops the last character of the expression, here the final 2.
            Key(Keys.Back);
            Assert.Equal("12.5*", Shiki);
            // End starts the expression afresh; 42. then two Backs leaves 4, and .5 makes 4.5.
            Key(Keys.End, Keys.D4, Keys.D2, Keys.Decimal, Keys.Back, Keys.Back, Keys.Decimal, Keys.D5);
            Assert.Equal(("4.5", "4.5"), (Kekka, Shiki));   // the display loses the character too
            Key(Keys.End, Keys.D9, Keys.Subtract, Keys.D4, Keys.Add, Keys.D8, Keys.Divide, Keys.D2, Keys.Enter);
            // Worked left to right: 9-4 = 5, 5+8 = 13, 13/2 = 6.5, shown as 6.50.
            Assert.Equal(("6.50", "9-4+8/2"), (Kekka, Shiki));
            Click("Button_Memory");
            // PageDown clears everything, including the 6.5 just stored in memory.
            Key(Keys.PageDown);
            Assert.Equal(("0", "", "0"), (Kekka, Shiki, Memory));
        }

        [Fact]
        public void ExpressionBox_TypedExpressionIsWorkedOutOnEnter()
        {
            TextBox shiki = Find<TextBox>("textBox_shiki");
            shiki.Focus();
            Key(Keys.D1, Keys.D2);                  // typing into the box: the buttons stay out of it
            Assert.True(shiki.Focused);
            Assert.Equal("0", Kekka);
            shiki.Text = "7*6-2";
            Key(Keys.Back);                         // the box deletes its own character, once
            Assert.Equal("7*6-2", Shiki);
            // Enter arrives through the box's PreviewKeyDown, and the typed 7*6-2 is worked out
            // left to right: 42-2 = 40.
            typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(shiki, new object[] { new PreviewKeyDownEventArgs(Keys.Enter) });
            Assert.Equal("40", Kekka);
        }

        [Fact]
        public void ContextMenu_PlacesOnTopAndEnd()
        {
            // The second click on the same item leaves it ticked, so one place count is always
            // chosen.
            Places[3].PerformClick();
            Places[3].PerformClick();               // a second click keeps it ticked
            Assert.Equal(new[] { "3" }, Ticked);
            Press("1/3=");
            // 1/3 is now shown at three places.
            Assert.Equal("0.333", Kekka);

            Menu("常に前面に表示").PerformClick();
            Pump(300);
            Assert.True(form.TopMost);
            Menu("常に前面に表示").PerformClick();
            Assert.False(form.TopMost);

            Menu("終了").PerformClick();
            // Exit may either dispose or hide the form; both count as closed here.
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void Options_KeptBetweenRuns()
        {
            // With Options.json deleted, the default of two places is ticked.
            Assert.Equal(new[] { "2" }, Ticked);
            Places[4].PerformClick();
            Menu("常に前面に表示").PerformClick();
            form.Location = new Point(150, 120);
            // Closing stores four places, the on-top setting and the location, and the reopened
            // form must read them back.
            form.Close();

            form = Open();
            Pump(300);
            Assert.Equal(new[] { "4" }, Ticked);
            Assert.True(form.TopMost);
            Assert.Equal(new Point(150, 120), form.Location);
            Press("1/3=");
            // 1/3 now shows at four places, the restored setting.
            Assert.Equal("0.3333", Kekka);
        }

        [Fact]
        public void About_ShowsVersionAndOkCloses()
        {
            About about = null;
            string version = null;
            // The timer fires on the UI thread while the About dialog is open, so it can read the
            // version label and click OK to close the dialog.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                about = Application.OpenForms.OfType<About>().Single();
                version = about.Controls.Find("label_Version", true).Single().Text;
                ((Button)about.Controls.Find("button_OK", true).Single()).PerformClick();
            };
            timer.Start();
            // By the time this returns, the tick handler has read the label and clicked OK.
            Menu("About...").PerformClick();
            Assert.Equal(form.strVersion, version);
            Assert.StartsWith("Ver 01.01 (", version);
            // button_OK carries DialogResult.OK, so the click sets it on the dialog.
            Assert.Equal(DialogResult.OK, about.DialogResult);
        }
    }
}
