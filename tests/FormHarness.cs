using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FlowShow1.Tests
{
    /// <summary>
    /// Runs Form1 as the program does: in a working folder of its own that holds the shipped
    /// settings and language files under their install names, beside an in-process oven stand-in.
    /// Its timer answers the program's dialogs while they show. Form1's members are private, so
    /// they are reached by reflection.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        public const string InstallFolder = "C:\\Program Files (x86)\\GALDELIO Laser & Electronics\\FlowShow SE\\";
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public readonly string WorkFolder;
        public readonly Oven.OvenStandIn Oven;
        public readonly StringWriter OvenLog = new StringWriter();
        public int Port;
        public Form1 Form;
        /// <summary>The texts of the message boxes answered, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Answers a dialog other than a message box; returns false to leave it for later.</summary>
        public Func<Form, bool> OnDialog = dialog => false;
        /// <summary>Runs with every turn of the dialog timer, for what a user does meanwhile.</summary>
        public Action EachTick = () => { };
        /// <summary>The button a message box is answered with.</summary>
        public string MessageAnswer = "OK";
        Exception DialogFailure;
        readonly HashSet<Form> answered = new HashSet<Form>();

        readonly string oldFolder = Environment.CurrentDirectory;
        readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer();

        public FormHarness(bool withOven = true, string model = "ProtoFlow S")
        {
            WorkFolder = Path.Combine(Path.GetTempPath(), "flowshow-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkFolder);
            foreach (string file in new[] { "settings.xml", "lang_ENG.xml" })
            {
                File.Copy(Path.Combine(RepoFolder, "src", file), Path.Combine(WorkFolder, InstallFolder + file));
            }
            Environment.CurrentDirectory = WorkFolder;
            // A new start of the program: the key that an earlier Form1 of this process saved is not kept in memory.
            typeof(Form1).GetField("registered", All).SetValue(null, null);

            Oven = new Oven.OvenStandIn(model, "S1230N456", OvenLog);
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            if (withOven)
            {
                Oven.Start(Port);
            }
            Environment.SetEnvironmentVariable("FTDI_STANDIN", "127.0.0.1:" + Port);

            // Mono's file dialogs start on the desktop folder and complain when it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            dialogTimer.Interval = 50;
            dialogTimer.Tick += AnswerDialogs;
            dialogTimer.Start();
        }

        public static string RepoFolder
        {
            get
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(folder, "src", "settings.xml")))
                {
                    folder = Path.GetDirectoryName(folder);
                }
                return folder;
            }
        }

        /// <summary>Runs a test body on a thread of its own, as the program's UI thread.</summary>
        public static void RunUi(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        /// <summary>Creates and shows Form1, which runs Form1_Load.</summary>
        public Form1 Start()
        {
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        /// <summary>One tick of timer1, as the running program gets every second.</summary>
        public void Tick()
        {
            Call("timer1_Tick", Form, EventArgs.Empty);
        }

        /// <summary>Connects the oven stand-in as timer1 does.</summary>
        public void Connect()
        {
            Tick();
            if (!Get<bool>("OvenConnectedBool"))
            {
                throw new Exception("the oven did not connect: " + Text("labelOvenType1"));
            }
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, All).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(Form1).GetField(name, All).SetValue(Form, value);
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        public object Call(string name, params object[] args)
        {
            try
            {
                return typeof(Form1).GetMethod(name, All).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs a handler of Form1 with this sender and empty event arguments.</summary>
        public object Click(string handler)
        {
            return Call(handler, Form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs a handler of Form1 and closes each of its dialogs by the title bar's close box. Should
        /// it still wait ten seconds after that, it waits on a dialog that is gone: these flags of
        /// Form1 are then set, as the dialog's buttons would, so that it ends. Returns whether it
        /// ended without them.
        /// </summary>
        public bool EndsWhenItsDialogIsClosed(string handler, params string[] flags)
        {
            bool released = false;
            using (System.Threading.Timer release = new System.Threading.Timer(state =>
            {
                released = true;
                foreach (string flag in flags)
                {
                    Set(flag, true);
                }
            }))
            {
                OnDialog = dialog =>
                {
                    dialog.BeginInvoke(new Action(dialog.Close));
                    release.Change(10000, Timeout.Infinite);
                    return true;
                };
                Click(handler);
            }
            return !released;
        }

        public static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Clicks a button of the dialog once the timer's turn is over.</summary>
        public static void Press(Form dialog, string buttonText)
        {
            Button button = Descendants(dialog).OfType<Button>().First(candidate => candidate.Text.Trim() == buttonText);
            dialog.BeginInvoke(new Action(button.PerformClick));
        }

        /// <summary>Answers a file dialog with this path.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            Descendants(dialog).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Press(dialog, dialog.Text == "Save As" ? "Save" : "Open");
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            try
            {
                AnswerOpenDialogs();
            }
            catch (Exception failure)
            {
                dialogTimer.Stop();
                DialogFailure = failure;
            }
        }

        void AnswerOpenDialogs()
        {
            EachTick();
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                if (dialog == Form || !dialog.Visible || answered.Contains(dialog))
                {
                    continue;
                }
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)dialog.GetType().GetField("msgbox_text", All).GetValue(dialog));
                    Press(dialog, MessageAnswer);
                    MarkAnswered(dialog);
                }
                else if (OnDialog(dialog))
                {
                    MarkAnswered(dialog);
                }
            }
        }

        /// <summary>Answers a dialog once each time it shows; the program shows some forms again.</summary>
        void MarkAnswered(Form dialog)
        {
            answered.Add(dialog);
            dialog.VisibleChanged += (sender, e) => answered.Remove(dialog);
        }

        public void Dispose()
        {
            if (Form != null)
            {
                // A test that failed half-way leaves no export prompt for the close.
                Set("EmptyChart", true);
                Form.Dispose();
            }
            dialogTimer.Stop();
            Oven.Stop();
            Environment.CurrentDirectory = oldFolder;
            Directory.Delete(WorkFolder, true);
            if (DialogFailure != null)
            {
                throw new Exception("answering a dialog failed: " + DialogFailure.Message, DialogFailure);
            }
        }
    }
}
