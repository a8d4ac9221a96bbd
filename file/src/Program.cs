/*
 * Prints the full path of every .dll file under one fixed folder and its subfolders, one path per
 * line.
 */
using System;

namespace file
{
    class getFiles
    {
        public static void Main()
        {
            // GetFiles gathers all matches before returning, so nothing prints until the whole
            // tree is searched.
            string[] resultFile = System.IO.Directory.GetFiles(@"C:\Users\Jordan\Documents\Visual Studio 2015", "*.dll", System.IO.SearchOption.AllDirectories);
            foreach (string subFile in resultFile)
            {
                Console.WriteLine(subFile);
            }
        }
    }
}
