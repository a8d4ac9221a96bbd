/*
 * Prints the path of every .dll file anywhere beneath one fixed folder, on an object that remoting
 * can call by reference; both app methods just run Search.
 */
using System;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace ConsoleApplication4
{
    public interface ITinterface {
        void app();
    }
    class Program : MarshalByRefObject, ITinterface
    {
        public void Search()
        {
            string[] fileArray = System.IO.Directory.GetFiles(@"C:\Users\jdoe\Documents\Visual Studio 2015", "*.dll", System.IO.SearchOption.AllDirectories);

            foreach (string file in fileArray)
            {
                Console.WriteLine(file);
            }
        }
        /// <summary>
        /// Calls made through an ITinterface reference land here, while calls on a Program
        /// reference use the virtual app below.
        /// </summary>
        void ITinterface.app() {
            this.Search();
        }
        public virtual void app()
        {
            this.Search();
        }
    }
}
