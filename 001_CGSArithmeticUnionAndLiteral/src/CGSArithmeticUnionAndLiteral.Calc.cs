partial class CGSArithmeticUnionAndLiteral
{
   // Unboxes by the exact boxed type, then adds the literal 1: 2 gives 3, 'b' gives 99.
   static void Calc(object boxed)
   {
      if(boxed is int)
         System.Console.WriteLine((int)boxed+1);
      else
         System.Console.WriteLine((char)boxed+1);
   }
}
