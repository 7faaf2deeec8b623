using System;
using System.Diagnostics.CodeAnalysis;

namespace SYSALIN.Explicit.NamespaceAndStatic {
    class Base {
        // IKJ0177: Explicit Namespace: Call a member from a namespace
        public void Namespaces() {
            // Both arguments are empty strings; constructing the attribute this way has no effect
            // beyond creating the object.
            var obj = new SuppressMessageAttribute("", "");
            int a = c;
        }

        // IKJ0180: Explicit StaticMembers: Call a static member method
        public void StaticMembers() {
            Console.WriteLine();
            Console.WriteLine();
            Objeto.StaticMethod();
            // staticAttribute is never assigned, so this reads its default value 0.
            int a = Objeto.staticAttribute;
        }

        // IKJ0177: Explicit Namespace: Define a static member
        static int c = 3;
    }

    class Objeto: Base {
        // IKJ0180: Explicit StaticMembers: Define a static member variable
        public static int staticAttribute;

        // IKJ0180: Explicit StaticMembers: Define a static member method
        public static void StaticMethod() { }

        public static void Main() {
            // Namespaces and StaticMembers are inherited from Base, so an Objeto instance can call
            // them.
            var obj = new Objeto();
            obj.Namespaces();
            obj.StaticMembers();
        }
    }
}
