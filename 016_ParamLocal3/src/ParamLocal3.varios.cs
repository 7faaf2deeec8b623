using System;

partial class ParamLocal
{
    /// <summary>
    /// The local is 2.2, "1.5" or 5 by the flags; the Write overload that fits its runtime type
    /// prints it beside param converted to the same kind.
    /// </summary>
    public static void varios(object param, bool cond1, bool cond2)
    {
        object local;
        if (cond1)
            local = 2.2;
        else if (cond2)
            local = "1.5";
        else
            local = 5;
        if (local is string)
            Write((string)local, param.ToString());
        else
            Write(Convert.ToDouble(local), Convert.ToDouble(param));
    }
}
