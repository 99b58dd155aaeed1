/*
 * Holds the saver's settings as static fields, which inicializuj loads from
 * HKCU\SOFTWARE\ZallaTo\ScreenSaver with a default for each missing value. A feed set through
 * RssFeedUri is remembered separately and wins over the registry on every later inicializuj until
 * it is set to null. FeedAddress turns a stored category or a full address into the URI that
 * RssFeed downloads.
 */
using System;
using System.Configuration;
using System.Drawing;
using Microsoft.Win32;

namespace MediaFeedScreenSaver
{
    // nastavenia šetriča, ktoré ukladá OptionsForm do registrov
    static class SupportSC
    {
        // kategória zadaná pri spustení (/s kategória) má prednosť pred uloženou
        private static string zadanaKategoria;
        private static string rssFeedUri;

        public static string RssFeedUri
        {
            get { return rssFeedUri; }
            // Setting null also clears the remembered category, so the next inicializuj reads the
            // registry value again.
            set { rssFeedUri = zadanaKategoria = value; }
        }
        /// <summary>
        /// Bit flags read by ScreenSaverForm: 1 for titles, 2 for status.
        /// </summary>
        public static int ShowTitles;
        public static Color BkgdColor;
        public static Color BkgdColor2;
        public static Color TextColor;
        public static int MsecBetweenPictures;
        /// <summary>
        /// In seconds; ScreenSaverForm multiplies it by 1000.
        /// </summary>
        public static int FeedRefreshInterval;
        public static bool TitleFading;
        public static bool HighQualityResizing;

        // načíta nastavenia z registrov, s rovnakými predvolenými hodnotami ako OptionsForm
        public static void inicializuj()
        {
            // CreateSubKey opens the key or creates it empty, so a first run gets every default.
            RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\ZallaTo\\ScreenSaver");

            rssFeedUri = zadanaKategoria ?? Convert.ToString(key.GetValue("RssFeedUri", "všetko"));
            // Convert.ToInt32 accepts a value stored either as a DWORD number or as text.
            ShowTitles = Convert.ToInt32(key.GetValue("ShowTitles", "1"));
            // ColorTranslator.FromHtml takes colour names such as Lime as well as #RRGGBB values.
            BkgdColor = ColorTranslator.FromHtml(Convert.ToString(key.GetValue("BkgdColor", "Indigo")));
            BkgdColor2 = ColorTranslator.FromHtml(Convert.ToString(key.GetValue("BkgdColor2", "Cyan")));
            TextColor = ColorTranslator.FromHtml(Convert.ToString(key.GetValue("TextColor", "WhiteSmoke")));
            MsecBetweenPictures = Convert.ToInt32(key.GetValue("MsecBetweenPictures", "5000"));
            FeedRefreshInterval = Convert.ToInt32(key.GetValue("FeedRefreshInterval", "3000"));
            // A DWORD number or the text True or False converts; text such as 1 throws
            // FormatException.
            TitleFading = Convert.ToBoolean(key.GetValue("TitleFading", true));
            HighQualityResizing = Convert.ToBoolean(key.GetValue("HighQualityResizing", true));
            key.Close();
        }

        // adresa zoznamu: kategória voči serveru z DalvaNo.exe.config, celá adresa ostáva
        public static Uri FeedAddress(string rssFeedUri)
        {
            // Resolves relative to the RssFeedServer setting: with a base ending in /rss/, byty
            // becomes …/rss/byty, while an absolute address such as a file URI replaces the base.
            // A missing setting makes new Uri throw ArgumentNullException.
            return new Uri(new Uri(ConfigurationManager.AppSettings["RssFeedServer"]), rssFeedUri);
        }
    }
}
