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
        // Nothing to set up or wait for in a text program.
        public static void BeginProgram()
        {
        }

        public static void EndProgram()
        {
        }
    }
}
