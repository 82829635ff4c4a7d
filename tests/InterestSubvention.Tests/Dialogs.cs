using System;
using System.Linq;
using System.Windows.Forms;

/// <summary>Runs a step of the program that shows a message box, and answers the box (every modal
/// form) with the given result as soon as its loop is idle, as StartTests does with modal screens.</summary>
static class Dialogs
{
    public static void Answering(Action step, DialogResult result = DialogResult.OK)
    {
        EventHandler answer = (s, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                open.DialogResult = result;
        };
        Application.Idle += answer;
        try { step(); }
        finally { Application.Idle -= answer; }
    }
}
