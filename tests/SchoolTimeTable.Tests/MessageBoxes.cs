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
    /// Answers every message box and file dialog shown while it is in use, so that no test hangs
    /// on one, and keeps the caption and text of each message. A message box is modal: its own
    /// loop runs this timer. Message boxes get the button named Answer, or OK; file dialogs get
    /// FileName and their Save or Open button.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        public string Answer = "Yes";
        public string FileName;
        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += delegate { AnswerOpenDialogs(); };
            timer.Start();
        }

        private void AnswerOpenDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = form.GetType().FullName;
                if (type.EndsWith("MessageBoxForm"))
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Shown.Add(form.Text + ": " + (text == null ? "" : text.GetValue(form)));
                    Button button = Buttons(form).FirstOrDefault(b => b.Text == Answer) ?? Buttons(form).FirstOrDefault(b => b.Text == "OK");
                    if (button != null)
                        button.PerformClick();
                    else
                        form.Close();
                }
                else if (type.EndsWith("DialogForm"))
                {
                    form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
                    Buttons(form).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                }
            }
        }

        private static IEnumerable<Button> Buttons(Form form)
        {
            return form.Controls.OfType<Button>();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
