using System;

class ParamLocal
{
    public static void varios(object param, bool cond1, bool cond2)
    {
        object prmo;
        // Null and any type other than int or double fall to default, which keeps param unchanged.
        switch (param)
        {
            case int j:
                int pento = j;
                prmo = pento;
                break;
            case double d:
                double punto = d;
                prmo = punto;
                break;
            default:
                prmo = param;
                break;
        }
        object loco;
        // cond1 wins over cond2, so both calls with cond1 true yield 2.20.
        if (cond1)
        {
            double doble = 2.20;
            loco = doble;

        }
        else if (cond2)
        {
            string quoted_number = "1.5";
            loco = quoted_number;
        }
        else
        {
            int a_number = 5;
            loco = a_number;
        }
        Console.WriteLine("Local: {0}, Param: {1}", loco, prmo);
    }

    private static void Main()
    {
        // These four calls cover every flag combination.
        varios(0, true, true);
        varios(0, true, false);
        varios(0, false, true);
        varios(0, false, false);
    }
}
