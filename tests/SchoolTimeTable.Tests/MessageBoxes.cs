using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SchoolTimeTable.Tests
{
    /// <summary>
    /// Answers every message box shown while it is in use, so that no test hangs on one, and keeps
    /// the caption and text of each. A message box is modal: its own loop runs this timer.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += delegate { Answer(); };
            timer.Start();
        }

        private void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.GetType().FullName.EndsWith("MessageBoxForm"))
                    continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Shown.Add(form.Text + ": " + (text == null ? "" : text.GetValue(form)));
                form.Close();
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
