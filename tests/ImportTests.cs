/*
 * Drives frmMain's import paths with the sample page in player.pl: pasting it through the paste
 * dialog, fetching it through the import dialog from a local HTTP server, keeping URLs in the
 * history, a failed download, and a page without player points. Each dialog is answered by an
 * action queued with Ui.Expect before the click on the main window that opens it.
 * AssertSamplePlayer holds the values the sample must yield.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Builder;
using Xunit;

namespace Tests
{
    public class ImportTests
    {
        /// <summary>
        /// Serves one page on 127.0.0.1 for any path, as the stand-in site in stubs/ does.
        /// </summary>
        private sealed class Site : IDisposable
        {
            private HttpListener m_Listener = new HttpListener();
            public string Url;

            public Site(string page)
            {
                // Binding to port 0 lets the system pick a free loopback port, and the probe is
                // stopped so that the HttpListener can take that port for its prefix.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                m_Listener.Prefixes.Add(Url);
                m_Listener.Start();
                // Answers every request, whatever its path, with the same UTF-8 page until the
                // listener is closed; GetContext then throws, and the empty catch ends the thread.
                Thread serve = new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext context = m_Listener.GetContext();
                            byte[] body = Encoding.UTF8.GetBytes(page);
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                    }
                });
                // As a background thread, it does not keep the test process alive.
                serve.IsBackground = true;
                serve.Start();
            }

            public void Dispose()
            {
                m_Listener.Close();
            }
        }

        public static frmMain Start()
        {
            frmMain main = new frmMain();
            main.Show();
            return main;
        }

        public static decimal Value(Form form, string spinner)
        {
            return Ui.Get<NumericUpDown>(form, spinner).Value;
        }

        private static void Paste(frmMain main, string page)
        {
            // Queues the paste dialog's answer, which fills its box and presses OK; the main
            // window then parses the text.
            Ui.Expect(f =>
            {
                Ui.Get<TextBox>(f, "textBox1").Text = page;
                Ui.Click(f, "btnOK_Click");
            });
            Ui.Click(main, "btnPaste_Click");
        }

        private static ComboBox Urls(frmMain main)
        {
            return Ui.Get<ComboBox>(main, "cmbxPlayerURL");
        }

        private static void Navigate(frmMain main, string url, bool keep)
        {
            // The URL is typed into the main window's combo box, and the import dialog that
            // Navigate opens sets its keep checkbox before downloading.
            Urls(main).Text = url;
            Ui.Expect(f =>
            {
                Ui.Get<CheckBox>(f, "chckbxStoreURL").Checked = keep;
                Ui.Click(f, "btnImport_Click");
            });
            Ui.Click(main, "btnNavigate_Click");
        }

        private static void AssertSamplePlayer(frmMain main)
        {
            Assert.Equal("Halfback", Ui.Get<ComboBox>(main, "cmbxPosition").Text);
            Assert.Equal(40.25m, Value(main, "nmrcudStr"));
            Assert.Equal(45.5m, Value(main, "nmrcudSpd"));
            Assert.Equal(38.75m, Value(main, "nmrcudCar"));
            Assert.Equal(9m, Value(main, "nmrcudBlk"));
            Assert.Equal(8.5m, Value(main, "nmrcudTck"));
            Assert.Equal(60m, Value(main, "spnPctSpd"));
            Assert.Equal(90m, Value(main, "spnPctVis"));
            Assert.Equal(12m, Value(main, "spnedtLevel"));
            Assert.Equal(7m, Value(main, "spnedtUnspentSP"));
            Assert.Equal(4m, Value(main, "spnedtUnspentTP"));
            Assert.Equal(3m, Value(main, "spnUnspentBTs"));
            Assert.Equal(345m, Value(main, "spnedtXP"));
            Assert.Equal(4m, Value(main, "spnUnspentVSP"));
            Assert.Equal("sam sample", Ui.Get<Label>(main, "lblName").Text);
        }

        [Fact]
        public void PastedPageFillsTheForm()
        {
            Ui.Run(() =>
            {
                frmMain main = Start();
                // With SA import checked, the tree spinners are filled as well, and Ui.Seen stays
                // empty.
                Assert.True(Ui.Get<CheckBox>(main, "chckbxImportSAs").Enabled);
                Ui.Get<CheckBox>(main, "chckbxImportSAs").Checked = true;

                Paste(main, File.ReadAllText("player.pl"));

                AssertSamplePlayer(main);
                Assert.Equal(3m, Value(main, "spnTree1SA1"));
                Assert.Equal(4m, Value(main, "spnTree2SA3"));
                Assert.Equal(2m, Value(main, "spnTree2SA5"));
                Assert.Empty(Ui.Seen);

                // Speed must still read 45.5 under de-DE, where the decimal separator is a comma;
                // the culture stays set on this thread for the rest of the run.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                frmMain german = Start();
                Paste(german, File.ReadAllText("player.pl"));
                Assert.Equal(45.5m, Value(german, "nmrcudSpd"));
            });
        }

        [Fact]
        public void NavigateFetchesThePlayerPage()
        {
            Ui.Run(() =>
            {
                using (Site site = new Site(File.ReadAllText("player.pl")))
                {
                    frmMain main = Start();

                    // The server ignores the path, so only the host and port matter here.
                    Navigate(main, site.Url + "game/player.pl?player_id=1", true);

                    AssertSamplePlayer(main);
                    Assert.Empty(Ui.Seen);
                }
            });
        }

        [Fact]
        public void KeptUrlsAreListedAtTheNextStart()
        {
            Ui.Run(() =>
            {
                // Deleting url.xml first makes the list read at the next start depend only on
                // these three imports.
                File.Delete("url.xml");
                using (Site site = new Site(File.ReadAllText("player.pl")))
                {
                    frmMain main = Start();
                    // The same URL kept twice is listed once, and the URL imported with the box
                    // unchecked is not listed; a fresh frmMain shows the list.
                    Navigate(main, site.Url + "game/player.pl?player_id=1", true);
                    Navigate(main, site.Url + "game/player.pl?player_id=1", true);
                    Navigate(main, site.Url + "game/player.pl?player_id=2", false);

                    Assert.Equal(new object[] { site.Url + "game/player.pl?player_id=1" }, ToArray(Urls(Start())));
                }
            });
        }

        private static object[] ToArray(ComboBox box)
        {
            object[] items = new object[box.Items.Count];
            box.Items.CopyTo(items, 0);
            return items;
        }

        [Fact]
        public void FailedDownloadKeepsTheImportDialogOpen()
        {
            Ui.Run(() =>
            {
                frmMain main = Start();
                // Nothing is expected to answer on loopback port 1, so the download fails.
                Urls(main).Text = "http://127.0.0.1:1/game/player.pl?player_id=1";
                Ui.Expect(f =>
                {
                    // Answers the error box that opens inside the import click; afterwards the
                    // import dialog must still be open, and Cancel then closes it.
                    Ui.Expect(error => error.DialogResult = DialogResult.OK);
                    Ui.Click(f, "btnImport_Click");
                    Assert.False(f.IsDisposed);
                    Assert.True(f.Visible);
                    f.DialogResult = DialogResult.Cancel;
                });

                Ui.Click(main, "btnNavigate_Click");

                Assert.Equal(new[] { "Error" }, Ui.Seen);
                // The level keeps its starting value of 1, since nothing was imported.
                Assert.Equal(1m, Value(main, "spnedtLevel"));
            });
        }

        [Fact]
        public void PageWithoutPlayerPointsKeepsThemAndWarns()
        {
            Ui.Run(() =>
            {
                frmMain main = Start();
                MainWindowTests.Set(main, "spnedtLevel", 5);
                MainWindowTests.Set(main, "spnedtUnspentSP", 2);

                // Replacing every player_points_value marker leaves the page without that value: a
                // warning is recorded, and the level and unspent SP keep the 5 and 2 set
                // beforehand, while strength and name are still imported.
                Paste(main, File.ReadAllText("player.pl").Replace("player_points_value", "player_points"));

                Assert.Equal(new[] { "Warning" }, Ui.Seen);
                Assert.Equal(5m, Value(main, "spnedtLevel"));
                Assert.Equal(2m, Value(main, "spnedtUnspentSP"));
                Assert.Equal(40.25m, Value(main, "nmrcudStr"));
                Assert.Equal("sam sample", Ui.Get<Label>(main, "lblName").Text);
            });
        }
    }
}
