// Stand-in for the Swish servers' web services (Base, Bond, GoldBuy, Report and User .asmx, SOAP 1.1).
// Hosts Server's own contract interfaces with WCF on 127.0.0.1:8091 and answers every call from the
// Swish database (through the SQL Server stand-in, System.Data.SqlClient).
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Xml;

namespace SwishServices
{
    static class Program
    {
        static void Main()
        {
            string baseAddress = ConfigurationManager.AppSettings["BaseAddress"];
            Open(typeof(BaseService), typeof(Server.Base.BaseSoap), baseAddress + "Base.asmx");
            Open(typeof(BondService), typeof(Server.Bond.BondSoap), baseAddress + "Bond.asmx");
            Open(typeof(GoldBuyService), typeof(Server.GoldBuy.GoldBuySoap), baseAddress + "GoldBuy.asmx");
            Open(typeof(ReportService), typeof(Server.Report.ReportSoap), baseAddress + "Report.asmx");
            Open(typeof(UserService), typeof(Server.User.UserSoap), baseAddress + "User.asmx");
            Console.WriteLine("SwishServices listening on " + baseAddress);
            Thread.Sleep(Timeout.Infinite);
        }

        static void Open(Type service, Type contract, string address)
        {
            ServiceHost host = new ServiceHost(service);
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            host.AddServiceEndpoint(contract, binding, address);
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.Open();
        }
    }
}
