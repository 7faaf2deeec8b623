using System;
partial class ParamLocal
{
    /// <summary>
    /// The local is 2.2 or "1.5" by the flag; the Write overload that fits its runtime type
    /// prints it beside param converted to the same kind.
    /// </summary>
    public static void varios(object param, bool cond)
    {
        object local;
        if (cond)
            local = 2.2;
        else
            local = "1.5";
        if (local is string)
            Write((string)local, param.ToString());
        else
            Write(Convert.ToDouble(local), Convert.ToDouble(param));
    }
}
