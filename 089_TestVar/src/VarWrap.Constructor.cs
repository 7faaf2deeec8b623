/*
 * Stores the constructor argument, of any type, in attribute.
 */
namespace TestVar {
partial class VarWrap{
    public VarWrap(object param__0) { attribute = param__0; }
}
}
