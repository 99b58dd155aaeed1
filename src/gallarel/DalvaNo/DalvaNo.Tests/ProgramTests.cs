/*
 * Drives the whole program end to end. Each test seeds the registry key that SupportSC.inicializuj
 * reads, then starts the assembly entry point with command-line arguments. It acts on the first
 * open window from a WinForms timer that ticks inside the program's own message loop. Input is
 * simulated by calling protected Control handlers through reflection. The saver screen is checked
 * by rendering the form to a bitmap and sampling pixels. Settings is also used by SupportSCTests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// testy zdieľajú registre a nastavenia SupportSC, preto idú po jednom
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MediaFeedScreenSaver.Tests
{
    // programy spúšťané ako DalvaNo.exe s argumentmi: nastavenia, šetrič, náhľad
    public class ProgramTests
    {
        /// <summary>
        /// The same HKCU path that SupportSC.inicializuj opens, so the values written here are what
        /// the program loads.
        /// </summary>
        const string Key = "SOFTWARE\\ZallaTo\\ScreenSaver";

        // spustí Main ako DalvaNo.exe; krok dostane otvorené okno, kým nevráti true; false, ak okná zavrel až časový limit
        static bool Run(string[] args, Func<Form, bool> step)
        {
            // Each run gets at most 20 seconds. After that every open form is closed, so a stuck
            // test ends instead of hanging.
            DateTime end = DateTime.Now.AddSeconds(20);
            bool done = false, late = false;
            using (Timer timer = new Timer { Interval = 100 })
            {
                // The handler runs on this thread only while Main's message loop, or a modal loop
                // inside it, is pumping, so the step touches forms on their own thread.
                timer.Tick += delegate
                {
                    // The assignment inside the condition is deliberate: late is recomputed on
                    // each tick, and its last value is what Run returns. Once done is true the
                    // step is not called again, so by then the step itself must have ended the
                    // program, for example by closing its form.
                    if (late = DateTime.Now > end)
                        foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
                    else if (!done && Application.OpenForms.Count > 0)
                        done = step(Application.OpenForms[0]);
                };
                timer.Start();
                // Blocks until Main returns. The step can only act, through the timer, while this
                // call is running.
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            return !late;
        }

        /// <summary>
        /// Resets the stored settings to exactly the given pairs, with names at even indexes and
        /// each value after its name. For example, Settings("ShowTitles", 2) leaves one value, and
        /// no arguments leave an empty key so inicializuj uses its defaults. Setting RssFeedUri to
        /// null first also clears the category that SupportSC would otherwise keep over the
        /// registry value.
        /// </summary>
        internal static void Settings(params object[] namesAndValues)
        {
            SupportSC.RssFeedUri = null;
            // Passing false means no exception when the key does not exist yet.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
                for (int i = 0; i < namesAndValues.Length; i += 2)
                    key.SetValue((string)namesAndValues[i], namesAndValues[i + 1]);
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested child controls too. Throws if no control has that name or if the
            // first match is of another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Raise(Form form, string method, EventArgs e)
        {
            // Calls a protected handler such as OnKeyDown on the form. That raises the matching
            // event and runs the form's own handlers without real input.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { e });
        }

        // obrazovka šetriča: farba v strede a či je v pravom dolnom rohu text (farby Lime na čiernom pozadí)
        static Color Centre(Form form, out bool text)
        {
            using (Bitmap screen = new Bitmap(form.ClientSize.Width, form.ClientSize.Height))
            {
                // Renders the client area as it is painted, so the check sees the picture, title
                // and status as drawn.
                form.DrawToBitmap(screen, form.ClientRectangle);
                text = false;
                // Samples every second pixel of the right half of the bottom 120 rows for exact
                // Lime. This only matches because the tests draw text fully opaque on black. On
                // 1920x1080, for example, it covers x 960–1918 and y 960–1078.
                for (int x = screen.Width / 2; x < screen.Width; x += 2)
                    for (int y = screen.Height - 120; y < screen.Height; y += 2)
                        text |= screen.GetPixel(x, y).ToArgb() == Color.Lime.ToArgb();
                return screen.GetPixel(screen.Width / 2, screen.Height / 2);
            }
        }

        /// <summary>
        /// With an empty key the dialog must open showing the defaults, and edits saved with OK
        /// must reach SupportSC. A second run with /c that changes the delay and clicks Cancel must
        /// leave the registry at 700.
        /// </summary>
        [Fact]
        public void Dialog_LoadsSettings_OkSavesThemAndStornoDoesNot()
        {
            Settings();
            string title = null;
            decimal loadedMsec = 0;
            Color loadedColor = Color.Empty;
            Assert.True(Run(new string[0], form =>
            {
                // farebný dialóg otvorený tlačidlom používateľ zruší
                if (Application.OpenForms.Count > 1)
                    Application.OpenForms[1].Close();
                // The step never returns true, so it runs on every tick. It closes any second
                // form, and only its first call reads and edits the dialog.
                if (title != null)
                    return false;
                title = form.Text;
                loadedMsec = Find<NumericUpDown>(form, "msecNumericUpDown").Value;
                loadedColor = Find<Label>(form, "bkgdColorLabel").BackColor;
                Find<NumericUpDown>(form, "msecNumericUpDown").Value = 700;
                Find<ComboBox>(form, "rssFeedTextBox").Text = "domy";
                Find<Label>(form, "textColorLabel").BackColor = Color.Red;
                // Posted with BeginInvoke so the clicks happen after this tick's step has
                // returned. The Red set on the label is what the test expects to be saved, since
                // the colour picker is closed rather than accepted.
                form.BeginInvoke((MethodInvoker)delegate
                {
                    Find<Button>(form, "textColorButton").PerformClick();
                    Find<Button>(form, "okButton").PerformClick();
                });
                return false;
            }));
            Assert.Equal("Nastavenia pre šetrič Reality Miklovič - v1.0", title);
            Assert.Equal(5000, loadedMsec);
            Assert.Equal(Color.Indigo.ToArgb(), loadedColor.ToArgb());
            Assert.Equal(700, SupportSC.MsecBetweenPictures);
            Assert.Equal("domy", SupportSC.RssFeedUri);
            Assert.Equal(Color.Red.ToArgb(), SupportSC.TextColor.ToArgb());

            // Run with /c, the dialog must show the saved 700, and Cancel must not write the 900.
            Assert.True(Run(new[] { "/c" }, form =>
            {
                loadedMsec = Find<NumericUpDown>(form, "msecNumericUpDown").Value;
                Find<NumericUpDown>(form, "msecNumericUpDown").Value = 900;
                Find<Button>(form, "cancelButton").PerformClick();
                return true;
            }));
            Assert.Equal(700, loadedMsec);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key))
                Assert.Equal(700, Convert.ToInt32(key.GetValue("MsecBetweenPictures")));
        }

        /// <summary>
        /// Category pozemky is stored, yet the second argument, the temporary feed, is what must be
        /// shown: Byt's red picture, then Dom's blue one, with the item lacking a picture skipped.
        /// The black gradient, Lime text and disabled fading make both checks exact pixel
        /// comparisons.
        /// </summary>
        [Fact]
        public void ScreenSaver_ShowsTheCategorysListingsInTurnWithTitles_KeyEndsIt()
        {
            Settings("RssFeedUri", "pozemky", "ShowTitles", 1, "TitleFading", false, "MsecBetweenPictures", 300,
                "BkgdColor", "Black", "BkgdColor2", "Black", "TextColor", "Lime");
            List<int> centre = new List<int>();
            bool title = false;
            Assert.True(Run(new[] { "/s", RssFeedTests.Feed() }, form =>
            {
                bool text;
                int colour = Centre(form, out text).ToArgb();
                // Black is the background, so only picture colours are collected, each once, in
                // the order first seen.
                if (colour != Color.Black.ToArgb() && !centre.Contains(colour))
                    centre.Add(colour);
                title |= text;
                if (centre.Count < 2)
                    return false;
                // Space raises KeyDown, which closes the saver.
                Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Space));
                return true;
            }));
            Assert.Equal(new[] { Color.Red.ToArgb(), Color.Blue.ToArgb() }, centre);
            Assert.True(title);
        }

        /// <summary>
        /// A missing file makes the download fail, and with ShowTitles 2 only the status text is
        /// drawn. The first move sets the start point. A move of 2+1=3 pixels stays under the limit
        /// of 5, and a move of 40+20=60 closes the window.
        /// </summary>
        [Fact]
        public void ScreenSaver_FeedThatFails_ShowsStatusAndRuns_OnlyABiggerMouseMoveEndsIt()
        {
            Settings("ShowTitles", 2, "BkgdColor", "Black", "BkgdColor2", "Black", "TextColor", "Lime");
            DateTime loaded = DateTime.Now.AddSeconds(1);
            bool status = false, runsAfterSmallMove = false;
            Assert.True(Run(new[] { "/s", "file:///chyba/feed.xml" }, form =>
            {
                // Waits one second after the run starts so the background download has time to
                // fail and repaint the status.
                if (DateTime.Now < loaded)
                    return false;
                Centre(form, out status);
                Point mouse = form.PointToClient(Cursor.Position);
                Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, mouse.X, mouse.Y, 0));
                Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, mouse.X + 2, mouse.Y + 1, 0));
                // Checked between the small and the large move: the saver must still be the only
                // open form and visible.
                runsAfterSmallMove = Application.OpenForms.Count == 1 && form.Visible;
                Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, mouse.X + 40, mouse.Y + 20, 0));
                return true;
            }));
            Assert.True(status);
            Assert.True(runsAfterSmallMove);
        }

        /// <summary>
        /// /p must open no form at all, and an unknown switch must show exactly one form with the
        /// error title, which the step closes.
        /// </summary>
        [Fact]
        public void OtherArguments_PreviewShowsNothingAndUnknownShowsError()
        {
            List<string> shown = new List<string>();
            Run(new[] { "/p" }, form => { shown.Add(form.Text); return true; });
            Run(new[] { "/x" }, form => { shown.Add(form.Text); form.Close(); return true; });
            Assert.Equal(new[] { "Invalid Command Line Argument" }, shown);
        }
    }
}
