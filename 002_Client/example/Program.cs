using System;

namespace OutlookDisclaimerClient
{
    /// <summary>
    /// Example: reads the signed-in user's names from Active Directory and prints them.
    /// </summary>
    class Example
    {
        static void Main()
        {
            DomainWorker worker = new DomainWorker();
            worker.ADGetData();
            Console.WriteLine("UserName: " + worker.UserName);
            Console.WriteLine("FullName: " + worker.FullName);
            Console.WriteLine("DisplayName: " + worker.DisplayName);
        }
    }
}
