using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PhoenixDLL.Class;
using Utils.DataBase;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhoenixPrescription.Tests
{
    public static class Helper
    {
        // A fresh database made from Phoenix.sql in a temporary file, set as the program's database.
        public static OleDbSql NewDataBase()
        {
            Options.Instance.Path = Path.GetTempFileName();
            OleDbSql vSql = new OleDbSql(Options.Instance.Path);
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
                if (vAnswers.Count == 0 || Application.OpenForms.Count == 0) return;
                Form vForm = Application.OpenForms[Application.OpenForms.Count - 1];
                if (!vForm.Visible || !vAnswers.Peek().Key.IsInstanceOfType(vForm) || vForm == vLast) return;
                vTimer.Dispose();
                vLast = vForm;
                vAnswers.Dequeue().Value(vForm);
            };
            vTimer.Start();
        }

        // A control or field of a form, public or not.
        public static T Get<T>(object _Form, string _Name)
        {
            for (Type vType = _Form.GetType(); ; vType = vType.BaseType)
            {
                FieldInfo vField = vType.GetField(_Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (vField != null) return (T)vField.GetValue(_Form);
            }
        }

        public static void Click(object _Form, string _Name)
        {
            object vItem = Get<object>(_Form, _Name);
            if (vItem is Button) ((Button)vItem).PerformClick();
            else ((ToolStripItem)vItem).PerformClick();
        }

        static Queue<KeyValuePair<Type, Action<Form>>> vAnswers = new Queue<KeyValuePair<Type, Action<Form>>>();
        static Form vLast;
    }
}
