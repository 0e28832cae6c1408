/*
 * Harness for the server-configuration form. The constructor creates a unique temporary directory,
 * writes the given config or none, and makes that directory current, because ToolCfg.config is
 * read by a relative path. Dispose restores the old directory and deletes the temporary one.
 * Because the current directory is process-wide, test parallelization is turned off for the
 * assembly. A 50 ms timer clicks each new message box, records its text in Messages, and takes the
 * button from Answers when there is more than one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalsatix.CRM.PrintTool.Tests
{
    /// <summary>
    /// A temporary working directory with its own ToolCfg.config, FrmAddSvr driven as a user would,
    /// and a timer that answers the message boxes it opens and keeps their text.
    /// </summary>
    public sealed class Session : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes the directory, so Dispose can put it back.
        /// </summary>
        readonly string oldDir = Environment.CurrentDirectory;
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// A box can stay visible over several ticks before its click closes it, and this set keeps
        /// it from being recorded or answered twice.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "printtool-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<string> Answers = new Queue<string>();
        public FrmAddSvr Form;

        public Session(string config)
        {
            Directory.CreateDirectory(Dir);
            if (config != null)
            {
                File.WriteAllText(Path.Combine(Dir, "ToolCfg.config"), config);
            }
            Environment.CurrentDirectory = Dir;
            timer.Tick += Answer;
            timer.Start();
        }

        /// <summary>A config holding DbXml DB.xml and the given Server(...) entries.</summary>
        public static string Config(params string[] servers)
        {
            // Config() with no servers gives an empty Databases element, which deserializes to an
            // empty server list.
            return "<ToolCfg><Path><DbXml>DB.xml</DbXml></Path><Databases>" + string.Concat(servers) + "</Databases></ToolCfg>";
        }

        /// <summary>Each instance is "DbId,DbName,IsDefault".</summary>
        public static string Server(int id, string url, string name, string vdir, params string[] instances)
        {
            // Each instance string needs exactly three comma-separated parts; for example,
            // "009,分部帐套,0" becomes an Instance with DbId 009 and IsDefault 0.
            return "<Database><ID>" + id + "</ID><Url>" + url + "</Url><ServName>" + name + "</ServName><Vdir>" + vdir + "</Vdir>"
                + string.Concat(instances.Select(i => i.Split(',')).Select(i => "<Instance><DbId>" + i[0] + "</DbId><DbName>" + i[1] + "</DbName><IsDefault>" + i[2] + "</IsDefault></Instance>"))
                + "</Database>";
        }

        public FrmAddSvr Open()
        {
            Form = new FrmAddSvr();
            // Mirrors Program.Main attaching SetSvrText, but prints nothing.
            Form.SetSvrTexts += () => { };
            Form.Show();
            // Runs queued messages, so loading and the focus of row 0 finish before the test reads
            // any control.
            Application.DoEvents();
            return Form;
        }

        public void Click(string menu)
        {
            // Only top-level items of the main menu are searched, matched by exact text; First
            // throws if none matches.
            Form.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == menu).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks a row of the server grid.</summary>
        public void SelectRow(int index)
        {
            // Selecting the ListView item fires its SelectedIndexChanged, which the grid turns
            // into a focused-row change.
            Grid.Items[index].Selected = true;
            Application.DoEvents();
        }

        public ListView Grid
        {
            get { return Find<ListView>(Form); }
        }

        public VGridControl Panel
        {
            get { return Find<VGridControl>(Form); }
        }

        public string Value(string row)
        {
            // A null value reads as an empty string through Convert.ToString, which is why an
            // unfilled F_DBID compares equal to "".
            return Convert.ToString(Panel.Rows[row].Properties.Value);
        }

        /// <summary>The inner text box or combo box of the editor beside the caption.</summary>
        public Control Editor(string caption)
        {
            List<Control> controls = Panel.Controls.Cast<Control>().ToList();
            // Relies on each caption Label being followed directly by its editor in the panel's
            // Controls order. If the caption is absent, FindIndex gives -1 and controls[0] is
            // used.
            return controls[controls.FindIndex(c => c is Label && c.Text == caption) + 1].Controls[0];
        }

        public void Type(string caption, string text)
        {
            Editor(caption).Text = text;
        }

        public void Pick(string caption, string item)
        {
            ComboBox combo = (ComboBox)Editor(caption);
            // IndexOf gives -1 for an item that is not in the list, which clears the selection.
            combo.SelectedIndex = combo.Items.IndexOf(item);
            Application.DoEvents();
        }

        static T Find<T>(Control root) where T : Control
        {
            // Searches depth-first, checking a parent before its children, and returns the first
            // control of type T.
            return root as T ?? root.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        void Answer(object sender, EventArgs e)
        {
            // Matches forms whose type is named MessageBoxForm, the form Mono uses for MessageBox,
            // and reads their text from its private msgbox_text field.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
            {
                if (!answered.Add(box))
                {
                    continue;
                }
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                List<Button> buttons = box.Controls.OfType<Button>().ToList();
                // A one-button box is acknowledged with its only button, while a two-button box
                // takes the next queued answer by button text. Answers therefore needs one entry
                // per question, such as "No" and then "Yes" for two saves.
                string text = buttons.Count == 1 ? buttons[0].Text : Answers.Dequeue();
                buttons.First(b => b.Text == text).PerformClick();
            }
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Form.Close();
            }
            timer.Stop();
            timer.Dispose();
            Environment.CurrentDirectory = oldDir;
            // Deletes the directory recursively, including the ToolCfg.config written during the
            // test.
            Directory.Delete(Dir, true);
        }
    }
}
