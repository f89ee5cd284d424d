// Stand-in for the PDC web service, which can't be had here: it answers each request from a JSON data file and keeps what it is sent; it computes nothing of the real service.
// Starts it: dotnet run --project stubs/PDCService -- [data file] [service root]
using System;
using System.IO;
using System.Threading;
using Stubs;

string dataFile = args.Length > 0 ? args[0] : "stubs/PDCService/data.json";
string serviceRoot = args.Length > 1 ? args[1] : "http://127.0.0.1:5080/pdc/";
new PDCService (File.ReadAllText (dataFile)).Start (serviceRoot);
Console.WriteLine ("PDC service stand-in listening on " + serviceRoot);
Thread.Sleep (Timeout.Infinite);
