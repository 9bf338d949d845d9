/*
 * Stores a name and returns a greeting with it; MarshalByRefObject lets remote callers use the
 * instance by reference.
 */
using System;

namespace CAO.ShareDLL
{
   public  class MyService : MarshalByRefObject

    {
       private string _name;

       public string Name
       {
           get { return _name; }
           set { _name = value; }
       }
       public string SayHello()
       {
           // A null Name formats as empty, giving " Hello ".
           return string.Format(" Hello {0}",this.Name);
       }

    }
}
