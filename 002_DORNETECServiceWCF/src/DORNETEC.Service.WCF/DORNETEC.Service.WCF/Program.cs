/*
 * Hosts `CSOAService` from a console on a fixed local HTTP address and publishes its metadata over
 * HTTP GET at the same URI. The process then keeps running.
 */
using System;
using System.ServiceModel;

namespace DORNETEC.Service.WCF
{
    class Program
    {
        static void Main(string[] args)
        {
            string strUri = "http://127.0.0.1:1234/MyWCF.Server";

            Uri baseUri = new Uri(strUri);

            using (ServiceHost host = new ServiceHost(typeof(CSOAService)))
            {
                host.AddServiceEndpoint(typeof(ICSOAService), new WSHttpBinding(SecurityMode.None), baseUri);
                // The metadata behavior is added only when configuration has not already supplied
                // one, since adding a second of the same type throws.
                if (host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceMetadataBehavior>() == null)
                {
                    System.ServiceModel.Description.ServiceMetadataBehavior serviceMetadataBehavior = new System.ServiceModel.Description.ServiceMetadataBehavior();
                    serviceMetadataBehavior.HttpGetEnabled = true;
                    serviceMetadataBehavior.HttpGetUrl = baseUri;
                    host.Description.Behaviors.Add(serviceMetadataBehavior);
                }

                // Registered before `Open` so the green startup message prints once the host has
                // opened.
                host.Opened += delegate
                {
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("MyWCF.Server服务已经启动成功。" + strUri);
                };

                host.Open();

                // Blocks forever on console input so the process, and with it the open host, stays
                // alive.
                while (true)
                {
                    Console.ReadLine();
                }
            }
        }
    }
}
