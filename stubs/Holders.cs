// Stand-in for the native time-chart control (which cannot be had on Linux): the value holders
// it passes to event handlers, which write their answer into Value.
using System;

namespace GarleVia
{
    public class ReturnBooleanImpl : ReturnBoolean
    {
        public bool Value { get; set; }

        public ReturnBooleanImpl(bool value) { Value = value; }
    }

    public class ReturnVariantImpl : ReturnVariant
    {
        public object Value { get; set; }

        public ReturnVariantImpl(object value) { Value = value; }
    }

    public class ReturnLongImpl : ReturnLong
    {
        public int Value { get; set; }

        public ReturnLongImpl(int value) { Value = value; }
    }

    public class ReturnIntegerImpl : ReturnInteger
    {
        public short Value { get; set; }

        public ReturnIntegerImpl(short value) { Value = value; }
    }

    public class ReturnDateImpl : ReturnDate
    {
        public DateTime Value { get; set; }

        public ReturnDateImpl(DateTime value) { Value = value; }
    }

    public class ReturnStringImpl : ReturnString
    {
        public string Value { get; set; }

        public ReturnStringImpl(string value) { Value = value; }
    }
}
