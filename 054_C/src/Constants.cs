/*
 * Concatenates strings with values typed as object and checks the result and a constant sum,
 * ending the process with exit code -1 on any mismatch. Main runs these checks once.
 */
namespace C {
  using System;
  using System.IO;
  internal class Constants {
    protected const char character = 'C';
    const int number = 4;
    public const StreamReader sr = null;
    public void Method() {
      String stringOne = "Hello";
      String stringThree;
      Object space = " ";
      // Adding an object to a string concatenates its text, giving "Hello ".
      String stringTwo = stringOne + space;
      Object stringSix = "World";
      stringThree = stringTwo + stringSix;
      if(!(1 == 1)) {
        System.Environment.Exit(-1);
      }
      if(!stringThree.Equals("Hello World")) {
        System.Environment.Exit(-1);
      }
      int numberOne = Constants.number;
      int numberTwo = 26;
      // The private constant 4 plus 26 must equal 30.
      if(!(numberOne + numberTwo == 30)) {
        System.Environment.Exit(-1);
      }
    }
    static void Main(string[] args) {
      Constants test = new Constants();
      test.Method();
    }
  }/* end class Constants */
} /* end namespace C */
