/*
 * Runs the mode chosen by the first command-line argument: the options dialog for /c or no
 * argument, and for /s one ScreenSaverForm per monitor. As an ApplicationContext, Program keeps
 * the message loop running until the last of those forms closes, counting them down in
 * screenCount.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reflection;
using System.Globalization;

namespace MediaFeedScreenSaver
{
    class Program : ApplicationContext
    {
        public const string ProgramURL = "http://blog.feedsaver.example/Media-feed-screen-saver/";
        public const string UpdateURL = "http://www.realty-office.example/download/screensaver.msi";

        public static string VersionInfo;

        /// <summary>
        /// Number of saver forms still open. It starts at the monitor count, and the message loop
        /// ends when it reaches zero.
        /// </summary>
        private int screenCount;

        private Program()
        {


            SupportSC.inicializuj();
            

            screenCount = Screen.AllScreens.Length;

            ScreenSaverForm[] forms = new ScreenSaverForm[screenCount];
            int i = 0;
            foreach (Screen screen in Screen.AllScreens)
            {
                forms[i] = new ScreenSaverForm(screen);
                forms[i].FormClosed += new FormClosedEventHandler(OnFormClosed);
                forms[i].Show();
                i++;
            }
            
        }
        private void OnFormClosed(object sender, EventArgs e)
        {
            screenCount--;
            if (screenCount == 0)
            {
                ExitThread();
            }
        }
        [STAThread]
        static void Main(string[] args)
        {
            AssemblyName assembly = new AssemblyName(typeof(Program).Assembly.FullName);
            Program.VersionInfo = assembly.Version.Major + "." +
                assembly.Version.Minor;

            if (args.Length > 0)
            {
                // Lowercases and trims the switch, then keeps its first two characters, so /S, "
                // /s " and /s:123 all select the screen saver case.
                string argument = args[0].ToLower(CultureInfo.InvariantCulture).Trim().Substring(0,2);
                switch (argument)
                {
                    case "/c": // configure
						ShowOptions();
                        break;
                    case "/s": // show screen saver
                        if (args.Length > 1)
                        {
                            try
                            {
                                SupportSC.RssFeedUri = args[1];
                            }
                            catch
                            {
                                MessageBox.Show("RssFeedUri must be numeric.");
                            }
                        }
                        // Blocks until OnFormClosed calls ExitThread after the last form closes.
                        Application.Run(new Program());
                        break;
                    // Preview shows nothing and the process exits at once.
                    case "/p": // preview
						break;
                    default:
                        MessageBox.Show("Invalid command line argument :" + argument,
                            "Invalid Command Line Argument",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            else
            {
                ShowOptions();
            }
        }

        private static void ShowOptions()
        {
            Application.Run(new OptionsForm());
        }
    }
}
