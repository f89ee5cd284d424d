// The way an app uses the library: dotnet run --project example -- http://127.0.0.1:5080/pdc/
using System;
using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCClientServices;
using BXPPSMobilePDCData;

// With no command-line argument, args[0] throws IndexOutOfRangeException before any client exists.
var client = new PDCClient (new Uri (args[0]), "example-token", "EXAMPLE", "manager", "manager-password", "en", "terminal-1", "example", "manager");
var request = new BLRequestContext ();

// Against the PDCService, any query with dummyPDCLic= is answered with Value false whatever its
// data holds, so this prints False.
Console.WriteLine ("PDC licence: " + client.CheckPDCLicense (request, "dummy").Value);
Console.WriteLine ("Employee E1: " + client.GetEmployeeDetails (request, "E1").Name);
foreach (WorkCenter workCenter in client.GetAllWorkCenters (request))
{
	Console.WriteLine ("Work center: " + workCenter.WorkCenterCode + " " + workCenter.Name);
}

// CompletedQuantity, RejectedQuantity and Approved keep their defaults, and StartJob, the second
// member, is sent in the JSON body as 1.
var booking = new PDCBooking { OperationID = "OP1", WorkCenterCode = "WC1", EmployeeID = 1, PostingCode = PDCPostingCodes.StartJob };
Console.WriteLine ("PDC booking: " + client.CreatePDCBookings (request, new List<PDCBooking> { booking }).Value);
