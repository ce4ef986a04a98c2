using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Runs on any button click; only the exit button reacts, so other buttons do nothing here.
    /// </summary>
    internal static void buttonsbeenclicked() {
        if (Primitive.ConvertToBoolean(Controls.LastClickedButton == exitbutton)) {
            // Hide the window, then end the program.
            GraphicsWindow.Hide();
            Program.End();
        }
    }
}
