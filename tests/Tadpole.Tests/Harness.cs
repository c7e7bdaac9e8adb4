using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using BullFrog;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tadpole.Tests
{
    /// <summary>
    /// One test's world: a fresh database made from the schema in a folder of its own (the working
    /// directory, as the program's "Start in"), the eBay stand-in on its own port as the proxy, and
    /// the browser and Auction Inquisitor stand-ins recording into that folder.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "tadpole-" + Guid.NewGuid().ToString("N"));
        public string DataFile { get { return Path.Combine(Dir, "ebay_data.json"); } }
        public string BrowserRecord { get { return Path.Combine(Dir, "opened.txt"); } }
        public string AiRecord { get { return Path.Combine(Dir, "ai.txt"); } }
        public readonly List<string> Messages = new List<string>();
        private readonly Process server;
        private volatile bool versionServed;
        private readonly List<Form> forms = new List<Form>();
        private readonly System.Windows.Forms.Timer modalWatch = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly Queue<Action<Form>> modalAnswers = new Queue<Action<Form>>();

        public Harness()
        {
            Directory.CreateDirectory(Dir);
            Directory.CreateDirectory(Path.Combine(Dir, "Images"));
            File.Copy(Path.Combine(Root, "stubs", "ebay_data.json"), DataFile);
            using (var conn = new SqliteConnection("Data Source=" + Path.Combine(Dir, "tadpole.db")))
            {
                conn.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(Root, "src", "Tadpole", "tadpole.sql")), conn).ExecuteNonQuery();
            }
            Environment.CurrentDirectory = Dir;
            Environment.SetEnvironmentVariable("TADPOLE_BROWSER_RECORD", BrowserRecord);
            Environment.SetEnvironmentVariable("TADPOLE_AI_RECORD", AiRecord);
            string bin = Path.Combine(Root, "stubs", "bin");
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(bin))
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            int port = FreePort();
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "ebay_server.py") + "\" --port " + port + " --data \"" + DataFile + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("version.htm")) versionServed = true; };
            server.BeginOutputReadLine();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 5000);

            // Answers each modal window (a MessageBox or a dialog) as it appears: by the next
            // queued answer, else by recording its text and closing it.
            modalWatch.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f.Tag as string != "answered").ToList())
                {
                    f.Tag = "answered";
                    if (modalAnswers.Count > 0) modalAnswers.Dequeue()(f);
                    else { Messages.Add(MessageText(f)); f.Close(); }
                }
            };
            modalWatch.Start();
        }

        /// <summary>The next modal window that appears is handed to this answer instead of being closed.</summary>
        public void OnModal(Action<Form> answer) { modalAnswers.Enqueue(answer); }

        public T Track<T>(T form) where T : Form { forms.Add(form); return form; }

        /// <summary>
        /// Shows the main window once its version check has had its answer. The startup refresh,
        /// which would wait ten seconds and then run into a later step or test, is stopped.
        /// </summary>
        public MainForm NewMainForm()
        {
            MainForm form = Track(new MainForm());
            form.Show();
            WaitFor(() => versionServed, 5000);
            Pump(200);
            Get<Thread>(form, "initialUpdateItemsT").Abort();
            return form;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);
        }

        public static void Click(object form, string button) { Get<Button>(form, button).PerformClick(); }

        public static DataTable Rows(string sql, params object[] values)
        {
            return new DBConnection().Select(sql, values).Tables["Table"];
        }

        /// <summary>Runs the message loop until the condition holds; false when the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static byte[] Picture()
        {
            using (var bitmap = new System.Drawing.Bitmap(4, 4))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public static void Pump(int ms) { WaitFor(() => false, ms); }

        public string[] Opened()
        {
            return File.Exists(BrowserRecord) ? File.ReadAllLines(BrowserRecord) : new string[0];
        }

        /// <summary>Changes one field of a listing in the stand-in's data file.</summary>
        public void SetListing(string id, string field, object value)
        {
            var json = new JavaScriptSerializer();
            var data = json.Deserialize<Dictionary<string, object>>(File.ReadAllText(DataFile));
            var listing = ((System.Collections.ArrayList)data["listings"]).Cast<Dictionary<string, object>>().First(l => l["id"].ToString() == id);
            listing[field] = value;
            File.WriteAllText(DataFile, json.Serialize(data));
        }

        public void SetData(string key, object value)
        {
            var json = new JavaScriptSerializer();
            var data = json.Deserialize<Dictionary<string, object>>(File.ReadAllText(DataFile));
            data[key] = value;
            File.WriteAllText(DataFile, json.Serialize(data));
        }

        /// <summary>The text of a MessageBox (Mono draws it from a private field) or a dialog's caption.</summary>
        public static string MessageText(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(f) : f.Text;
        }

        public void Dispose()
        {
            // A refresh still running would alert or write into the next test's world.
            foreach (MainForm main in forms.OfType<MainForm>())
                WaitFor(() => new[] { "initialUpdateItemsT", "updateWatchItemsThread", "searchFormThread" }
                    .Select(name => Get<Thread>(main, name)).All(t => t == null || !t.IsAlive));
            modalWatch.Stop();
            Control.CheckForIllegalCrossThreadCalls = false;
            foreach (Form f in forms)
            {
                var main = f as MainForm;
                if (main != null) typeof(MainForm).GetField("exit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, true);
                f.Dispose();
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            if (!server.HasExited) server.Kill();
            Environment.CurrentDirectory = Path.GetTempPath();
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
            return dir.FullName;
        }
    }
}
