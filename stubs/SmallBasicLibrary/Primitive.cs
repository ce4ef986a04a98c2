// Stand-in for Small Basic's Primitive: a value that is text, a number or an array.
// A value is a number when its text parses as a decimal number with "." (whatever the culture);
// numbers are decimal, so typed decimals add and multiply exactly.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private readonly string text;
        private readonly Dictionary<string, Primitive> items;

        private Primitive(string text, Dictionary<string, Primitive> items)
        {
            this.text = text;
            this.items = items;
        }

        internal Primitive(decimal number)
            : this((number / 1.000000000000000000000000000000000m).ToString(CultureInfo.InvariantCulture), null)
        {
        }

        public static implicit operator Primitive(string value) => new Primitive(value, null);
        public static implicit operator Primitive(int value) => new Primitive((decimal)value);
        public static implicit operator Primitive(double value) => new Primitive((decimal)value);

        private static bool TryGetNumber(string text, out decimal number) =>
            decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

        // Arithmetic and ordering read empty or non-number text as 0.
        internal decimal Number => TryGetNumber(text, out decimal number) ? number : 0;
        private bool IsNumber => TryGetNumber(text, out _);
        private string Key => IsNumber ? new Primitive(Number).text : ToString();

        private static Primitive Bool(bool value) => value ? "True" : "False";

        public static Primitive operator +(Primitive a, Primitive b) =>
            a.IsNumber && b.IsNumber ? new Primitive(a.Number + b.Number) : a.ToString() + b.ToString();
        public static Primitive operator -(Primitive a, Primitive b) => new Primitive(a.Number - b.Number);
        public static Primitive operator *(Primitive a, Primitive b) => new Primitive(a.Number * b.Number);
        public static Primitive operator <(Primitive a, Primitive b) => Bool(a.Number < b.Number);
        public static Primitive operator <=(Primitive a, Primitive b) => Bool(a.Number <= b.Number);
        public static Primitive operator >(Primitive a, Primitive b) => Bool(a.Number > b.Number);
        public static Primitive operator >=(Primitive a, Primitive b) => Bool(a.Number >= b.Number);
        public static Primitive operator ==(Primitive a, Primitive b) => Bool(AreEqual(a, b));
        public static Primitive operator !=(Primitive a, Primitive b) => Bool(!AreEqual(a, b));

        private static bool AreEqual(Primitive a, Primitive b) =>
            a.IsNumber && b.IsNumber
                ? a.Number == b.Number
                : string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);

        public static bool ConvertToBoolean(Primitive value) =>
            string.Equals(value.ToString(), "True", StringComparison.OrdinalIgnoreCase);

        public static Primitive GetArrayValue(Primitive array, Primitive index) =>
            array.items != null && array.items.TryGetValue(index.Key, out Primitive value) ? value : "";

        // Returns a copy of array with index set, so arrays nested in arrays keep value semantics.
        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
        {
            var items = new Dictionary<string, Primitive>(array.items ?? new Dictionary<string, Primitive>());
            items[index.Key] = value;
            return new Primitive(null, items);
        }

        /// <summary>
        /// An array has no text, so in this stub it converts to empty text, whereas Small Basic
        /// writes an array as its key=value pairs.
        /// </summary>
        public override string ToString() => text ?? "";
    }
}
