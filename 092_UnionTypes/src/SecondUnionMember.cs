/*
 * Defines another class whose Run method likewise prints its own fixed greeting to the console.
 */
using System;
namespace UnionTypes {
    public class SecondUnionMember {
        public void Run() => Console.WriteLine("Hi from B.m");
    }
}
