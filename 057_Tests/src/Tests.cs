/*
 * Demonstrates virtual dispatch: one Child object is called through both a Parent and a Child
 * reference.
 */
using System;

namespace Tests {
class Parent {
    public virtual void message() {
        Console.WriteLine("PADRE");
    }
}

class Child: Parent {
    override public void message() {
        Console.WriteLine("Child");
    }
}

class Principal {
    public static void Main(string[] args) {
        Child a;
        Parent b = a = new Child();

        // The runtime type decides which method runs, so this prints "Child" rather than "PADRE".
        b.message();
        a.message();
    }
}
}
