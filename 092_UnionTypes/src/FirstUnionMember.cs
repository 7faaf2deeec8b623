/*
 * Defines a class whose Run method prints one fixed greeting line to the console.
 */
using System;
namespace UnionTypes {
    public class FirstUnionMember {
        public void Run() => Console.WriteLine("Hi from A.m");
    }
}
