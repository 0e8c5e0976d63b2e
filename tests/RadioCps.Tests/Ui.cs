/*
 * Gives the tests access to the forms' private controls and handlers by reflection. It clicks
 * buttons and menu items as a user would and answers the dialogs that the code under test opens.
 * The assembly attribute makes all tests run one after another, because they share one message
 * loop, static fields such as MainForm.bEngineer_File and IniHelper.FilePath, and files like
 * Default.ini.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RadioCps.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, and answers the dialogs that the
    /// program's own code opens, as a user would.
    /// </summary>
    static class Ui
    {
        //与Program.Main相同：创建并显示主窗口
        public static MainForm Start()
        {
            var main = new MainForm();
            main.Show();
            // DoEvents runs the messages queued by Show before the test touches the form.
            Application.DoEvents();
            return main;
        }

        public static DataGridView Grid(MainForm main)
        {
            return Get<DataGridView>(main.ChInfoFm, "dataGridView_CHInfo");
        }

        public static void Click(object form, string name)
        {
            object item = Get(form, name);
            // Anything that is neither a tool strip item nor a Button fails the cast.
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
            // Pumping events lets the handlers queued by the click finish before the test checks
            // results.
            Application.DoEvents();
        }

        public static object Get(object o, string name)
        {
            // GetField does not return private fields declared on a base type, so each type up the
            // chain is searched.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // A method name that isn't found leaves GetMethod null, so the call then throws
            // NullReferenceException.
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Runs action; every message box it shows is answered with its first button (OK, Yes)
        /// and every file dialog with fileName. Returns the message boxes' texts.
        /// </summary>
        public static List<string> Answer(Action action, string fileName = null)
        {
            var texts = new List<string>();
            // The timer ticks on the UI thread, and it keeps ticking inside the message loop of
            // any modal dialog the action is blocked in.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because each click closes a form and changes the
                // collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms are matched by the WinForms implementation's internal type and field
                    // names.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(Get<string>(f, "msgbox_text"));
                        Get<Button[]>(f, "buttons")[0].PerformClick();
                    }
                    else if (f.GetType().Name == "DialogForm" && Get(f, "owner") is FileDialog d)
                    {
                        Get<ComboBox>(d, "fileNameComboBox").Text = fileName;
                        Get<Button>(d, "openSaveButton").PerformClick();
                    }
                }
            };
            timer.Start();
            // Disposing the timer stops it from answering dialogs raised by later steps.
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }
    }
}
