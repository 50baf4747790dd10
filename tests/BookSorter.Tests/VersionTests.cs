using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace BookSorter.Tests
{
    /// <summary>
    /// Help > Check for new version, against a version file served by the test on 127.0.0.1.
    /// </summary>
    public class VersionTests
    {
        /// <summary>
        /// Format template where {0} becomes the Current version; the other elements are the values
        /// a newer-version result must carry back.
        /// </summary>
        private const string VersionFile =
            "<?xml version=\"1.0\"?><Version><Current>{0}</Current><ProductLink>http://www.bookhome.example/p</ProductLink>" +
            "<FileLink>http://www.bookhome.example/f.zip</FileLink><FileSize>1234</FileSize></Version>";

        /// <summary>Serves one body on 127.0.0.1 until disposed.</summary>
        private sealed class VersionFileServer : IDisposable
        {
            private readonly HttpListener m_listener = new HttpListener();

            public VersionFileServer(int port, string body)
            {
                // The prefix ends with a slash and binds every path on the port, so Version.xml
                // gets the same body as any other path.
                m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                m_listener.Start();
                // GetContext blocks, so requests are served on a separate thread and the
                // constructor returns once listening has started.
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            // Closing the listener in Dispose makes this call throw, which ends
                            // the loop through the catch below.
                            HttpListenerContext context = m_listener.GetContext();
                            byte[] bytes = Encoding.UTF8.GetBytes(body);
                            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // stopped
                    }
                });
                // A background thread still blocked here cannot keep the test process alive.
                thread.IsBackground = true;
                thread.Start();
            }

            public void Dispose()
            {
                m_listener.Close();
            }
        }

        /// <summary>Calls the program's VersionCheck.Version.Check.</summary>
        private static object[] Check(string link)
        {
            Type type = typeof(Symevel.BookSorter.BookSorter).Assembly.GetType("Symevel.BookSorter.VersionCheck.Version");
            // Slots 2 to 6 receive out values, which Invoke writes back into this array, so the
            // array is read after the call; "4.0" is the version compared against.
            object[] args = { link, "4.0", null, null, null, null, null };
            bool result = (bool)type.GetMethod("Check").Invoke(Activator.CreateInstance(type), args);
            return new[] { result, args[2], args[3], args[4], args[5], args[6] };
        }

        [Theory]
        [InlineData("4.1", true)]
        [InlineData("4.0", false)]
        [InlineData("<html>not found</html", false)]
        [InlineData(null, false)]
        public void Check_IsTrueOnlyForANewerVersion(string current, bool expected)
        {
            // When current is null, no listener starts and the check meets a closed port; using
            // accepts a null resource and skips Dispose. For example, 4.1 expects true and 4.0
            // expects false.
            using (VersionFileServer server = current == null ? null : new VersionFileServer(8054, string.Format(VersionFile, current)))
            {
                object[] result = Check("http://127.0.0.1:8054/Version.xml");

                // The return value and the first out value must both equal expected.
                Assert.Equal(new object[] { expected, expected }, new[] { result[0], result[1] });
                if (expected)
                {
                    Assert.Equal(new object[] { "4.1", "http://www.bookhome.example/p", "http://www.bookhome.example/f.zip", 1234 },
                        new[] { result[2], result[3], result[4], result[5] });
                }
            }
        }

        [Fact]
        public void CheckForNewVersion_ShowsTheNewVersionOrSaysThereIsNone()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                ToolStripMenuItem menu = main.Get<ToolStripMenuItem>("toolStripMenuItemCheckForNewVersion");
                string message = null, versions = null;
                // Both phases use the same port, and the first server is disposed before the
                // second one binds.
                using (new VersionFileServer(8053, string.Format(VersionFile, "4.1")))
                {
                    // The handler is registered before the click so it can read and close the
                    // dialog the click opens, saving the texts for the asserts after.
                    MainWindow.OnDialog(dialog => dialog is Symevel.BookSorter.Version, dialog =>
                    {
                        message = MainWindow.Part<KryptonLabel>(dialog, "m_labelMessage").Values.Text;
                        versions = MainWindow.Part<KryptonLabel>(dialog, "m_labelVersions").Values.Text;
                        MainWindow.Part<Button>(dialog, "btnOk").PerformClick();
                    });
                    menu.PerformClick();
                }
                Assert.Contains("new version", message);
                Assert.Contains("Your version: 4.0", versions);
                Assert.Contains("New version: 4.1", versions);

                using (new VersionFileServer(8053, string.Format(VersionFile, "4.0")))
                {
                    // When no newer version exists, a message box appears instead; it is matched
                    // by type name and its text is read from a field.
                    MainWindow.OnDialog(dialog => dialog.GetType().Name == "MessageBoxForm", dialog =>
                    {
                        message = MainWindow.Part<string>(dialog, "msgbox_text");
                        dialog.Close();
                    });
                    menu.PerformClick();
                }
                Assert.Equal("No new version available!", message);
            }
        }
    }
}
