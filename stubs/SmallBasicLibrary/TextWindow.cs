// Stand-in for Small Basic's TextWindow: the console of this process.
using System;

namespace Microsoft.SmallBasic.Library
{
    public static class TextWindow
    {
        public static Primitive ForegroundColor
        {
            set { Console.ForegroundColor = ToColor(value); }
        }

        public static Primitive BackgroundColor
        {
            set { Console.BackgroundColor = ToColor(value); }
        }

        public static Primitive Title
        {
            set { Console.Title = value.ToString(); }
        }

        // A console cannot be moved: the position is taken and left unused.
        public static Primitive Left { set { } }

        public static void Write(Primitive data) => Console.Write(data.ToString());

        public static void WriteLine(Primitive data) => Console.WriteLine(data.ToString());

        // An empty line or one that holds no number reads as 0. Once standard input has ended, the
        // program ends, as closing the window would.
        public static Primitive ReadNumber()
        {
            string line = Console.ReadLine();
            if (line == null)
            {
                Environment.Exit(0);
            }
            return new Primitive(((Primitive)line).Number);
        }

        public static void PauseIfVisible() => Console.ReadLine();

        private static ConsoleColor ToColor(Primitive name) =>
            (ConsoleColor)Enum.Parse(typeof(ConsoleColor), name.ToString(), true);
    }
}
