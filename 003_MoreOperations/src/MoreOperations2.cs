namespace MoreOperations
{
	internal class Auxiliar
	{
		public static int atribStaticInt;
		public static int[] atribArrayStaticInt;
	    
	    public int atribInt = 22;
	    public int[] atribArrInt;
	    /// <summary>
	    /// Runs before the first use of Auxiliar's static members, so atribStaticInt is 3 when
	    /// PublicFields reads it and the check against 3 passes.
	    /// </summary>
	    static Auxiliar ()
		{
			atribStaticInt = 3;
			atribArrayStaticInt = new int[]{3, 5, 7, 11, 17, 21};
		}
	}
	
	class Operations
	{
	    public void MethodProperties ()
	    {
	    }
	    
	    public void PublicFields ()
	    {
	        int a;
	        int b;
	        
	        Auxiliar c;
	        Auxiliar i;
	        
	        c = new Auxiliar ();
	        // i and c now refer to the same object, so writing through i is visible through c.
	        i = c;
	        
	        // The assignment expression yields the stored value: 22 + 1 = 23 goes into atribInt,
	        // and subtracting 1 gives b the old value 22.
	        b = (i.atribInt = c.atribInt + 1) - 1;
	        
	        if (b != 22)
			 	System.Environment.Exit (-1);
			else
			 	System.Console.WriteLine ("ACERTOU!!!");
			
			// The static field becomes 4 and a gets the previous value 3.
			a = (Auxiliar.atribStaticInt = Auxiliar.atribStaticInt + 1) - 1;
			
			if (a != 3)
			 	System.Environment.Exit (-1);
			else
			 	System.Console.WriteLine ("ACERTOU!!!");
	    }
	    
	    public void Method (int[] arrInt)
	    {
	        int a;
	    	
	        int[] d;
	        // d aliases the caller's array, so writing d[0] changes arrInt[0]; with {7} the
	        // element becomes 8 and a is 7.
	        d = arrInt;
	        
	        a = (d[0] = arrInt [0] + 1) - 1;
	        
	        if (a != 7)
			 	System.Environment.Exit (-1);
			else
			 	System.Console.WriteLine ("ACERTOU!!!");
	    }
	    
	    static void Main (string[] args)
	    {
	        Operations b = new Operations ();
	        
	        b.PublicFields ();
	        b.MethodProperties ();
	        
	        b.Method (new int[] {7});
	    }
	}
}
