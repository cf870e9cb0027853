using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InTheHand.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyProject.Tests
{
    // The tests share the programs' static settings, the link and the simulated devices, so each
    // starts from a known state: offline on the template, or connected to a device reset to it.
    static class TestBench
    {
        public const string Folder = "My Documents\\Torvovel\\3Sixty\\";
        public const string Template = Folder + "Template.360";

        /// <summary>
        /// Each run starts in an empty "work" folder, made the current directory so the relative
        /// Folder paths land inside it.
        /// </summary>
        static TestBench()
        {
            string work = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "work");
            if (Directory.Exists(work))
                Directory.Delete(work, true);
            Directory.CreateDirectory(work);
            Environment.CurrentDirectory = work;
            // Main asks for a click when it has to create the folder itself.
            Directory.CreateDirectory("My Documents\\Torvovel\\3Sixty");
        }

        /// <summary>
        /// Main is built only for its constructor's effects; the template loads after it, so every
        /// test starts from the template.
        /// </summary>
        public static void Offline()
        {
            CloseForms();
            MyBluetooth.CloseConnection();
            _3Sixty.OEMSetup = false;
            new Main().Dispose();
            _3Sixty.retrieveFile(Template);
        }

        public static void Connect(string deviceName)
        {
            Offline();
            // Single fails the test unless exactly one discovered device has that name.
            BluetoothDeviceInfo device = new BluetoothClient().DiscoverDevices().Single(d => d.DeviceName == deviceName);
            Assert.True(MyBluetooth.Connect(device));
            MyBluetooth.SwitchDeviceMode(false);
            // Sends the template Offline just loaded, resetting the device to it.
            _3Sixty.downloadFileToDevice();
        }

        // Forgets the settings held here and reads the device's back.
        public static void ReloadFromDevice()
        {
            _3Sixty.retrieveFile(Template);
            _3Sixty.retrieveFileFromDevice();
        }

        public static void CloseForms()
        {
            // Copied first, since disposing a form removes it from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // Raises a control's event as the window system would, through its protected On… method.
        public static void Raise(Control control, string method, EventArgs e)
        {
            // The argument's exact type selects the overload, e.g. KeyEventArgs for OnKeyDown;
            // Invoke still reaches a form's override.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        public static void Press(Form form, Keys key)
        {
            Raise(form, "OnKeyDown", new KeyEventArgs(key));
        }

        public static void Click(Form form, string menuText)
        {
            form.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == menuText).PerformClick();
        }

        // Answers the message boxes the code shows, by their captions, as a user would click them;
        // one it does not expect is cancelled, so that no test waits for a click.
        public static readonly List<string> Answered = new List<string>();

        public static Timer Answer(params object[] captionsAndAnswers)
        {
            Answered.Clear();
            // A Windows Forms timer ticks on the message loop a modal box keeps pumping; dispose
            // it to stop answering.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Arguments come in caption, DialogResult pairs.
                    int i = Array.IndexOf(captionsAndAnswers, box.Text);
                    Answered.Add(i >= 0 ? box.Text : "unexpected: " + box.Text);
                    // Setting DialogResult closes the modal box.
                    box.DialogResult = i >= 0 ? (DialogResult)captionsAndAnswers[i + 1] : DialogResult.Cancel;
                }
            };
            timer.Start();
            return timer;
        }

        public static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single(f => !f.IsDisposed);
        }
    }
}
