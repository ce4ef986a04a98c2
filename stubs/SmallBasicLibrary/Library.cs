// Stand-ins for Small Basic's Sound, Program, Math and SmallBasicApplication.
namespace Microsoft.SmallBasic.Library
{
    // No sound device here: a click plays nothing.
    public static class Sound
    {
        public static void PlayClick()
        {
        }
    }

    public static class Program
    {
        public static void End() => System.Environment.Exit(0);
    }

    public static class Math
    {
        public static Primitive Power(Primitive baseNumber, Primitive exponent) =>
            new Primitive((decimal)System.Math.Pow((double)baseNumber.Number, (double)exponent.Number));
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        // Nothing to set up.
        public static void BeginProgram()
        {
        }

        // Keeps the program running while the graphics window is shown; a text program ends here.
        public static void EndProgram()
        {
            if (GraphicsWindow.IsShown)
            {
                System.Windows.Forms.Application.Run(GraphicsWindow.Form);
            }
        }
    }
}
