/*
 * Runs RoleService in a console process until Enter is pressed; the "Press Enter to stop." line is
 * printed only after the host has opened.
 */
using System;
using System.ServiceModel;

namespace RoleServiceApp
{
    class Program
    {
        static void Main()
        {
            // Built with no base addresses, the host takes its endpoints from the application
            // configuration.
            using (var host = new ServiceHost(typeof(RoleService)))
            {
                host.Open();
                foreach (var endpoint in host.Description.Endpoints)
                    Console.WriteLine("Listening at " + endpoint.Address);
                Console.WriteLine("Press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
