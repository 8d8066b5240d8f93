using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CSharpDemo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CSharpDemo.Tests
{
    /// <summary>
    /// Drives FrmMain as a user does: types into its boxes, clicks its buttons and reads the
    /// message boxes that a click shows, closing each as a user's OK would.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly FrmMain Form = new FrmMain();

        public FormDriver()
        {
            Form.Show();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public FormDriver Set(string name, object value)
        {
            Control control = Get<Control>(name);
            if (control is NumericUpDown)
                ((NumericUpDown)control).Value = Convert.ToDecimal(value);
            else
                control.Text = (string)value;
            return this;
        }

        /// <summary>Clicks the button and returns the messages it showed, in order.</summary>
        public List<string> Click(string name)
        {
            List<string> messages = new List<string>();
            FieldInfo text = null;
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    text = text ?? open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (open != Form && text != null)
                    {
                        messages.Add((string)text.GetValue(open));
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Get<Button>(name).PerformClick();
            timer.Dispose();
            return messages;
        }

        /// <summary>Clicks the button and returns the one message it showed.</summary>
        public string Message(string name)
        {
            return Assert.Single(Click(name));
        }

        public void Connect()
        {
            Assert.Equal("Connect to server successful.", Message("btnReg"));
        }

        public void Dispose()
        {
            FrmMain.qqsDisconnect();
            Form.Dispose();
        }
    }
}
