/*
 * Tests drive Form1 through its private fields, read by reflection, with Chrome's files copied
 * from the build output into a temporary folder that XDG_DATA_HOME points at. The current folder
 * is moved there as well. Each test opens the form, clicks buttons through Click, which answers
 * message boxes from a timer, then checks the registry, the Bookmarks JSON or the log files that
 * started programs write. Dispose restores the folder, deletes the three HKCU keys and removes the
 * temporary folder, so no test sees another's state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using YoutubeFileHack13;

namespace YoutubeFileHack.Tests
{
    /// <summary>
    /// Drives Form1 through its own buttons and events, with Chrome's files under a temporary
    /// XDG_DATA_HOME and a temporary current folder.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The form's context-menu key; the set-up test reads its Contexts value and its default
        /// value.
        /// </summary>
        const string MenuKey = @"Software\Microsoft\Internet Explorer\MenuExt\>> Download This Youtube Video - TorsaNix";
        const string Policy = @"Software\Microsoft\Internet Explorer\Low Rights\ElevationPolicy\";
        /// <summary>
        /// Every key Dispose deletes; entries 1 and 2 are the elevation-policy keys the remove test
        /// creates by hand.
        /// </summary>
        static readonly string[] Keys = { MenuKey, Policy + "{FAF00ADA-C6A2-4A6A-A2F8-A61C213A113C}", Policy + "{3EF699DB-9CB7-4EA8-B9B2-2C482C8D1F9D}" };
        /// <summary>
        /// Build output folder holding the chrome tree, the page and the downloader that tests
        /// copy, move or expect in paths.
        /// </summary>
        static readonly string Output = AppDomain.CurrentDomain.BaseDirectory;
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// A fresh random folder for each test instance.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string oldDirectory = Environment.CurrentDirectory;
        Form1 form;

        public Form1Tests()
        {
            Directory.CreateDirectory(temp);
            // Set before any form opens: the Chrome checks only find the laid files under this
            // folder. The relative log and exe names used below also resolve here.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", temp);
            Environment.CurrentDirectory = temp;
        }

        public void Dispose()
        {
            form?.Dispose();
            Environment.CurrentDirectory = oldDirectory;
            foreach (var key in Keys)
            {
                // Passing false keeps this from throwing when the key was never created, which is
                // the case in most tests.
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
            // The current folder is restored first, because Windows refuses to delete a folder
            // that is the current directory.
            Directory.Delete(temp, true);
        }

        string Bookmarks => Path.Combine(temp, "Google/Chrome/User Data/Default/Bookmarks");

        void LayChrome(bool bookmarks = true)
        {
            // Take(1) lays only chrome.exe, giving the "Bookmarks file not found" case; Take(2)
            // adds the Bookmarks file.
            foreach (var file in new[] { "Application/chrome.exe", "User Data/Default/Bookmarks" }.Take(bookmarks ? 2 : 1))
            {
                var to = Path.Combine(temp, "Google/Chrome", file);
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(Path.Combine(Output, "chrome/Google/Chrome", file), to);
            }
        }

        void Open()
        {
            form = new Form1();
            form.Show();
        }

        /// <summary>
        /// Reads a private instance field by name, such as "label1"; a wrong name gives a null
        /// field and a NullReferenceException.
        /// </summary>
        T Get<T>(string name) => (T)typeof(Form1).GetField(name, Private).GetValue(form);

        /// <summary>Clicks a button of the form, answering each message box it shows; returns their texts.</summary>
        List<string> Click(string button, DialogResult answer = DialogResult.OK)
        {
            // PerformClick runs synchronously, and a modal box pumps messages, so Tick still fires
            // while a box is open. Each tick records every unanswered box and sets its
            // DialogResult, which closes it. The None filter keeps a box that has not closed yet
            // from being counted twice.
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None).ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                // The timer is disposed once the click returns, so later boxes are not answered.
                Get<Button>(button).PerformClick();
            }
            return texts;
        }

        /// <summary>
        /// Calls the protected OnMouseMove at point (1,1), raising the control's MouseMove handlers
        /// as a real pointer would.
        /// </summary>
        static void Move(Control control) =>
            typeof(Control).GetMethod("OnMouseMove", Private).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0) });

        static void WaitFor(string file)
        {
            // Polls up to 100 times at 100 ms, about ten seconds, for a file written by a started
            // process.
            for (int i = 0; i < 100 && !File.Exists(file); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(file), file + " was not written");
        }

        static string[] Names(object[] items) => items.Select(i => (string)((Dictionary<string, object>)i)["name"]).ToArray();

        object[] Bar()
        {
            // JavaScriptSerializer yields Dictionary<string, object> for JSON objects and object[]
            // for arrays, hence these casts down to roots.bookmark_bar.children.
            var roots = (Dictionary<string, object>)((Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(File.ReadAllText(Bookmarks)))["roots"];
            return (object[])((Dictionary<string, object>)roots["bookmark_bar"])["children"];
        }

        [Theory]
        [InlineData(false, false, "Google Chrome - Not Installed")]
        [InlineData(true, false, "Google Chrome - Bookmarks file not found")]
        [InlineData(true, true, "Google Chrome")]
        public void StartChecksForChrome(bool chrome, bool bookmarks, string label)
        {
            if (chrome)
            {
                LayChrome(bookmarks);
            }
            Open();
            Assert.Equal(label, Get<Label>("label1").Text);
            Assert.Equal(bookmarks ? Color.Navy : Color.Red, Get<Label>("label1").ForeColor);
            Assert.Equal(bookmarks, Get<Button>("BtnAddBookmarks").Enabled);
        }

        [Fact]
        public void SetUpWritesTheMenuKeyWhenThePageIsThere()
        {
            Open();
            Assert.Equal(new[] { "Settings has been added" }, Click("BtnAdd"));
            using (var key = Registry.CurrentUser.OpenSubKey(MenuKey))
            {
                Assert.Equal(RegistryValueKind.DWord, key.GetValueKind("Contexts"));
                // The value is stored as a DWord, so GetValue returns a boxed int that compares
                // equal to 35.
                Assert.Equal(35, key.GetValue("Contexts"));
                // The empty name reads the key's default value, the page path under the output
                // folder.
                Assert.Equal(Output + "syvozo.htm", key.GetValue(""));
            }
        }

        [Fact]
        public void SetUpStartsDetectWhenThePageIsMissing()
        {
            var page = Path.Combine(Output, "syvozo.htm");
            // The page is moved back in finally so later tests find it even when an assert fails.
            File.Move(page, page + "_");
            try
            {
                Open();
                Assert.Empty(Click("BtnAdd"));
            }
            finally
            {
                File.Move(page + "_", page);
            }
            // The log appears in the current folder when detect ran; no menu key may be written.
            WaitFor("detect.exe.log");
            Assert.Null(Registry.CurrentUser.OpenSubKey(MenuKey));
        }

        [Fact]
        public void RemoveDeletesTheKeysAndIsSilentWithoutTheMenuKey()
        {
            Open();
            // Created beforehand so the remove step must delete these keys too.
            Registry.CurrentUser.CreateSubKey(Keys[1]).Close();
            Registry.CurrentUser.CreateSubKey(Keys[2]).Close();
            Click("BtnAdd");
            // The second removal shows no box, because the menu key is already gone.
            Assert.StartsWith("Settings has been removed", Click("btnRemove").Single());
            Assert.All(Keys, key => Assert.Null(Registry.CurrentUser.OpenSubKey(key)));
            Assert.Empty(Click("btnRemove"));
        }

        [Fact]
        public void AddBookmarksPutsTheYoutubeFolderFirstOnEachYes()
        {
            LayChrome();
            var original = File.ReadAllText(Bookmarks);
            Open();
            // Answering No shows exactly one box and leaves the file byte for byte unchanged.
            Assert.Single(Click("BtnAddBookmarks", DialogResult.No));
            Assert.Equal(original, File.ReadAllText(Bookmarks));

            // Last is used because more than one box can show; the final one reports success.
            Assert.StartsWith("Settings has been added", Click("BtnAddBookmarks", DialogResult.Yes).Last());
            var bar = Bar();
            Assert.Equal(new[] { "Youtube", "Example" }, Names(bar));
            var folder = (Dictionary<string, object>)bar[0];
            Assert.Equal("folder", folder["type"]);
            Assert.Equal(new[] { "Download as flv", "Download as MP4", "Download as HD720P", "Download as HD1080P" }, Names((object[])folder["children"]));
            // The backup holds the untouched original, and no _tmp file is left behind.
            Assert.Equal(original, File.ReadAllText(Bookmarks + "_backup"));
            Assert.False(File.Exists(Bookmarks + "_tmp"));

            // A second Yes puts another Youtube folder in front rather than replacing the first.
            Click("BtnAddBookmarks", DialogResult.Yes);
            Assert.Equal(new[] { "Youtube", "Youtube", "Example" }, Names(Bar()));
        }

        [Fact]
        public void AddBookmarksKeepsTheBookmarksWhenTheBackupCannotBeWritten()
        {
            LayChrome();
            var original = File.ReadAllText(Bookmarks);
            File.WriteAllText(Bookmarks + "_backup", "{}");
            Open();
            // Another program reading the old backup keeps it from being overwritten.
            using (new FileStream(Bookmarks + "_backup", FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // The failed backup must be reported and the bookmarks left as they were.
                Assert.StartsWith("Error", Click("BtnAddBookmarks", DialogResult.Yes).Last());
            }
            Assert.Equal(original, File.ReadAllText(Bookmarks));
        }

        [Fact]
        public void AddBookmarksMakesTheFolderTheOnlyChildOfAnEmptyBar()
        {
            LayChrome();
            // The lazy, single-line pattern matches the first "[ { ... } ]" across newlines and
            // replaces it once with "[  ]", which this test expects to be the bar's children.
            File.WriteAllText(Bookmarks, new Regex(@"\[ \{.*?\} \]", RegexOptions.Singleline).Replace(File.ReadAllText(Bookmarks), "[  ]", 1));
            Open();
            Click("BtnAddBookmarks", DialogResult.Yes);
            Assert.Equal(new[] { "Youtube" }, Names(Bar()));
        }

        [Fact]
        public void StandaloneStartsTheDownloaderAndCloses()
        {
            // Copied into the current folder; its log proves it started, and the form must then be
            // disposed.
            File.Copy(Path.Combine(Output, "YouTubeHack2.exe"), "YouTubeHack2.exe");
            Open();
            Assert.Empty(Click("btnStandalone"));
            WaitFor("YouTubeHack2.exe.log");
            Assert.True(form.IsDisposed);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void HoverHighlightsAndTheFormRestores(bool chrome)
        {
            if (chrome)
            {
                LayChrome();
            }
            Open();
            Button add = Get<Button>("BtnAdd"), bookmarks = Get<Button>("BtnAddBookmarks");
            Move(add);
            Move(bookmarks);
            // Hovering highlights each button: BtnAdd yellow on dark blue, BtnAddBookmarks dark
            // blue on white.
            Assert.Equal(new[] { Color.Yellow, Color.DarkBlue, Color.White, Color.DarkBlue }, new[] { add.BackColor, add.ForeColor, bookmarks.BackColor, bookmarks.ForeColor });
            Move(form);
            // Moving over the form restores both buttons; BtnAddBookmarks goes back to navy only
            // when Chrome was found, and to white otherwise.
            Assert.Equal(new[] { Color.Navy, Color.White, chrome ? Color.Navy : Color.White, Color.White }, new[] { add.BackColor, add.ForeColor, bookmarks.BackColor, bookmarks.ForeColor });
        }
    }
}
