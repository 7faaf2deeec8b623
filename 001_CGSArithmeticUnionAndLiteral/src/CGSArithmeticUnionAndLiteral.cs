partial class CGSArithmeticUnionAndLiteral
{
   static void Main()
   {
      int number=2;
      object boxedLetter,boxedNumber;
      char letter;
      // Assigning an int to object boxes it.
      boxedNumber=number;
      Calc(boxedNumber);
      letter='b';
      // The char is boxed too, so Calc gets a different runtime type.
      boxedLetter=letter;
      Calc(boxedLetter);
   }
}
