using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// The program's start for screen tests: Program.Main's settings and server configuration, then
    /// Login with the seeded admin, once per test run (Main, which Login opens, is closed again; the
    /// user, product and period it set stay). Later calls only point API.Api at the caller's server.
    /// </summary>
    public static class Session
    {
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static bool loggedIn;
        static Func<Form, bool> answering;
        // How many Dialogs calls are running, one inside another's action or answer.
        static int depth;

        public static void LogIn(ServerFixture server)
        {
            if (!loggedIn)
            {
                var cfg = Path.GetTempFileName();
                File.WriteAllText(cfg, "BaseUrl=" + server.BaseUrl + "\nToken=" + rdsControls.General.Encrypt(ServerFixture.Token) + "\n");
                Utility.Config.ReadConfigsFrom_cfgFile(cfg);
                server.Use();
                GeneralClass.GeneralMethod.GetConfiguration();
                new BusinessLogic.CultureManager().PreparationCultures(null);
                LogInAs("admin", "admin");
                Assert.Equal(1, Utility.General.CurrentUserID);
                loggedIn = true;
            }
            server.Use();
        }

        /// <summary>Logs in through the Login form, shown again as Main's logout shows it; the Main it opens is closed again
        /// (after <paramref name="inMain"/>, when given, has run on it), and Login with it, as Main's closing closes Login.</summary>
        public static void LogInAs(string user, string password, Action<Main> inMain = null)
        {
            var cached = typeof(PackingUI.FormProvider).GetField("_loginM", BindingFlags.Static | BindingFlags.NonPublic);
            if ((cached.GetValue(null) as Form)?.IsDisposed == true) cached.SetValue(null, null);
            Dialogs(() =>
            {
                var login = PackingUI.FormProvider.LoginM;
                login.Show();
                Application.DoEvents();
                Get<Control>(login, "txtUserName").Text = user;
                Get<Control>(login, "txtPassword").Text = password;
                Click(login, "btnAccept");
            });
            try
            {
                if (inMain != null) inMain(Application.OpenForms.OfType<Main>().Single());
            }
            finally
            {
                foreach (var main in Application.OpenForms.OfType<Main>().ToList()) main.Dispose();
                (cached.GetValue(null) as Form)?.Close();
                cached.SetValue(null, null);
            }
        }

        /// <summary>Opens a screen as Main opens a menu item's: named after the item (whose permission rows it reads), shown,
        /// and no message raised on the way.</summary>
        public static T Open<T>(T form, string item = null) where T : Form
        {
            form.Name = item ?? form.Name;
            Quiet(Dialogs(form.Show));
            return form;
        }

        public static T Open<T>(string item = null) where T : Form, new() => Open(new T(), item);

        /// <summary>Fails with the texts said when any message was raised.</summary>
        public static void Quiet(List<string> said) => Assert.True(said.Count == 0, string.Join("\n", said));

        /// <summary>Runs the action and returns the texts of the modal windows it raised (message boxes, dialogs),
        /// each answered with its accept button where it has one, else closed. A window raised by an answer is answered by a
        /// closer of its own (Mono fires no timer again while its Tick runs), one that refuses its accept button is closed when
        /// seen again, and an exception thrown in an answer is thrown again once the action is done, so none waits for good.
        /// Only the innermost closer answers: a window raised inside an answer's own Dialogs is that call's, not its caller's.</summary>
        public static List<string> Dialogs(Action action)
        {
            var said = new List<string>();
            int level = ++depth;
            var before = Application.OpenForms.Cast<Form>().ToList();
            var accepted = new List<Form>();
            System.Runtime.ExceptionServices.ExceptionDispatchInfo failed = null;
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    if (depth != level) return;
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f) && f.GetType().Name != "Splash").ToList())
                    {
                        if (accepted.Contains(f)) { f.Close(); continue; }
                        try
                        {
                            said.AddRange(Dialogs(() =>
                            {
                                if (answering != null && answering(f)) return;
                                said.Add(f.GetType().Name + ": " + f.Text + " " + string.Join(" ", Texts(f).Concat(f.GetType().GetFields(Own).Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f)))));
                                accepted.Add(f);
                                if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.Close();
                            }));
                        }
                        catch (Exception ex) { failed = failed ?? System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex); }
                    }
                };
                closer.Start();
                try
                {
                    action();
                    Application.DoEvents();
                }
                finally { depth--; }
            }
            failed?.Throw();
            return said;
        }

        /// <summary>Runs the action and works in the first window of type T that it shows (a picker, a preview) as a user does,
        /// instead of closing it; returns the texts of the other windows raised, as Dialogs does.</summary>
        public static List<string> InDialog<T>(Action action, Action<T> work) where T : Form
        {
            answering = f =>
            {
                if (!(f is T t)) return false;
                answering = null;
                work(t);
                return true;
            };
            try { return Dialogs(action); } finally { answering = null; }
        }

        /// <summary>Clicks a button of the form as a user does: its Click handler (name_Click) with the button as sender.</summary>
        public static List<string> Click(Form form, string button) => Dialogs(() =>
        {
            var type = form.GetType();
            while (type.GetMethod(button + "_Click", Own | BindingFlags.DeclaredOnly) == null) type = type.BaseType;
            var sender = type.GetField(button, Own)?.GetValue(form) ?? form;
            type.GetMethod(button + "_Click", Own | BindingFlags.DeclaredOnly).Invoke(form, new[] { sender, EventArgs.Empty });
        });

        /// <summary>Clicks a point of a control as the mouse does: a left button press and release sent to its X window, which
        /// Mono dispatches as a user's click (a disabled control's goes to its first enabled parent).</summary>
        public static void MouseClick(Control control, System.Drawing.Point at)
        {
            var display = XOpenDisplay(IntPtr.Zero);
            var screen = control.PointToScreen(at);
            foreach (var type in new[] { 4, 5 })
            {
                var e = new byte[192]; // an XButtonEvent in the XEvent union (64-bit): type, window, x, y, x_root, y_root, state, button, same_screen
                foreach (var (offset, value) in new[] { (0, type), (64, at.X), (68, at.Y), (72, screen.X), (76, screen.Y), (80, type == 5 ? 0x100 : 0), (84, 1), (88, 1) })
                    BitConverter.GetBytes(value).CopyTo(e, offset);
                BitConverter.GetBytes((long)control.Handle).CopyTo(e, 32);
                XSendEvent(display, control.Handle, false, IntPtr.Zero, e);
            }
            XCloseDisplay(display);
            // The X server hands the events back when it gets to them (late on a busy machine): pumped until the control has had
            // its button release and 20 rounds after it, 10 s at most.
            var released = false;
            MouseEventHandler up = (s, e) => released = true;
            control.MouseUp += up;
            for (int i = 0, after = 0; after < 20 && i < 1000; i++, after += released ? 1 : 0) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            control.MouseUp -= up;
        }

        [System.Runtime.InteropServices.DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, byte[] e);
        [System.Runtime.InteropServices.DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        public static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Own);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static IEnumerable<string> Texts(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(Texts(x))).Where(t => !string.IsNullOrWhiteSpace(t));
    }
}
