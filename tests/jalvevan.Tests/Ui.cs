using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace jalvevan.Tests
{
    /// <summary>
    /// Drives forms as a user would: private members by reflection, and modal dialogs and
    /// message boxes handled from a WinForms timer while ShowDialog runs its message loop.
    /// </summary>
    public static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        public static object Invoke(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, All).Invoke(o, args);
        }

        /// <summary>Calls a private event handler such as button1_Click.</summary>
        public static void Click(object form, string handler)
        {
            Invoke(form, handler, form, EventArgs.Empty);
        }

        /// <summary>Runs act on the first visible form of type T, once, from a timer tick.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        static Exception failure;

        /// <summary>
        /// Runs act on the dialog of type T once it shows, then closes it; a failure inside is
        /// rethrown by Open after ShowDialog returns.
        /// </summary>
        public static void Drive<T>(Action<T> act) where T : Form
        {
            WhenShown<T>(f =>
            {
                try { act(f); }
                catch (Exception ex) { failure = failure ?? ex; }
                finally { f.Close(); }
            });
        }

        /// <summary>Calls the handler of owner that shows the dialogs armed by Drive.</summary>
        public static void Open(object owner, string handler)
        {
            failure = null;
            Click(owner, handler);
            if (failure != null) throw new Exception("In dialog: " + failure.Message, failure);
        }

        /// <summary>Closes every message box shown until disposed and keeps its text.</summary>
        public static MessageBoxes CatchMessageBoxes()
        {
            return new MessageBoxes();
        }

        public class MessageBoxes : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            readonly Timer timer = new Timer { Interval = 100 };

            public MessageBoxes()
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") && f.Visible).ToList())
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", All);
                        Texts.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        box.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
