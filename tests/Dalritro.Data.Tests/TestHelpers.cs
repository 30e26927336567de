// Shared test helpers: dialogs answered by a WinForms timer, and reflection into the forms' private members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Dalritro.Data.Tests
{
    /// <summary>Records each dialog that opens (message text or form type) and hands it to Act, which answers Yes.</summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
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
                    f.BeginInvoke(Act, f);
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>Reflection into the program's private members; a Type in place of the object reaches static ones.</summary>
    public static class Reflect
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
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
