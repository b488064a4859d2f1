using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PhoenixDLL.Class;
using PhoenixDLL.GUI.Managers;
using Utils.DataBase;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhoenixPrescription.Tests
{
    public static class Helper
    {
        // A fresh database made from Phoenix.sql in a temporary file, set as the program's database;
        // answers a failed test left are dropped.
        public static OleDbSql NewDataBase()
        {
            vAnswers.Clear();
            // A new file for each test, so no test sees the rows of another.
            Options.Instance.Path = Path.GetTempFileName();
            OleDbSql vSql = new OleDbSql(Options.Instance.Path);
            // Commands are split at every ';', so Phoenix.sql may hold none inside a string; blank
            // pieces, such as the one after the last ';', are skipped.
            foreach (string vCommand in File.ReadAllText("Phoenix.sql").Split(';'))
                if (vCommand.Trim() != "") vSql.ExecuteNonQuery(vCommand);
            return vSql;
        }

        // The next dialog of type T that opens is handed to _Action, which answers it.
        // One timer an answer: Mono does not tick a timer again while its handler runs a nested dialog.
        public static void Answer<T>(Action<T> _Action) where T : Form
        {
            vAnswers.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => _Action((T)f)));
            Timer vTimer = new Timer { Interval = 50 };
            vTimer.Tick += (s, e) =>
            {
                // The last visible open form is taken as the dialog on top.
                Form vForm = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                // Answers go strictly in queue order: a head of another type holds back the rest.
                // Skipping the form answered last keeps a broad type such as Form from going to a
                // dialog that is still visible after its own answer.
                if (vAnswers.Count == 0 || vForm == null || !vAnswers.Peek().Key.IsInstanceOfType(vForm) || vForm == vLast) return;
                // Disposed before the answer runs, so it cannot answer twice.
                vTimer.Dispose();
                vLast = vForm;
                vAnswers.Dequeue().Value(vForm);
            };
            vTimer.Start();
        }

        // A control or field of a form, public or not.
        public static T Get<T>(object _Form, string _Name)
        {
            // Walks base types, since private fields of a base class are not found on the derived
            // type. A name found nowhere ends in a NullReferenceException once BaseType runs out.
            for (Type vType = _Form.GetType(); ; vType = vType.BaseType)
            {
                FieldInfo vField = vType.GetField(_Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (vField != null) return (T)vField.GetValue(_Form);
            }
        }

        public static void Click(object _Form, string _Name)
        {
            object vItem = Get<object>(_Form, _Name);
            // Anything that is not a Button must be a ToolStripItem.
            if (vItem is Button) ((Button)vItem).PerformClick();
            else ((ToolStripItem)vItem).PerformClick();
        }

        // Chooses the first item that the next seeker of type T lists, for _Search when given.
        public static void Choose<T>(string _Search = "") where T : Form
        {
            Answer<T>(f =>
            {
                Get<TextBox>(f, "tb_Search").Text = _Search;
                // Throws when the narrowed list is empty.
                Get<ListBox>(f, "lb_Items").SelectedIndex = 0;
                Click(f, "btn_OK");
            });
        }

        // Fills the next manager form that opens with _Name and what _Fill sets, then clicks OK.
        public static void Fill(string _Name, Action<Form> _Fill = null)
        {
            // Any manager form deriving from fr_BaseManager matches.
            Answer<fr_BaseManager>(f =>
            {
                Get<TextBox>(f, "tb_Name").Text = _Name;
                if (_Fill != null) _Fill(f);
                Click(f, "btn_OK");
            });
        }

        // A management job of fr_Main: adds "Alpha", renames it "Beta", then deletes it where _Delete is given.
        public static void AddModifyDelete<TSeeker>(Form _Main, string _Add, string _Modify, string _Delete, Func<IEnumerable<string>> _Names, Action<Form> _Fill = null) where TSeeker : Form
        {
            // Each answer is queued before the click that opens its dialog.
            Fill("Alpha", _Fill);
            Click(_Main, _Add);
            Assert.Equal(new[] { "Alpha" }, _Names());

            // The seeker opens first, then the manager form.
            Choose<TSeeker>("Alpha");
            Fill("Beta");
            Click(_Main, _Modify);
            Assert.Equal(new[] { "Beta" }, _Names());
            if (_Delete == null) return;

            Choose<TSeeker>("Beta");
            // The delete form is confirmed with OK.
            Answer<fr_BaseManager>(f => Click(f, "btn_OK"));
            Click(_Main, _Delete);
            Assert.Empty(_Names());
        }

        // The dialog that was answered last.
        public static Form LastAnswered
        {
            // Lets a test reach a nested dialog it holds no reference to, for example to check
            // that it was disposed.
            get { return vLast; }
        }

        static Queue<KeyValuePair<Type, Action<Form>>> vAnswers = new Queue<KeyValuePair<Type, Action<Form>>>();
        static Form vLast;
    }
}
