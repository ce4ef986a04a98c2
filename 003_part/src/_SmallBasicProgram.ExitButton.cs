using Microsoft.SmallBasic.Library;
using System.Net.Sockets;
using Microsoft.SmallBasic.Library.Internal;

internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Runs on any button click; only the exit button reacts, so other buttons do nothing here.
    /// </summary>
    internal static void buttonsbeenclicked() {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == exitbutton)) {
            // Hide the window, then end the program.
            Microsoft.SmallBasic.Library.GraphicsWindow.Hide();
            Microsoft.SmallBasic.Library.Program.End();
        }
    }
}
