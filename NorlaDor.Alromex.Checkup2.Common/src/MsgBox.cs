/*
 * Shows WinForms message boxes with fixed captions, buttons and icons, and returns the button the
 * user picked. The captions come from Constants.MessageCaptions.
 */
using System.Windows.Forms;

namespace NorlaDor.Alromex.Checkup2.Common
{
  public static class MsgBox
  {
    /// <summary>
    /// This is an extension method, so it can be called as "text".Confirm(). It returns
    /// DialogResult.Yes or DialogResult.No, and Yes is the default button.
    /// </summary>
    public static DialogResult Confirm(this string message)
    {
      return MessageBox.Show(message, Constants.MessageCaptions.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// Like Confirm, but a third Cancel button lets callers tell "no" apart from "abort".
    /// </summary>
    public static DialogResult YesNoCancel(string message)
    {
      return MessageBox.Show(message, Constants.MessageCaptions.Confirm, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// Uses the Asterisk (information) icon. Warning and Error differ only in their caption and
    /// icon (Exclamation and Hand), and all three offer a single OK button.
    /// </summary>
    public static DialogResult Inform(string message)
    {
      return MessageBox.Show(message, Constants.MessageCaptions.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
    }

    public static DialogResult Warning(string message)
    {
      return MessageBox.Show(message, Constants.MessageCaptions.Caution, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
    }

    public static DialogResult Error(string message)
    {
      return MessageBox.Show(message, Constants.MessageCaptions.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
    }
  }
}
