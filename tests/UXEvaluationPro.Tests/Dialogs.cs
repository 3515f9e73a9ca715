using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Answers the modal dialogs and message boxes that the code under test opens, from a WinForms timer,
/// as a user would. CI has no one to click, so every wait is bounded: a dialog awaited that has not come
/// after Seconds, or a modal form still open Seconds after it came, is noted and the form closed (the
/// code that opened it goes on), and the test then fails with the notes: 005's tests in ProgramDomain.Run
/// after the body, other projects' tests by a call of Check when they end.
/// </summary>
static class Dialogs
{
    const int Seconds = 30;

    class Awaited
    {
        public string Name;
        public Func<Form, bool> Match;
        public Action<Form> Act;
        public DateTime Until;
    }

    static readonly List<Awaited> Waiting = new List<Awaited>();
    static readonly List<string> Notes = new List<string>();
    // The modal forms up now, since when; those answered already.
    static readonly Dictionary<Form, DateTime> Up = new Dictionary<Form, DateTime>();
    static readonly HashSet<Form> Answered = new HashSet<Form>();
    static List<string> shown;
    static DialogResult answer;
    // A WinForms timer ticks on the thread that made it, in that thread's message loops.
    [ThreadStatic]
    static Timer timer;

    /// <summary>From now on each message box is answered so, its text kept in the list.</summary>
    public static void AnswerMessages(List<string> texts, DialogResult result = DialogResult.Yes)
    {
        shown = texts;
        answer = result;
        Start();
    }

    /// <summary>The next modal form with this title or class name is acted on once it is up.</summary>
    public static void On(string title, Action<Form> act) => On(title, f => f.Text == title || f.GetType().Name == title, act);

    public static void On(string name, Func<Form, bool> match, Action<Form> act)
    {
        Waiting.Add(new Awaited { Name = name, Match = match, Act = act, Until = DateTime.Now.AddSeconds(Seconds) });
        Start();
    }

    // Mono's file dialog: the file name box, then its button.
    public static void File(string title, string path, string button) => On(title, f =>
    {
        f.Controls.OfType<ComboBox>().First(c => !c.Text.Contains("*")).Text = path;
        Press(f, button);
    });

    // Mono's folder dialog: its tree belongs to the FolderBrowserDialog, which takes the path.
    public static void Folder(string path) => On("Browse For Folder", f =>
    {
        Control tree = Descendants(f).First(c => c.GetType().Name == "FolderBrowserTreeView");
        ((FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree)).SelectedPath = path;
        Press(f, "OK");
    });

    public static void Press(Form f, string button) => f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();

    internal static IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Descendants(k)));

    // The text of Mono's message box form.
    internal static string MessageText(Form f) => Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));

    /// <summary>What went wrong since it was last asked (a dialog still awaited included), or null; then forgets it.</summary>
    public static string Noted()
    {
        string[] notes = Notes.Concat(Waiting.Select(w => w.Name + ": did not come")).ToArray();
        Notes.Clear();
        Waiting.Clear();
        return notes.Length == 0 ? null : "Dialogs: " + string.Join("; ", notes);
    }

    /// <summary>Fails with what went wrong since the last check.</summary>
    public static void Check()
    {
        string notes = Noted();
        if (notes != null) throw new InvalidOperationException(notes);
    }

    static void Start()
    {
        if (timer != null) return;
        timer = new Timer { Interval = 50 };
        timer.Tick += Tick;
        timer.Start();
    }

    static void Tick(object sender, EventArgs e)
    {
        DateTime now = DateTime.Now;
        Form[] modal = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).Reverse().ToArray();
        foreach (Form gone in Up.Keys.Except(modal).ToArray())
        {
            Gone(gone, EventArgs.Empty);
        }
        foreach (Form f in modal)
        {
            if (!Up.ContainsKey(f))
            {
                // A form shown again (the same popup, say) is a new dialog.
                Up[f] = now;
                f.VisibleChanged += Gone;
            }
            Awaited awaited = Answered.Contains(f) ? null : Waiting.FirstOrDefault(w => w.Match(f));
            if (awaited != null)
            {
                // Acted on from the form's own message loop, so this timer goes on meanwhile.
                Waiting.Remove(awaited);
                Answered.Add(f);
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        awaited.Act(f);
                    }
                    catch (Exception ex)
                    {
                        Close(f, awaited.Name + ": " + ex.Message);
                    }
                }));
            }
            else if (shown != null && !Answered.Contains(f) && f.GetType().Name == "MessageBoxForm")
            {
                Answered.Add(f);
                shown.Add(MessageText(f));
                f.DialogResult = answer;
            }
            else if (now - Up[f] > TimeSpan.FromSeconds(Seconds))
            {
                Up[f] = now;
                Close(f, "\"" + f.Text + "\" still open after " + Seconds + " s");
            }
        }
        foreach (Awaited late in Waiting.Where(w => now > w.Until).ToArray())
        {
            Waiting.Remove(late);
            Notes.Add(late.Name + ": did not come in " + Seconds + " s");
        }
    }

    static void Gone(object sender, EventArgs e)
    {
        var f = (Form)sender;
        if (f.Visible && f.Modal) return;
        f.VisibleChanged -= Gone;
        Up.Remove(f);
        Answered.Remove(f);
    }

    // Noted, then closed as its Cancel would, on the form's own thread.
    static void Close(Form f, string note)
    {
        Notes.Add(note);
        f.BeginInvoke(new MethodInvoker(() =>
        {
            f.DialogResult = DialogResult.Cancel;
            f.Close();
        }));
    }
}
