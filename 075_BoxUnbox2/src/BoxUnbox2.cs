/// <summary>
/// Stores one value as object, so an int or bool passed in is boxed; Test3 reads each back with an
/// unboxing cast and exits with -1 on a mismatch.
/// </summary>
class ClassAttribute
{
	private object attribute;
  
  public object getAttribute()
  {
    return attribute;
  }
  
  public void setAttribute (object parameter__0)
  {
  	attribute = parameter__0;
  }
}

public partial class VarsBoxUnbox
{
	public void Test3()
	{
  		bool b = true;
  		  
  		ClassAttribute attrib = new ClassAttribute();
  		attrib.setAttribute(22);
  		if((int)attrib.getAttribute() != 22)
    		System.Environment.Exit(-1);
  		attrib.setAttribute(false);
  		// b is true, so this exits only if the stored false unboxes as true.
  		if((bool)attrib.getAttribute() == b)
    		System.Environment.Exit(-1); 
	}


	static void Main ()
	{
  		VarsBoxUnbox vbu = new VarsBoxUnbox();
 
  		vbu.Test1();
  		vbu.Test2();
  		vbu.Test3();
  		vbu.Test4();
	}
}
