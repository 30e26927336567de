// Shared test helpers: dialogs answered by a WinForms timer, reflection into the forms' private members, and frmMain as a log-in leaves it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dalritro.MO.BL;
using Dalritro.MO.UI;

namespace Dalritro.Data.Tests
{
    /// <summary>Records each dialog that opens (message text or form type, and caption) and hands it to Act, which answers Yes.</summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>(), Captions = new List<string>();
        public Action<Form> Act = f => f.DialogResult = DialogResult.Yes;
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 100 };

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !handled.Add(f)) continue;
                    // Mono's message box keeps its text in this field.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    Captions.Add(f.Text);
                    f.BeginInvoke(Act, f);
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }

        /// <summary>Answers a file or folder dialog (Mono's form of a CommonDialog) with the path, as a user types it and confirms.</summary>
        public static void Choose(Form f, string path)
        {
            object dialog = Reflect.Get<object>(f, "owner");
            if (dialog is FolderBrowserDialog) ((FolderBrowserDialog)dialog).SelectedPath = path;
            else Reflect.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Reflect.Get<Button>(dialog, dialog is FolderBrowserDialog ? "okButton" : "openSaveButton").PerformClick();
        }

        /// <summary>Types the user name and password into frmLogin and clicks its OK.</summary>
        public static void LogIn(Form login, string userName, string password)
        {
            Reflect.Get<TextBox>(login, "txtUserName").Text = userName;
            Reflect.Get<TextBox>(login, "txtPassword").Text = password;
            Reflect.Call(login, "cmdOK_Click");
        }

        /// <summary>Types the new password and its confirmation into frmChangePassword and clicks its OK.</summary>
        public static void NewPassword(Form change, string password, string confirm)
        {
            Reflect.Get<TextBox>(change, "txtNew").Text = password;
            Reflect.Get<TextBox>(change, "txtConfirm").Text = confirm;
            Reflect.Call(change, "cmdOK_Click");
        }
    }

    public static class MainForm
    {
        /// <summary>
        /// The program reads folders beside its exe, which for the tests is the test host's: the build's
        /// templates and a language folder are put there.
        /// </summary>
        public static void ProvideProgramFolders()
        {
            string templates = Path.Combine(Application.StartupPath, "templates");
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "language"));
            Directory.CreateDirectory(templates);
            foreach (string file in Directory.GetFiles(LocalDb.TemplatesFolder))
                File.Copy(file, Path.Combine(templates, Path.GetFileName(file)), true);
        }

        /// <summary>
        /// frmMain after a log-in of the current user (Initialize) on the settings the start loads, with
        /// the storage box grid that frmMain_Load makes and joins to its handlers first.
        /// </summary>
        public static frmMain Open()
        {
            ProvideProgramFolders();
            ConfigManager.SetGlobal();
            var main = new frmMain();
            var grid = new BoxGridView();
            foreach (string e in new[] { "GridCreated:GridCreated", "CellLink_Click:CellLink_Click", "SelectedCellsChanged:CellSelectionChanged", "MoveSamplesEvent:MoveSamplesDrop" })
            {
                EventInfo ev = typeof(BoxGridView).GetEvent(e.Split(':')[0]);
                ev.AddEventHandler(grid, Delegate.CreateDelegate(ev.EventHandlerType, main, "BoxGridView_" + e.Split(':')[1]));
            }
            Reflect.Set(main, "StorageBoxGridView", grid);
            Reflect.Call(main, "Initialize");
            return main;
        }
    }

    /// <summary>Reflection into the program's private members; a Type in place of the object reaches static ones.</summary>
    public static class Reflect
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>A field of the object's class or of a base class, else a property.</summary>
        public static T Get<T>(object o, string member)
        {
            for (Type type = o.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(member, Any);
                if (field != null) return (T)field.GetValue(o);
            }
            return (T)o.GetType().GetProperty(member, Any).GetValue(o);
        }

        public static void Set(object o, string member, object value)
        {
            FieldInfo field = o.GetType().GetField(member, Any);
            if (field != null) field.SetValue(o, value);
            else o.GetType().GetProperty(member, Any).SetValue(o, value);
        }

        /// <summary>Calls a method; arguments left out are EventArgs.Empty where an EventArgs is taken, else null.</summary>
        public static object Call(object o, string method, params object[] args)
        {
            Type type = o as Type ?? o.GetType();
            MethodInfo m = type.GetMethod(method, Any);
            ParameterInfo[] p = m.GetParameters();
            object[] all = new object[p.Length];
            for (int i = 0; i < p.Length; i++)
                all[i] = i < args.Length ? args[i] : p[i].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null;
            return m.Invoke(o is Type ? null : o, all);
        }
    }
}
