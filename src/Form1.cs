using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Security.AccessControl;
namespace YoutubeFileHack13
{
    public partial class Form1 : Form
    {
        int lineCount;
        public Form1()
        {
            InitializeComponent();
        }
        void ObjCmd_Exited(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Both images are read from files named "yfh" and "paypal" next to the executable.
        /// Image.FromFile throws if either file is missing, before any Chrome check runs.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.pcGoogleChrome.Image = System.Drawing.Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "yfh"));
            this.pcPaypal.Image = System.Drawing.Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "paypal"));
            // The bookmark button is disabled when chrome.exe is not under the per-user
            // LocalApplicationData path, or when the Default profile has no Bookmarks file.
            bool gc = GoogleChromeisInstalled();
            if (gc == false)
            {
                label1.Text = label1.Text + " - Not Installed";
                // The red label colour is also the flag Form1_MouseMove reads to keep the disabled
                // button white.
                label1.ForeColor = Color.Red;
                BtnAddBookmarks.Enabled = false;
                BtnAddBookmarks.BackColor = Color.White;
            }
            else
            {
                gc = File.Exists(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks"
                );
                if (gc == false)
                {
                    label1.Text = label1.Text + " - Bookmarks file not found";
                    label1.ForeColor = Color.Red;
                    BtnAddBookmarks.Enabled = false;
                    BtnAddBookmarks.BackColor = Color.White;
                }
            }
        }
        private bool GoogleChromeisInstalled()
        {
            bool chrome = File.Exists(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\Application\chrome.exe"
                );
            if (chrome == true)
            {
                return true;
            }

            return false;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // The page is looked for beside the program, where the registry value below points.
            bool exists = System.IO.File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "syvozo.htm"));
            if (exists == true)
            {
                try
                {
                    // Creates the IE context-menu key under HKCU. The key name is the menu text
                    // shown to the user. Contexts is written as a DWORD, and SetValue creates the
                    // key if it is missing.
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Internet Explorer\\MenuExt\\>> Download This Youtube Video - TorsaNix", "Contexts", 35, RegistryValueKind.DWord);
                    // An empty value name sets the key's default value, which points at the page IE
                    // runs for the menu entry.
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Internet Explorer\\MenuExt\\>> Download This Youtube Video - TorsaNix", "", AppDomain.CurrentDomain.BaseDirectory + "syvozo.htm");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return;
                }

                MessageBox.Show("Settings has been added", "Youtube File Hack", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    // When the page file is not found, detect.exe is started instead of writing
                    // any registry settings.
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"\detect.exe");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Youtube File Hack", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Rewrites the Chrome Bookmarks file into Bookmarks_tmp, inserting a "Youtube" folder with
        /// four download bookmarks. The real Bookmarks file is not touched here;
        /// BtnAddBookmarks_Click swaps the files afterwards.
        /// </summary>
        private void AddBookMarks()
        {

            TextReader tr = new StreamReader(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks"
                );
            String strLine = "";
            TextWriter tw = new StreamWriter(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks_tmp"
                );
            // lineCount counts the lines read. Input line 5 is replaced by the folder block and is
            // never copied itself. Every other line is copied unchanged.
            lineCount = 0;
            do
            {
                // lineCount is a field, not a local, so it is set back to 0 before each run.
                lineCount++;
                strLine = tr.ReadLine();
                // If the file has fewer than four lines, the loop ends before lineCount reaches 5
                // and nothing is inserted.
                if (lineCount == 5)
                {
                    // The indentation and key order copy the layout of Chrome's file. The block
                    // opens a "children" list whose first element is the new folder.
                    tw.WriteLine("         " + '\u0022' + "children" + '\u0022' + ": [ {");
                    tw.WriteLine("            " + '\u0022' + "children" + '\u0022' + ": [ {");
                    tw.WriteLine("               " + '\u0022' + "date_added" + '\u0022' + ": " + '\u0022' + "12910240845413000" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "name" + '\u0022' + ": " + '\u0022' + "Download as flv" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "type" + '\u0022' + ": " + '\u0022' + "url" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "url" + '\u0022' + ": " + '\u0022' + "javascript:window.location.href = 'http://youtube.com/get_video?video_id=' + yt.getConfig('SWF_ARGS')['video_id'] + \\" + '\u0022' + "&sk=\\" + '\u0022' + " + yt.getConfig('SWF_ARGS')['sk'] + '&t=' + yt.getConfig('SWF_ARGS')['t'];" + '\u0022');
                    tw.WriteLine("            }, {");
                    tw.WriteLine("               " + '\u0022' + "date_added" + '\u0022' + ": " + '\u0022' + "12910240845413000" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "name" + '\u0022' + ": " + '\u0022' + "Download as MP4" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "type" + '\u0022' + ": " + '\u0022' + "url" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "url" + '\u0022' + ": " + '\u0022' + "javascript:window.location.href = 'http://youtube.com/get_video?video_id=' + yt.getConfig('SWF_ARGS')['video_id'] + \\" + '\u0022' + "&fmt=18&sk=\\" + '\u0022' + " + yt.getConfig('SWF_ARGS')['sk'] + '&t=' + yt.getConfig('SWF_ARGS')['t'];" + '\u0022');
                    tw.WriteLine("            }, {");
                    tw.WriteLine("               " + '\u0022' + "date_added" + '\u0022' + ": " + '\u0022' + "12910240845413000" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "name" + '\u0022' + ": " + '\u0022' + "Download as HD720P" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "type" + '\u0022' + ": " + '\u0022' + "url" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "url" + '\u0022' + ": " + '\u0022' + "javascript:window.location.href = 'http://youtube.com/get_video?video_id=' + yt.getConfig('SWF_ARGS')['video_id'] + \\" + '\u0022' + "&fmt=22&sk=\\" + '\u0022' + " + yt.getConfig('SWF_ARGS')['sk'] + '&t=' + yt.getConfig('SWF_ARGS')['t'];" + '\u0022');
                    tw.WriteLine("            }, {");
                    tw.WriteLine("               " + '\u0022' + "date_added" + '\u0022' + ": " + '\u0022' + "12910240845413000" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "name" + '\u0022' + ": " + '\u0022' + "Download as HD1080P" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "type" + '\u0022' + ": " + '\u0022' + "url" + '\u0022' + ",");
                    tw.WriteLine("               " + '\u0022' + "url" + '\u0022' + ": " + '\u0022' + "javascript:window.location.href = 'http://youtube.com/get_video?video_id=' + yt.getConfig('SWF_ARGS')['video_id'] + \\" + '\u0022' + "&fmt=37&sk=\\" + '\u0022' + " + yt.getConfig('SWF_ARGS')['sk'] + '&t=' + yt.getConfig('SWF_ARGS')['t'];" + '\u0022');
                    tw.WriteLine("            } ],");
                    tw.WriteLine("            " + '\u0022' + "date_added" + '\u0022' + ": " + '\u0022' + "12910240845413000" + '\u0022' + ",");
                    tw.WriteLine("            " + '\u0022' + "date_modified" + '\u0022' + ": " + '\u0022' + "12910240845413000" + '\u0022' + ",");
                    tw.WriteLine("            " + '\u0022' + "name" + '\u0022' + ": " + '\u0022' + "Youtube" + '\u0022' + ",");
                    tw.WriteLine("            " + '\u0022' + "type" + '\u0022' + ": " + '\u0022' + "folder" + '\u0022');
                    // The line being replaced decides how the folder element is closed. If it is
                    // null, the file ended at line 4 and the block is left unclosed.
                    if (strLine != null)
                    {
                        // An empty children list on that line means the folder is the only
                        // element, so the list is closed with "} ],". Otherwise "}, {" opens the
                        // next element for the entries that follow.
                        if (strLine.IndexOf(": [  ],") > -1 && strLine.IndexOf("children") > -1)
                        {
                            tw.WriteLine("         } ],");
                        }
                        else
                        {
                            tw.WriteLine("         }, {");
                        }

                    }
                }
                else
                {
                    if (lineCount != 5)
                    {
                        tw.WriteLine(strLine);
                    }
                }
            } while (!(strLine == null));
            tw.Close();
            tr.Close();
        }

        private void BtnAddBookmarks_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This feature will Add the Bookmarks option to your Google Chrome Web Browser.\r\n\r\nDo you want to continue?", "Youtube File Hack", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                AddBookMarks();
                bool backupMade = false;
                try
                {
                    // Clears attributes such as read-only, which would otherwise make the Delete
                    // below fail.
                    File.SetAttributes(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks",
                        FileAttributes.Normal);
                    // The backup is made before the original is deleted, so the catch block always
                    // has a copy to restore. An existing backup is overwritten.
                    File.Copy(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks",
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks_backup", true);
                    backupMade = true;
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks");
                    // The new content goes in by copy and delete rather than a move. Bookmarks_tmp
                    // stays behind if a later step throws.
                    File.Copy(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks_tmp",
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks", true);
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks_tmp");
                }
                catch
                {
                    // A failure after this run's backup is made puts that backup back over Bookmarks;
                    // before it, Bookmarks is still untouched. Chrome only picks up the change after
                    // a restart.
                    if (backupMade)
                    {
                        File.Copy(
                           Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks_backup",
                           Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Bookmarks", true);
                    }
                    MessageBox.Show("Error: Bookmarks Backup was installed", "Youtube File Hack", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Settings has been added. Please Close your Google Chrome Web Browser and open again to view the bookmarks.", "Youtube File Hack", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
           
        }

        /// <summary>
        /// Removes the IE menu key and two ElevationPolicy keys. Each OpenSubKey returns null when
        /// its key is absent, so only keys that exist are deleted.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                RegistryKey rk;
                rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Low Rights\ElevationPolicy\{FAF00ADA-C6A2-4A6A-A2F8-A61C213A113C}"
                    , true);
                if(rk != null)
                {
                    rk.Close();
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Internet Explorer\Low Rights\ElevationPolicy\{FAF00ADA-C6A2-4A6A-A2F8-A61C213A113C}");
                }
                rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Low Rights\ElevationPolicy\{3EF699DB-9CB7-4EA8-B9B2-2C482C8D1F9D}"
                    , true);
                if (rk != null)
                {
                    rk.Close();
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Internet Explorer\Low Rights\ElevationPolicy\{3EF699DB-9CB7-4EA8-B9B2-2C482C8D1F9D}");
                }
                // If the menu key is absent, the method returns early and shows no confirmation.
                // The ElevationPolicy keys above are still removed.
                rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\MenuExt\>> Download This Youtube Video - TorsaNix"
                  , true);
                if (rk != null)
                {
                    rk.DeleteValue("Contexts");
                    rk.Close();
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Internet Explorer\MenuExt\>> Download This Youtube Video - TorsaNix");
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;   
            }

            MessageBox.Show("Settings has been removed. Please Log-off and Login. Thank you for using Youtube File Hack.", "Youtube File Hack", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnStandalone_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative name is resolved against the current directory. The form closes
                // even when the start fails.
                Process.Start(
                    @"YouTubeHack2.exe"
                    );
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                
            }
            this.Close();

        }

        private void BtnAdd_MouseMove(object sender, MouseEventArgs e)
        {
            BtnAdd.BackColor = Color.Beige;
            BtnAdd.BackColor = Color.Yellow;
            BtnAdd.ForeColor = Color.DarkBlue;
        }

        /// <summary>
        /// Moving over the bare form restores the colours the hover handlers changed.
        /// BtnAddBookmarks keeps its white background while label1 is red.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            BtnAdd.BackColor = Color.Navy;
            if (this.label1.ForeColor != Color.Red)
            {
                BtnAddBookmarks.BackColor = Color.Navy;
            }
            BtnAdd.ForeColor = Color.White;
            BtnAddBookmarks.ForeColor = Color.White;
        }

        private void BtnAddBookmarks_MouseMove(object sender, MouseEventArgs e)
        {
            BtnAddBookmarks.BackColor = Color.White;
            BtnAddBookmarks.ForeColor = Color.DarkBlue;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://www.norralio.example/youtube/youtubefilehack.html");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void linkdonation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://www.norralio.example/donate/");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void pcPaypal_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.norralio.example/donate/");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://norralio.example/youtube/safari_firefox_opera.html");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
