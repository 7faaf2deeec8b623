// Also compiled into 101_VarReturnUnionType, whose VarReturnUnionType has the same members.
internal class Program
{
	static void Main()
	{
		System.Console.WriteLine(VarReturnUnionType.union1(true));
		System.Console.WriteLine(VarReturnUnionType.union1(false));
		System.Console.WriteLine(VarReturnUnionType.union2(true));
		System.Console.WriteLine(VarReturnUnionType.union2(false));
	}
}
