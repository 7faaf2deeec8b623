/*
 * Main stores a boxed integer through SetAttribute, prints its string form via WriteAttribute,
 * passes the same value to Check, then prints a completion line.
 */
using System;

namespace Test
{
    partial class VarSimpleTest
    {
        object attribute;

        object GetAttribute()
        {
            return attribute;
        }

        void SetAttribute(object attribute)
        {
            this.attribute= attribute;
        }

        void WriteAttribute()
        {
            // If SetAttribute was never called, the field is still null and ToString throws
            // NullReferenceException.
            var value = GetAttribute(). ToString();
            Console.WriteLine(value);
        }

        public static void Main(string[] args)
        {
            var vst = new VarSimpleTest();

            vst.SetAttribute(2);
            vst.WriteAttribute();
            vst.Check(2);

            Console.WriteLine("Successfull!!!!!");
        }

    }
}
