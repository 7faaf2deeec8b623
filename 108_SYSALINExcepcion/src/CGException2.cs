/*
 * Throws an exception in a nested try, prints its message from the inner catch, then prints the
 * outer finally line.
 */
using System;

namespace SYSALIN.Excepcion {

  public class CGException2 {


    public static void Main(){
      try {
        try {
          throw new Exception("Try thrown");
        } catch (System.Exception e) {
           System.Console.WriteLine("Exception:Catch-" +  e.Message);
        } 
      } finally {
        // Runs after the inner catch has handled the exception.
        System.Console.WriteLine("Finally");
      }
    }
  }


}
