// Example for the MEATH library: connects to a meter over TCP (or a serial port such as a socat pseudo-terminal)
// at a level's client id and password, reads its clock and one register item, and prints them.
// Usage: mono MeathExample.exe <host:port | serial port> <client id> <level> <password> <register OBIS>
using System;
using System.Collections.Generic;
using MEATH;
using static MEATH.SMTemplate;

namespace MeathExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("Usage: MeathExample <host:port | serial port> <client id> <level> <password> <register OBIS>");
                return 1;
            }
            DLMSMeter meter = new DLMSMeter();
            DLMSMeter.DLMSCommunication.OperationChanged += (sender, e) => Console.Write(sender);
            byte client = byte.Parse(args[1]), level = byte.Parse(args[2]);
            string[] hostPort = args[0].Split(':');
            bool ready = hostPort.Length == 2 ? meter.Communication.SetInitializeParameterForTCP(hostPort[0], int.Parse(hostPort[1]), client, level, args[3])
                : meter.Communication.SetInitializeParameter(args[0], 9600, client, level, args[3]);
            if (!ready || !meter.Communication.ConnectWithOutSerialPhaseWireProjectName())
            {
                Console.WriteLine("Connect failed: " + meter.Communication.ConnectMeterErrorResult);
                return 1;
            }
            TemplateAttribute value = new TemplateAttribute { Index = 2, AccessLn1 = "R", AccessLn2 = "R", AccessLn3 = "R", AccessLn4 = "R" };
            TemplateItem register = new TemplateItem { Name = "Register", Obis = args[4], InterfaceClass = 3, AttributeList = new List<TemplateAttribute> { new TemplateAttribute { Index = 1 }, value } };
            bool read = meter.Service.GetMeterDateTime() && meter.Service.GetData(register);
            meter.Communication.Disconnect();
            if (!read)
            {
                Console.WriteLine("Read failed: " + meter.Service.ReturnMessage.ReturnValue);
                return 1;
            }
            Console.WriteLine("Meter clock: " + meter.Service.MeterDateTime.ToString("dd'/'MM'/'yyyy HH:mm:ss"));
            Console.WriteLine(args[4] + ": " + value.Value.DisplayValue);
            return 0;
        }
    }
}
