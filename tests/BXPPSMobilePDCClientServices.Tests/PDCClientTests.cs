/*
 * Runs each PDCClient call against an in-process PDCService that answers from a JSON object keyed
 * by "METHOD path?query" and records every request. Each test can therefore check both the parsed
 * answer and, where it matters, the exact request text the client produced. Connect picks a free
 * loopback port, starts a fresh service with that test's data and builds a client on its root. The
 * service is kept in a field so that Dispose, which xUnit calls after each test, stops it. A GET
 * with no matching key gets 404 and throws HttpRequestException, while an unmatched PUT or POST
 * gets an empty 204, so write-only calls need no data entry.
 */
namespace BXPPSMobilePDCClientServices.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Net;
	using System.Net.Http;
	using System.Net.Sockets;
	using System.Text;
	using BLServicesBaseInterfaces;
	using BXPPSMobilePDCData;
	using Stubs;
	using Xunit;

	/// <summary>
	/// The jobs of the PDC client against the PDC service stand-in, one test a job, then the rules they rest on.
	/// </summary>
	public class PDCClientTests : IDisposable
	{
		/// <summary>
		/// The request context that the calls pass by.
		/// </summary>
		private static readonly BLRequestContext Request = new BLRequestContext ();

		/// <summary>
		/// The running stand-in of the test.
		/// </summary>
		private PDCService service;

		/// <summary>
		/// Stops the stand-in.
		/// </summary>
		public void Dispose ()
		{
			// The field is null if Connect failed before assigning it; the ?. keeps Dispose from
			// masking that failure with a NullReferenceException.
			service?.Stop ();
		}

		/// <summary>
		/// Job 1: start-up and configuration.
		/// </summary>
		[Fact]
		public void StartUpAndConfiguration ()
		{
			// Each key is the exact request text expected after the /pdc/ root; a different
			// parameter name, order or value makes the lookup miss, giving a 404 and an
			// HttpRequestException.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdccommon/": { "CompanyName": "Demo", "ServiceVersion": "1.0" },
					"GET bxppsmobilepdccommon/?dummy=1": { "Settings": { "Language": "en" } },
					"GET bxppsmobilepdccommon/?employeeID=1&terminalID=T1": { "EmployeeID": 1, "TerminalID": "T1", "Settings": { "Scanner": "on" } },
					"GET bxppsmobilepdccommon/?serverTime=True": { "Value": "2026-12-13T08:30:00" },
					"GET bxppsmobilepdccommon/?param=": { "Value": "BX1" }
				}
				""");
			Assert.Equal ("Demo", client.GetStartUpConfiguration (Request).CompanyName);
			Assert.Equal ("en", client.GetConfiguration (Request).Settings["Language"]);
			Assert.Equal ("on", client.GetExtendedTerminalConfiguration (Request, 1, "T1").Settings["Scanner"]);
			// DateTime equality compares ticks only and ignores Kind, so the offset-free text only
			// has to match the constructed value field by field.
			Assert.Equal (new DateTime (2026, 12, 13, 8, 30, 0), client.GetServerTime (Request).Value);
			Assert.Equal ("BX1", client.GenerateBxID (Request).Value);
		}

		/// <summary>
		/// Job 2: every licence check answers false.
		/// </summary>
		[Fact]
		public void LicenceChecksAnswerFalse ()
		{
			// Only Quit needs an entry: before looking at its data, the service answers any query
			// matching [?&]dummy(PDC|PTM|QC|WC)Lic= with {"Value": false}, and the raw JSON true
			// here is read as Quit's bool answer.
			PDCClient client = Connect ("""{ "GET bxppsmobilepdccommon/?dummyUser=dummy": true }""");
			Assert.False (client.CheckPDCLicense (Request, "x").Value);
			Assert.False (client.CheckPTMLicense (Request, "x").Value);
			Assert.False (client.CheckQCLicense (Request, "x").Value);
			Assert.False (client.CheckWCLicense (Request, "x").Value);
			Assert.True (client.Quit (Request));
			// Requests keeps arrival order, and each entry is added before the reply is closed, so
			// once a synchronous call returns, its request is already in the list.
			Assert.Equal (new[] { "GET bxppsmobilepdcpdc/?dummyPDCLic=x", "GET bxppsmobilepdcpdc/?dummyPTMLic=x", "GET bxppsmobilepdcpdc/?dummyQCLic=x", "GET bxppsmobilepdcpdc/?dummyWCLic=x", "GET bxppsmobilepdccommon/?dummyUser=dummy" }, service.Requests);
		}

		/// <summary>
		/// Job 3: employees.
		/// </summary>
		[Fact]
		public void Employees ()
		{
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcemployee/?idString=E1": { "ID": 1, "IDString": "E1", "Name": "Anna Berg" },
					"GET bxppsmobilepdcemployee/?employeesAll=employeesAll": [ { "ID": 1 }, { "ID": 2 } ],
					"GET bxppsmobilepdcemployee/?employeeID=2&operationID=OP1": { "ID": 2, "Name": "Bo Lind" },
					"GET bxppsmobilepdcemployee/?operationID=OP1": [ { "ID": 2 }, { "ID": 3 } ]
				}
				""");
			Assert.Equal ("Anna Berg", client.GetEmployeeDetails (Request, "E1").Name);
			Assert.Equal (new[] { 1, 2 }, client.GetAllPDCemployees (Request).Select (e => e.ID));
			// The employee id is passed as the text "2", yet the key expects employeeID=2, the
			// same text an int would give under invariant conversion.
			Assert.Equal ("Bo Lind", client.GetEmployeeDetailsForOperation (Request, "2", "OP1").Name);
			Assert.Equal (new[] { 2, 3 }, client.QueryAllEmployeesForOperation (Request, "OP1").Select (e => e.ID));
		}

		/// <summary>
		/// Job 4: employee time (PTM) login and logout.
		/// </summary>
		[Fact]
		public void EmployeeTimeLoginAndLogout ()
		{
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcemployee/?ptmEmployeeID=1": { "EmployeeID": 1, "LoggedIn": true },
					"GET bxppsmobilepdcemployee/?ptmLogEmployeeID=1": [ { "Text": "Login" }, { "Text": "Logout" } ]
				}
				""");
			// No data entry is needed here: the unmatched PUT gets 204, and Put never reads a
			// body.
			client.PerfomLoginOrLogout (Request, new PTMRecord { EmployeeID = 1, TerminalID = "T1", LoggedIn = true, Time = new DateTime (2026, 12, 13, 7, 0, 0) });
			// Time has Unspecified kind, so Json.NET writes it without an offset; properties
			// appear in declaration order, and the service joins key and body with one space.
			Assert.Equal ("""PUT bxppsmobilepdcemployee/ {"EmployeeID":1,"TerminalID":"T1","LoggedIn":true,"Time":"2026-12-13T07:00:00"}""", service.Requests[0]);
			Assert.True (client.GetEmployeeLastPTMRecord (Request, 1).LoggedIn);
			Assert.Equal (new[] { "Login", "Logout" }, client.QueryPTMLog (Request, 1).Select (l => l.Text));
		}

		/// <summary>
		/// Job 5: user queries of the terminal.
		/// </summary>
		[Fact]
		public void UserQueries ()
		{
			// The list arguments are comma-joined text, and Uri.EscapeDataString turns "OP1,OP2"
			// into OP1%2COP2, while bools and enums appear as True and EndJob through invariant
			// Convert.ToString.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcemployee/?actionCode=1&employeeID=1&terminalID=T1": { "Messages": [ "identified" ] },
					"GET bxppsmobilepdcemployee/?employeeID=1&terminalID=T1": { "Messages": [ "defaults" ] },
					"GET bxppsmobilepdcproductionorderoperation/?actionCode=2&employeeID=1&operationID=OP1&isSetup=True&terminalID=T1": { "Messages": [ "started" ] },
					"GET bxppsmobilepdcpdc/?actionCode=3&employeeID=1&operationID=OP1&completedQuantity=5&rejectedQuantity=1&postingCode=EndJob&duration=2&workCenterCode=WC1&terminalID=T1": { "Messages": [ "quantities" ] },
					"GET bxppsmobilepdcproductionorderoperation/?actionCode=4&employeeID=1&operationIDs=OP1%2COP2&jobSetups=0%2C1&terminalID=T1": { "Messages": [ "selected" ] }
				}
				""");
			Assert.Equal ("identified", client.ExecuteUserIdentificationUserQuery (Request, 1, 1, "T1").Messages.Single ());
			Assert.Equal ("defaults", client.ExecuteJobCompletionDefaultValueUserQuery (Request, 1, "T1").Messages.Single ());
			Assert.Equal ("started", client.StartNewOperationUserQuery (Request, 2, 1, "OP1", true, "T1").Messages.Single ());
			// In order, the arguments fill actionCode=3, employeeID=1, operationID=OP1,
			// completedQuantity=5, rejectedQuantity=1, postingCode=EndJob, duration=2,
			// workCenterCode=WC1 and terminalID=T1, exactly as the matching key expects.
			Assert.Equal ("quantities", client.JobQuantitiesUserQuery (Request, 3, 1, "OP1", 5, 1, PDCPostingCodes.EndJob, 2, "WC1", "T1").Messages.Single ());
			Assert.Equal ("selected", client.ExecuteProductionOrderOperationSelectionUserQuery (Request, 4, 1, "OP1,OP2", "0,1", "T1").Messages.Single ());
		}

		/// <summary>
		/// Job 6: items, serial and batch numbers.
		/// </summary>
		[Fact]
		public void ItemsSerialAndBatchNumbers ()
		{
			// The keys differ only in which parameters are present: the serial lookup expects
			// three parameters and the batch list two, so a missing serialNumber selects a
			// different answer.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcitem/?itemCode=I1": { "ItemCode": "I1", "ItemName": "Bolt" },
					"GET bxppsmobilepdcitem/?itemCode=I1&serialNumber=S1&warehouse=W1": { "Number": "S1", "Quantity": 1 },
					"GET bxppsmobilepdcitem/?itemCode=I1&warehouse=W1": [ { "Number": "B1" }, { "Number": "B2" } ],
					"GET bxppsmobilepdcbatchattribute/?itemCode=I1&batchNumber=B1": [ { "Name": "Color" }, { "Name": "Size" } ]
				}
				""");
			Assert.Equal ("Bolt", client.GetItemByItemCode (Request, "I1").ItemName);
			// Assert.Equal infers decimal here, and the int 1 converts implicitly to compare with
			// the deserialized Quantity.
			Assert.Equal (1, client.GetSerialNumberForItem (Request, "I1", "S1", "W1").Quantity);
			Assert.Equal (new[] { "B1", "B2" }, client.GetBatchNumbersForItem (Request, "I1", "W1").Select (b => b.Number));
			Assert.Equal (new[] { "Color", "Size" }, client.QueryBatchAttributesForItemAndBatch (Request, "I1", "B1").Select (a => a.Name));
		}

		/// <summary>
		/// Job 7: bin locations.
		/// </summary>
		[Fact]
		public void BinLocations ()
		{
			// wareHouseCode and warehouseCode differ in case across these keys, and the answers
			// sit in a default, case-sensitive Dictionary, so each spelling must match what the
			// client sends.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcbinlocation/?wareHouseCode=W1": [ { "Code": "A1" }, { "Code": "A2" } ],
					"GET bxppsmobilepdcbinlocation/?internalNumber=5": { "InternalNumber": 5, "Code": "A1" },
					"GET bxppsmobilepdcbinlocation/?code=4001": { "Code": "A2", "BarCode": "4001" },
					"GET bxppsmobilepdcbinlocation/?itemCode=I1&warehouseCode=W1&binLocationCode=A1": { "Value": 12.5 }
				}
				""");
			Assert.Equal (new[] { "A1", "A2" }, client.GetBinLocationsByWareHouseCode (Request, "W1").Select (b => b.Code));
			Assert.Equal ("A1", client.GetBinLocationByInternalNumber (Request, 5).Code);
			Assert.Equal ("A2", client.GetBinLocationByBarCodeOrBinLocationCode (Request, "4001").Code);
			// The JSON number 12.5 is read as a decimal, so the expected value is the literal
			// 12.5m.
			Assert.Equal (12.5m, client.GetBinLocationAvailableQuantityByCode (Request, "I1", "W1", "A1").Value);
		}

		/// <summary>
		/// Job 8: work centers.
		/// </summary>
		[Fact]
		public void WorkCenters ()
		{
			// The single-work-center lookup is expected to append dummy1=1 after the code; without
			// it, the first key would miss.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcworkcenter/?workCenterCode=WC1&dummy1=1": { "WorkCenterCode": "WC1", "Name": "Lathe" },
					"GET bxppsmobilepdcworkcenter/?workCenterCode=WC1&featureCode=TURN": { "WorkCenterCode": "WC1", "FeatureCode": "TURN" },
					"GET bxppsmobilepdcworkcenter/?workCentersAll=workCentersAll": [ { "WorkCenterCode": "WC1" }, { "WorkCenterCode": "WC2" } ],
					"GET bxppsmobilepdcworkcenter/?operationFeature=TURN": [ { "WorkCenterCode": "WC1" }, { "WorkCenterCode": "WC3" } ],
					"GET bxppsmobilepdcworkcenter/?operationFeatureQC=TURN": [ { "WorkCenterCode": "WC4" }, { "WorkCenterCode": "WC5" } ]
				}
				""");
			Assert.Equal ("Lathe", client.GetWorkCenterByWorkCenterCode (Request, "WC1").Name);
			Assert.Equal ("TURN", client.GetWorkCenterByWorkCenterCodeAndFeature (Request, "WC1", "TURN").FeatureCode);
			Assert.Equal (new[] { "WC1", "WC2" }, client.GetAllWorkCenters (Request).Select (w => w.WorkCenterCode));
			Assert.Equal (new[] { "WC1", "WC3" }, client.GetAvailableWorkCentersForOperation (Request, "TURN").Select (w => w.WorkCenterCode));
			Assert.Equal (new[] { "WC4", "WC5" }, client.GetAvailableWorkCentersForOperationQC (Request, "TURN").Select (w => w.WorkCenterCode));
		}

		/// <summary>
		/// Job 9: PDC bookings.
		/// </summary>
		[Fact]
		public void PDCBookings ()
		{
			// The POST needs an entry because Post<T> deserializes the reply; an unmatched POST
			// would get an empty 204 and yield no answer object.
			PDCClient client = Connect ("""
				{
					"POST bxppsmobilepdcpdc/": { "Value": "posted" },
					"GET bxppsmobilepdcpdc/?operationID=OP1&workCenterCode=WC1": [ { "EmployeeID": 1 }, { "EmployeeID": 2 } ],
					"GET bxppsmobilepdcpdc/?prodOrderOperationID=OP1&workCenterCode=WC1&employeeID=1": { "PostingCode": "StartSetup" },
					"GET bxppsmobilepdcpdc/?operationCode=OP10&workCenterCode=WC1&employeeID=1&dateFrom=2026-12-01T06%3A00%3A00&dateTo=2026-12-01T14%3A00%3A00&unapproved=True&approved=False&rejected=False&processed=False&errors=False&productionOrder=7": [ { "EmployeeID": 3 }, { "EmployeeID": 4 } ]
				}
				""");
			var booking = new PDCBooking { OperationID = "OP1", WorkCenterCode = "WC1", EmployeeID = 1, PostingCode = PDCPostingCodes.EndJob, CompletedQuantity = 5, Approved = true };
			Assert.Equal ("posted", client.CreatePDCBookings (Request, new List<PDCBooking> { booking }).Value);
			client.ApproveOrRejectPDCbooking (Request, booking);
			// This is the Json.NET form of the booking. PostingCode is the enum's number, 3 for
			// EndJob, the fourth member. Decimals keep a fractional part, so 5 becomes 5.0 and the
			// unset RejectedQuantity 0.0.
			string body = """{"OperationID":"OP1","WorkCenterCode":"WC1","EmployeeID":1,"PostingCode":3,"CompletedQuantity":5.0,"RejectedQuantity":0.0,"Approved":true}""";
			// CreatePDCBookings sends the list, hence the square brackets, while
			// ApproveOrRejectPDCbooking sends the bare object with PUT.
			Assert.Equal (new[] { "POST bxppsmobilepdcpdc/ [" + body + "]", "PUT bxppsmobilepdcpdc/ " + body }, service.Requests);
			Assert.Equal (new[] { 1, 2 }, client.QueryPDCbookingsByOperationAndWorkCenter (Request, "OP1", "WC1").Select (b => b.EmployeeID));
			Assert.Equal (PDCPostingCodes.StartSetup, client.QueryLastStartJobPDCBooking (Request, "OP1", "WC1", 1).PostingCode);
			// The twelve arguments fill the last key in order; the DateTimes are written in format
			// "s" and their colons escaped to %3A.
			Assert.Equal (new[] { 3, 4 }, client.QueryPDCBookingsByManyParameters (Request, "OP10", "WC1", 1, new DateTime (2026, 12, 1, 6, 0, 0), new DateTime (2026, 12, 1, 14, 0, 0), true, false, false, false, false, 7).Select (b => b.EmployeeID));
		}

		/// <summary>
		/// Job 10: booking checks.
		/// </summary>
		[Fact]
		public void BookingChecks ()
		{
			// The three keys differ in the name of the parameter carrying the operation, and that
			// name alone separates the started, has-setup and setup-open answers.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcpdc/?operationID=OP1&employeeID=1&workCenterCode=WC1": { "Value": true },
					"GET bxppsmobilepdcpdc/?operationCodeToCheckHasSetup=OP10&workCenterCode=WC1": { "Value": true },
					"GET bxppsmobilepdcpdc/?operationCodeToCheckHasSetupOpen=OP10&workCenterCode=WC1": { "Value": false }
				}
				""");
			Assert.True (client.CheckOperationIsAlreadyStartedByEmployeeOnWorkCenter (Request, "OP1", 1, "WC1").Value);
			Assert.True (client.PDCBookingHasSetup (Request, "OP10", "WC1").Value);
			Assert.False (client.PDCBookingHasSetupOpen (Request, "OP10", "WC1").Value);
		}

		/// <summary>
		/// Job 11: duration factors.
		/// </summary>
		[Fact]
		public void DurationFactors ()
		{
			// The two keys are identical except for the trailing dummy1=1, which alone separates
			// the machine factors from the personal ones; each answer is a list of Key/Value
			// objects read in order.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcpdc/?actionCode=5&employeeID=1&operationIDs=OP1%2COP2&workCenterCodes=WC1%2CWC2&completedQuantities=5%2C6&rejectedQuantities=0%2C1&terminalID=T1": [ { "Key": "OP1", "Value": 0.5 }, { "Key": "OP2", "Value": 0.25 } ],
					"GET bxppsmobilepdcpdc/?actionCode=5&employeeID=1&operationIDs=OP1%2COP2&workCenterCodes=WC1%2CWC2&completedQuantities=5%2C6&rejectedQuantities=0%2C1&terminalID=T1&dummy1=1": [ { "Key": "OP1", "Value": 1.5 }, { "Key": "OP2", "Value": 2 } ]
				}
				""");
			Assert.Equal (new[] { 0.5m, 0.25m }, client.QueryPersonalDurationFactors (Request, 5, 1, "OP1,OP2", "WC1,WC2", "5,6", "0,1", "T1").Select (f => f.Value));
			Assert.Equal (new[] { 1.5m, 2m }, client.QueryMachineDurationFactors (Request, 5, 1, "OP1,OP2", "WC1,WC2", "5,6", "0,1", "T1").Select (f => f.Value));
		}

		/// <summary>
		/// Job 12: production order operations.
		/// </summary>
		[Fact]
		public void ProductionOrderOperations ()
		{
			// With dummy=1, employeeID=1 returns the pending-operations list, while the bare
			// employeeID=1 answers BreakActiveOperations with a Messages object. One parameter
			// decides both the answer and its shape.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcproductionorderoperation/?operationID=OP1": { "OperationID": "OP1", "ProductionOrder": 7 },
					"GET bxppsmobilepdcproductionorderoperation/?employeeID=1&dummy=1": [ { "OperationID": "OP1" }, { "OperationID": "OP2" } ],
					"GET bxppsmobilepdcproductionorderoperation/?employeeID=1": { "Messages": [ "broken" ] },
					"GET bxppsmobilepdcproductionorderoperation/?operationID=OP1&dummy1=1&dummy2=2&dummy3=3": { "Value": true },
					"GET bxppsmobilepdcproductionorderoperation/?forProductionMonitor=True": [ { "OperationID": "OP3" }, { "OperationID": "OP4" } ],
					"GET bxppsmobilepdcproductionorderoperation/?productCode=P1&operationCode=OP10&bomLineNumber=2": { "Value": "OP9" }
				}
				""");
			Assert.Equal (7, client.GetOperationByID (Request, "OP1").ProductionOrder);
			Assert.Equal (new[] { "OP1", "OP2" }, client.GetActivePendingOperations (Request, 1).Select (o => o.OperationID));
			Assert.Equal ("broken", client.BreakActiveOperations (Request, 1).Messages.Single ());
			Assert.True (client.CheckOperationWasClosedAndFinished (Request, "OP1").Value);
			Assert.Equal (new[] { "OP3", "OP4" }, client.QueryOperationsForProductionMonitor (Request).Select (o => o.OperationID));
			Assert.Equal ("OP9", client.CreateBomTreeOperationForBomLine (Request, "P1", "OP10", 2).Value);
		}

		/// <summary>
		/// Job 13: materials and products of an operation.
		/// </summary>
		[Fact]
		public void MaterialsAndProducts ()
		{
			// As with the duration factors, only the trailing dummy=1 separates the product list
			// from the material list.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcproductionorder/?operationCode=OP10&workCenterCode=WC1&postingCode=EndJob&completedQuantity=5&rejectedQuantity=1": [ { "ItemCode": "M1" }, { "ItemCode": "M2" } ],
					"GET bxppsmobilepdcproductionorder/?operationCode=OP10&workCenterCode=WC1&postingCode=EndJob&completedQuantity=5&rejectedQuantity=1&dummy=1": [ { "ItemCode": "P1" }, { "ItemCode": "P2" } ]
				}
				""");
			Assert.Equal (new[] { "M1", "M2" }, client.GetMaterialsForOperation (Request, "OP10", "WC1", PDCPostingCodes.EndJob, 5, 1).Select (m => m.ItemCode));
			Assert.Equal (new[] { "P1", "P2" }, client.GetProductsForOperation (Request, "OP10", "WC1", PDCPostingCodes.EndJob, 5, 1).Select (p => p.ItemCode));
		}

		/// <summary>
		/// Job 14: quality check.
		/// </summary>
		[Fact]
		public void QualityCheck ()
		{
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcproductionorderoperation/?dummyDummy=1": [ { "OperationID": "OP1" }, { "OperationID": "OP2" } ],
					"GET bxppsmobilepdcproductionorderoperation/?operationIDQC=OP1": { "OperationID": "OP1", "OperationCode": "QC10" },
					"GET bxppsmobilepdcproductionorderoperation/?operationIDtoCheck=OP1&result=Rejected": { "Value": 2 },
					"GET bxppsmobilepdcproductionorderoperation/?operationIDForParameters=OP1": [ { "Name": "Width" }, { "Name": "Height" } ]
				}
				""");
			Assert.Equal (new[] { "OP1", "OP2" }, client.QueryOperationsToQC (Request).Select (o => o.OperationID));
			Assert.Equal ("QC10", client.GetOperationByIDQC (Request, "OP1").OperationCode);
			Assert.Equal (2, client.GetCheckedQuantityOfOperation (Request, "OP1", QCResult.Rejected).Value);
			Assert.Equal (new[] { "Width", "Height" }, client.QueryOperationParameters (Request, "OP1").Select (p => p.Name));
			// The Quantities dictionary is written as a JSON object keyed by parameter name, with
			// 3.5m as 3.5; the unmatched PUT is answered with 204.
			client.PostQCParameterJournals (Request, new QCJournalHead { OperationID = "OP1", EmployeeID = 1, Quantities = new Dictionary<string, decimal> { ["Width"] = 3.5m } });
			Assert.Equal ("""PUT bxppsmobilepdcproductionorderoperation/ {"OperationID":"OP1","EmployeeID":1,"Quantities":{"Width":3.5}}""", service.Requests.Last ());
		}

		/// <summary>
		/// Job 15: reasons.
		/// </summary>
		[Fact]
		public void Reasons ()
		{
			// These resources have no '/' before '?', unlike most others, and the keys must match
			// that, because each key is the raw URL after the root.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcreason?reasonCode=R1": { "ReasonCode": "R1", "Description": "Broken tool" },
					"GET bxppsmobilepdcreason": [ { "ReasonCode": "R1" }, { "ReasonCode": "R2" } ]
				}
				""");
			Assert.Equal ("Broken tool", client.GetReason (Request, "R1").Description);
			Assert.Equal (new[] { "R1", "R2" }, client.QueryAllReasons (Request).Select (r => r.ReasonCode));
		}

		/// <summary>
		/// Job 16: deliveries and suppliers.
		/// </summary>
		[Fact]
		public void DeliveriesAndSuppliers ()
		{
			// Parameter order is part of the key: the supplier lookup expects supplierCode before
			// operationID, while the delivery lookups put operationID first.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcdelivery?docNum=100&operationID=OP1&supplierCode=S1": { "DocNum": 100, "SupplierCode": "S1" },
					"GET bxppsmobilepdcdelivery?operationID=OP1&supplierCode=S1": [ { "DocNum": 100 }, { "DocNum": 101 } ],
					"GET bxppsmobilepdcbusinesspartner?supplierCode=S1&operationID=OP1": { "SupplierCode": "S1", "Name": "Steel Ltd" },
					"GET bxppsmobilepdcbusinesspartner?operationID=OP1": [ { "SupplierCode": "S1" }, { "SupplierCode": "S2" } ]
				}
				""");
			Assert.Equal ("S1", client.GetDeliveryByNumberSupplierCodeAndOperationID (Request, 100, "OP1", "S1").SupplierCode);
			Assert.Equal (new[] { 100, 101 }, client.QueryAllDeliveriesForOperationAndSupplier (Request, "OP1", "S1").Select (d => d.DocNum));
			Assert.Equal ("Steel Ltd", client.GetSupplierBySupplierCodeAndOperationID (Request, "S1", "OP1").Name);
			Assert.Equal (new[] { "S1", "S2" }, client.QueryAllSuppliersForOperation (Request, "OP1").Select (s => s.SupplierCode));
		}

		/// <summary>
		/// Job 17: customization.
		/// </summary>
		[Fact]
		public void Customization ()
		{
			// sinceDate is DateTime's default value in "s" form with escaped colons. Json.NET
			// reads the Files string as base64 into byte[]. The field names are comma-joined into
			// tableAndFieldnames.
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdccustomization?sinceDate=0001-01-01T00%3A00%3A00&expandFileData=True": { "Files": { "layout.xml": "PGxheW91dC8+" } },
					"GET bxppsmobilepdccustomization?tableAndFieldnames=OWOR.U_Shift%2COWOR.U_Line": [ { "FieldName": "OWOR.U_Shift", "CanBeUsed": true }, { "FieldName": "OWOR.U_Line", "CanBeUsed": false } ],
					"POST bxppsmobilepdcuserquery": { "Rows": [ { "Shift": "A" }, { "Shift": "B" } ] }
				}
				""");
			Assert.Equal ("<layout/>", Encoding.UTF8.GetString (client.GetCustomizationData (Request).Files["layout.xml"]));
			// The answers keep the order of the list, so the bools line up with the two field
			// names.
			Assert.Equal (new[] { true, false }, client.Customization_ResolveFieldDefinition (Request, new List<string> { "OWOR.U_Shift", "OWOR.U_Line" }).Select (f => f.CanBeUsed));
			var query = new UserQueryRequest { QueryName = "Shifts", Parameters = new Dictionary<string, string> { ["Line"] = "L1" } };
			// The POST key has no query text, so any body reaches this answer; the body itself is
			// checked on the next line.
			Assert.Equal (new[] { "A", "B" }, client.Customization_ExecuteUserQuery (Request, query).Rows.Select (r => r["Shift"]));
			Assert.Equal ("""POST bxppsmobilepdcuserquery {"QueryName":"Shifts","Parameters":{"Line":"L1"}}""", service.Requests.Last ());
		}

		/// <summary>
		/// Job 18: user printing.
		/// </summary>
		[Fact]
		public void UserPrinting ()
		{
			PDCClient client = Connect ("""{ "POST bxppsmobilepdcuserprinting/": { "Messages": [ "printed" ] } }""");
			var print = new UserPrintingRequest { ReportName = "Label", Parameters = new Dictionary<string, string> { ["Copies"] = "2" } };
			Assert.Equal ("printed", client.UserPrinting (Request, print).Messages.Single ());
			// Requests.Single also shows that the printing call sent exactly one request.
			Assert.Equal ("""POST bxppsmobilepdcuserprinting/ {"ReportName":"Label","Parameters":{"Copies":"2"}}""", service.Requests.Single ());
		}

		/// <summary>
		/// Job 19: work center journal.
		/// </summary>
		[Fact]
		public void WorkCenterJournal ()
		{
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcwcj/": [ { "Text": "Oil" }, { "Text": "Tool" } ],
					"GET bxppsmobilepdcwcj/?wcjReason=R": [ { "ReasonCode": "R1" }, { "ReasonCode": "R2" } ]
				}
				""");
			Assert.Equal (new[] { "Oil", "Tool" }, client.QueryWCJItems (Request).Select (i => i.Text));
			Assert.Equal (new[] { "R1", "R2" }, client.QueryWCJReasons (Request, "R").Select (r => r.ReasonCode));
			// The call posts without reading an answer, so the 204 for the unmatched POST is
			// enough.
			client.CreateOrUpdateWCJItem (Request, new WCJItem { WorkCenterCode = "WC1", ReasonCode = "R1", Text = "Tool change" });
			Assert.Equal ("""POST bxppsmobilepdcwcj/ {"WorkCenterCode":"WC1","ReasonCode":"R1","Text":"Tool change"}""", service.Requests.Last ());
		}

		/// <summary>
		/// Job 20: work center tickets.
		/// </summary>
		[Fact]
		public void WorkCenterTickets ()
		{
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcwct/": [ { "Text": "Leak" }, { "Text": "Noise" } ],
					"GET bxppsmobilepdcwct/?wctTicketTypes=T": [ { "Code": "T1" }, { "Code": "T2" } ]
				}
				""");
			Assert.Equal (new[] { "Leak", "Noise" }, client.QueryWCTItems (Request).Select (i => i.Text));
			Assert.Equal (new[] { "T1", "T2" }, client.QueryWCTTickets (Request, "T").Select (t => t.Code));
			// As with the journal item, the unmatched POST is answered 204 and only the recorded
			// body is checked.
			client.CreateOrUpdateWCTItem (Request, new WCTItem { WorkCenterCode = "WC1", TicketType = "T1", Text = "Leak" });
			Assert.Equal ("""POST bxppsmobilepdcwct/ {"WorkCenterCode":"WC1","TicketType":"T1","Text":"Leak"}""", service.Requests.Last ());
		}

		/// <summary>
		/// Job 21: serial shipping containers (SSCC).
		/// </summary>
		[Fact]
		public void SerialShippingContainers ()
		{
			PDCClient client = Connect ("""
				{
					"GET bxppsmobilepdcserialshippingcontainer/?storeLocationCode=L1": [ { "SSCC": "3401" }, { "SSCC": "3402" } ],
					"GET bxppsmobilepdcserialshippingcontainer/?sscc=3401": { "SSCC": "3401", "StoreLocationCode": "L1" },
					"GET bxppsmobilepdcserialshippingcontainer/": { "SSCC": "3403" }
				}
				""");
			Assert.Equal (new[] { "3401", "3402" }, client.GetSSCCByStorageLocationCode (Request, "L1").Select (s => s.SSCC));
			Assert.Equal ("L1", client.ValidateExistingSSCC (Request, "3401").StoreLocationCode);
			// GenerateSSCC is expected to send the bare resource with no query text, which matches
			// the last key.
			Assert.Equal ("3403", client.GenerateSSCC (Request).SSCC);
		}

		/// <summary>
		/// The query text is the same in every culture: dates in format "s", enums by name, decimals with '.', null as empty text, and names and values escaped; an answer that is not a success throws.
		/// </summary>
		[Fact]
		public void QueryTextIsInvariantAndEscaped ()
		{
			// Empty data makes every GET a 404, so both calls below throw, yet the service has
			// already recorded their exact text.
			PDCClient client = Connect ("{}");
			CultureInfo culture = CultureInfo.CurrentCulture;
			// de-DE writes decimals with a comma, so culture-dependent formatting would change the
			// query text; the finally block restores the culture even if an assertion fails.
			CultureInfo.CurrentCulture = new CultureInfo ("de-DE");
			try
			{
				// The space and the ampersand in "OP 1&2" are escaped to %20 and %26, so they
				// cannot split the value into a new parameter.
				Assert.Throws<HttpRequestException> (() => client.QueryPDCBookingsByManyParameters (Request, "OP 1&2", "WC1", 1, new DateTime (2026, 12, 1, 6, 0, 0), new DateTime (2026, 12, 1, 14, 30, 0), true, false, false, false, false, 7));
				// A null operationCode becomes an empty value, operationCode=, while 2.5m and 0.5m
				// keep their points despite the German culture.
				Assert.Throws<HttpRequestException> (() => client.GetMaterialsForOperation (Request, null, "WC1", PDCPostingCodes.StartSetup, 2.5m, 0.5m));
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}

			Assert.Equal (new[]
			{
				"GET bxppsmobilepdcpdc/?operationCode=OP%201%262&workCenterCode=WC1&employeeID=1&dateFrom=2026-12-01T06%3A00%3A00&dateTo=2026-12-01T14%3A30%3A00&unapproved=True&approved=False&rejected=False&processed=False&errors=False&productionOrder=7",
				"GET bxppsmobilepdcproductionorder/?operationCode=&workCenterCode=WC1&postingCode=StartSetup&completedQuantity=2.5&rejectedQuantity=0.5",
			}, service.Requests);
		}

		/// <summary>
		/// A null list of field names throws before any request reaches the service.
		/// </summary>
		[Fact]
		public void NullFieldNamesThrowBeforeAnyRequest ()
		{
			PDCClient client = Connect ("{}");
			// Requests stays empty, which shows the exception is raised before anything is sent.
			Assert.Throws<NullReferenceException> (() => client.Customization_ResolveFieldDefinition (Request, null));
			Assert.Empty (service.Requests);
		}

		/// <summary>
		/// Starts a stand-in with the answers on a free port of 127.0.0.1 and makes a client on its root.
		/// </summary>
		/// <param name="data">The answers, as the stand-in's data file has them.</param>
		/// <returns>The client.</returns>
		private PDCClient Connect (string data)
		{
			// Binding port 0 lets the operating system choose a free loopback port; the listener
			// is stopped right away so that HttpListener can take the same port.
			var port = new TcpListener (IPAddress.Loopback, 0);
			port.Start ();
			// HttpListener prefixes must end in '/', and the service strips this root's path,
			// /pdc/, from the raw URL to form each key.
			string root = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/pdc/";
			port.Stop ();
			// A fresh service per test keeps Requests limited to this test's calls, and storing it
			// in the field lets Dispose stop it.
			service = new PDCService (data);
			service.Start (root);
			// The header values are arbitrary, because the service looks only at the method, URL
			// and body.
			return new PDCClient (new Uri (root), "token", "company", "user", "password", "en", "device", "process", "processUser");
		}
	}
}
