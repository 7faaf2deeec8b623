/*
 * Prints one value twice per call, a boxed double 2.2 when the flag is true or otherwise the
 * string "1.5", each found by type tests tried in order.
 */
using System.Collections;

class ParamLocal {

  static public void varios(object param__0,bool condicion__0){
object c, h;
if (condicion__0){
double a=2.2;
object b=a; c=a; h=b;}
else
{
string e="1.5";
object f=e; c=e; h=f;
}
// c holds only a double or a string, so the char and int branches are not taken.
object i=c;
if (i is char) System.Console. WriteLine((double)(char)i);
else if (i is int) System.Console. WriteLine((double)(int)i);
else if (i is double) System.Console. WriteLine((double)i);
else
{
object k=c;
if (k is string) 

System.Console. WriteLine((string)k);
}

object m=h;
if (m is char) System.Console. WriteLine((double)(char)m);
else if (m is int) System.Console. WriteLine((double)(int)m);
else if (m is double) System.Console. WriteLine((double)m);
else
{
object o=h;
if (o is string) 

System.Console. WriteLine((string)o);
}

  }
  static void Main(){
// Prints 2.2 twice.
varios(5,true);
varios(5,false);
varios(new ArrayList(),true);
varios(new ArrayList(),false);

  }

}
