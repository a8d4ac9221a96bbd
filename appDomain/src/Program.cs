/*
 * Runs code from the AppDemo assembly in a second application domain by building a
 * ConsoleApplication4.Program instance there and calling app through ITinterface.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.Remoting;
using System.Security;
using System.Security.Policy;
using System.Security.Permissions;
using System.Runtime.Remoting.Messaging;

namespace appDomain
{
    class Program
    {
        static void Main(string[] args)
        {
            AppDomainSetup ads = new AppDomainSetup();
            // The new domain probes the current directory, so AppDemo.dll must be there for Load
            // and CreateInstance to find it.
            ads.ApplicationBase = "file:///" + Environment.CurrentDirectory;
            Evidence e = AppDomain.CurrentDomain.Evidence;
            AppDomain newdomain = AppDomain.CreateDomain("ToTestAppDomain", e, ads);//创建AppDomain
            newdomain.Load("AppDemo");//加载Adomain中的AppDemo.dll  
            ObjectHandle OH = newdomain.CreateInstance("AppDemo", "ConsoleApplication4.Program");//创建一个类的实例
            object o = OH.Unwrap();

            // The cast throws InvalidCastException unless the instance implements ITinterface.
            ConsoleApplication4.ITinterface iT = (ConsoleApplication4.ITinterface)o;//调用对象的方法  
            iT.app();
        }
        
    }
}
