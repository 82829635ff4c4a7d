using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

/// <summary>Runs a step of the program that shows a message box, and answers the box (every modal
/// form) with the given result as soon as its loop is idle, as StartTests does with modal screens.
/// Returns the captions of the boxes it answered, in order.</summary>
static class Dialogs
{
    public static List<string> Answering(Action step, DialogResult result = DialogResult.OK)
    {
        List<string> captions = new List<string>();
        EventHandler answer = (s, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
            {
                captions.Add(open.Text);
                open.DialogResult = result;
            }
        };
        Application.Idle += answer;
        try { step(); }
        finally { Application.Idle -= answer; }
        return captions;
    }
}
