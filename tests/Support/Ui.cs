using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests.Support
{
    /// <summary>
    /// One UI thread for all tests (Mono's X11 driver belongs to one thread). Run executes code on
    /// it; a timer there closes every MessageBox and keeps its text in Messages.
    /// </summary>
    public static class Ui
    {
        private static readonly Form host = StartHost();
        public static readonly List<string> Messages = new List<string>();
        private static readonly List<KeyValuePair<Type, Action<Form>>> formHandlers = new List<KeyValuePair<Type, Action<Form>>>();
        private static Exception formHandlerError;

        /// <summary>Runs once, on the UI thread, when a form of type T is next open (a dialog).</summary>
        public static void OnForm<T>(Action<T> handler) where T : Form
        {
            lock (formHandlers)
                formHandlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => handler((T)f)));
        }

        public static void Run(Action action)
        {
            Exception error = null;
            host.Invoke(new Action(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
                error = error ?? formHandlerError;
                formHandlerError = null;
            }));
            if (error != null)
                throw new Exception("UI action failed", error);
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>Answers the next open or save file dialog with path, typed and confirmed as a user would.</summary>
        public static void OnFileDialog(string path)
        {
            lock (formHandlers)
                formHandlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic), form =>
                {
                    CommonDialog dialog = Get<CommonDialog>(form, "owner");
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                }));
        }

        /// <summary>A private field of a form or control, such as a designer control.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a private method, such as a click handler.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try { return method.Invoke(owner, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Waits, letting the UI thread work, until the condition holds.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            for (int waited = 0; waited < milliseconds; waited += 100)
            {
                if (Run(condition))
                    return true;
                Thread.Sleep(100);
            }
            return false;
        }

        private static Form StartHost()
        {
            Form form = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                form = new Form { ShowInTaskbar = false };
                form.Load += (s, e) => form.Visible = false;
                IntPtr handle = form.Handle;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => CloseMessageBoxes();
                timer.Start();
                System.Windows.Forms.Timer formTimer = new System.Windows.Forms.Timer { Interval = 200 };
                formTimer.Tick += (s, e) => RunFormHandlers();
                formTimer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return form;
        }

        private static void RunFormHandlers()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                Action<Form> handler = null;
                lock (formHandlers)
                {
                    int i = formHandlers.FindIndex(h => h.Key == form.GetType());
                    if (i >= 0)
                    {
                        handler = formHandlers[i].Value;
                        formHandlers.RemoveAt(i);
                    }
                }
                try { handler?.Invoke(form); }
                catch (Exception ex)
                {
                    // A failed check in a dialog closes the dialog and fails the Run that opened it.
                    formHandlerError = ex;
                    form.Close();
                }
            }
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    lock (Messages)
                        Messages.Add((string)text.GetValue(form));
                    form.Close();
                }
            }
        }
    }
}
