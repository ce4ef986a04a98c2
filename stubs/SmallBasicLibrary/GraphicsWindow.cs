// Stand-in for Small Basic's GraphicsWindow and Controls: a Windows Forms window with buttons.
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public delegate void SmallBasicCallback();

    public static class GraphicsWindow
    {
        private static Form form;

        // Made on first use. Once closed, the wait in EndProgram ends; hiding it does not end it.
        internal static Form Form
        {
            get
            {
                if (form == null)
                {
                    form = new Form();
                }
                return form;
            }
        }

        internal static bool IsShown => form != null && form.Visible;

        public static void Hide() => form?.Hide();
    }

    public static class Controls
    {
        public static Primitive LastClickedButton { get; private set; }

        // Raised on every click of any button.
        public static event SmallBasicCallback ButtonClicked;

        // Shows the graphics window if it is not shown yet; returns the new button's name.
        public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
        {
            Form window = GraphicsWindow.Form;
            string name = "Button" + (window.Controls.Count + 1);
            var button = new Button { Text = caption.ToString(), Left = (int)left.Number, Top = (int)top.Number, AutoSize = true };
            button.Click += (sender, e) =>
            {
                LastClickedButton = name;
                ButtonClicked?.Invoke();
            };
            window.Controls.Add(button);
            window.Show();
            return name;
        }
    }
}
