/*
 * Provides two constructors: one sets nothing, and the other stores the given object in attribute.
 */
using System;

namespace SYSALIN.VaraAbstractInheritance {
    public partial class Parent {
        public Parent() {
        }

        public Parent(Object attribute) {
            this.attribute = attribute;
        }
    }
}
