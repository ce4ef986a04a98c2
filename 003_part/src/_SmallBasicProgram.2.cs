using Microsoft.SmallBasic.Library;
using System.Net.Sockets;
using Microsoft.SmallBasic.Library.Internal;

internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Runs on any button click; only the exit button reacts, so other buttons do nothing here.
    /// </summary>
    internal static void buttonsbeenclicked() {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == exitbutton)) {
            // Hiding the window is the only exit action.
            Microsoft.SmallBasic.Library.GraphicsWindow.Hide();
        }
    }
}
