/*
 * Lets tests drive Windows Forms screens. Run executes a test body on a fresh STA thread, where a
 * 50 ms timer closes message boxes and hands other modal forms to OnDialog. Get, Set and Call
 * reach private fields, properties and handlers by name through reflection. Messages, Answer and
 * OnDialog are static and shared by every run. Run resets them before each body starts, so a test
 * changes Answer or OnDialog inside its body, not before calling Run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Restaurant.Tests
{
    /// <summary>
    /// Runs test code on one UI thread, answers the message boxes and dialogs the screens open,
    /// and reaches the screens' private members by name.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Held for the whole of Run, so runs from parallel tests queue up and never share the
        /// static state below.
        /// </summary>
        private static readonly object gate = new object();

        /// <summary>Message box texts seen since the last Run started.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The answer given to Yes/No message boxes.</summary>
        public static DialogResult Answer = DialogResult.Yes;

        /// <summary>Called for each other modal form that opens; it must close the form.</summary>
        public static Action<Form> OnDialog;

        public static void Run(Action action)
        {
            lock (gate)
            {
                Exception error = null;
                // The closure writes error on the new thread, and the caller reads it only after
                // Join.
                Thread thread = new Thread(() =>
                {
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 50;
                    // The timer still fires while a modal dialog's own message loop runs inside
                    // action, which is how a blocking MessageBox.Show gets answered, at most about
                    // 50 ms later.
                    timer.Tick += (s, e) => Answer_Dialogs();
                    timer.Start();
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    finally
                    {
                        timer.Stop();
                        // Disposing removes forms from Application.OpenForms, so the loop walks a
                        // copy; no window from one test stays alive into the next.
                        foreach (Form f in new List<Form>(OpenForms()))
                        {
                            f.Dispose();
                        }
                    }
                });
                // Windows Forms dialogs need a single-threaded apartment, and the state must be
                // set before Start.
                thread.SetApartmentState(ApartmentState.STA);
                Messages.Clear();
                Answer = DialogResult.Yes;
                OnDialog = null;
                thread.Start();
                thread.Join();
                if (error != null)
                {
                    // The inner exception's text goes into the message and is also kept as
                    // InnerException, so test output shows where inside the screen the failure
                    // happened.
                    throw new Exception("UI action failed: " + error, error);
                }
            }
        }

        private static IEnumerable<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                forms.Add(f);
            }
            return forms;
        }

        private static void Answer_Dialogs()
        {
            foreach (Form f in OpenForms())
            {
                // The message box form is recognised by its type name, and its text and buttons
                // are read from private fields.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)));
                    MessageBoxButtons buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // Setting DialogResult on a modal form closes it. Yes/No and Yes/No/Cancel
                    // boxes get Answer, and any other button set gets OK.
                    f.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? Answer : DialogResult.OK;
                }
                else if (f.Modal && OnDialog != null)
                {
                    OnDialog(f);
                }
            }
        }

        /// <summary>Lets pending events (Load, timers, layout) run.</summary>
        public static void DoEvents(int milliseconds = 100)
        {
            // Pumps about every 10 ms by wall clock, so the default 100 ms gives roughly ten
            // passes.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static MemberInfo Find(Type type, string name)
        {
            // Searching each level with DeclaredOnly while walking up BaseType finds private
            // members declared on a base class, which a lookup on the derived type does not
            // return. The most derived match wins.
            for (Type t = type; t != null; t = t.BaseType)
            {
                MemberInfo[] found = t.GetMember(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (found.Length > 0)
                {
                    return found[0];
                }
            }
            throw new MissingMemberException(type.Name, name);
        }

        public static T Get<T>(object target, string name)
        {
            // Passing a Type instead of an instance reads a static member with a null owner. Any
            // member that is not a field is read as a property.
            MemberInfo m = Find(target as Type ?? target.GetType(), name);
            object owner = target is Type ? null : target;
            return (T)(m is FieldInfo ? ((FieldInfo)m).GetValue(owner) : ((PropertyInfo)m).GetValue(owner, null));
        }

        public static void Set(object target, string name, object value)
        {
            MemberInfo m = Find(target as Type ?? target.GetType(), name);
            object owner = target is Type ? null : target;
            if (m is FieldInfo)
            {
                ((FieldInfo)m).SetValue(owner, value);
            }
            else
            {
                ((PropertyInfo)m).SetValue(owner, value, null);
            }
        }

        /// <summary>Calls a method by name; an event handler gets (target, EventArgs.Empty).</summary>
        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            object owner = target is Type ? null : target;
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo method in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    if (method.Name != name)
                    {
                        continue;
                    }
                    ParameterInfo[] ps = method.GetParameters();
                    // With no arguments given, a method shaped like (object, X) is treated as an
                    // event handler. The sender is the target itself, and the args are a new
                    // instance of the second parameter's type, built even through a non-public
                    // constructor. For example, Call(bill, "btnSave_Click_1") invokes
                    // btnSave_Click_1(bill, new EventArgs()).
                    if (args.Length == 0 && ps.Length == 2 && ps[0].ParameterType == typeof(object))
                    {
                        object e = Activator.CreateInstance(ps[1].ParameterType == typeof(EventArgs) ? typeof(EventArgs) : ps[1].ParameterType, true);
                        return Invoke(method, owner, new object[] { owner, e });
                    }
                    // Otherwise overloads are matched by argument count only, and the first match
                    // is called, searching the most derived type first.
                    if (ps.Length == args.Length)
                    {
                        return Invoke(method, owner, args);
                    }
                }
            }
            throw new MissingMethodException(type.Name, name);
        }

        private static object Invoke(MethodInfo method, object owner, object[] args)
        {
            try
            {
                return method.Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the wrapped exception lets Run and the test see the called method's
                // own exception type and message.
                throw ex.InnerException;
            }
        }
    }
}
