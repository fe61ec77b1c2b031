// Stand-in for MessageBoxManager, which has no published package here. Between Register and
// Unregister, the OK and Cancel buttons of the message box that the program shows carry the
// captions OK and Cancel. Under Mono the message box is a managed Form, so its buttons are
// renamed when the box opens.
using System;
using System.Windows.Forms;

public static class MessageBoxManager
{
    public static string OK = "OK";
    public static string Cancel = "Cancel";

    public static void Register()
    {
        Application.Idle += RenameButtons;
    }

    public static void Unregister()
    {
        Application.Idle -= RenameButtons;
    }

    private static void RenameButtons(object sender, EventArgs e)
    {
        foreach (Form form in Application.OpenForms)
        {
            if (form.GetType().Name != "MessageBoxForm")
                continue;
            if (form.AcceptButton is Button ok)
                ok.Text = OK;
            if (form.CancelButton is Button cancel)
                cancel.Text = Cancel;
        }
    }
}
