namespace BXPPSMobilePDCClientServices
{
	using BxServiceCommon.Data;
	using BLServicesBaseInterfaces;
	using BXPPSMobilePDCData;
	using BXPPSMobilePDCServices;
	using System;
	using System.Collections.Generic;
	using BxServiceClientLib;

	/// <summary>
	/// Provides programmatic access to various available services related to PDC.
	/// </summary>
	public class PDCClient : BxServiceClientBase, IPDCServices
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="PDCClient" /> class.
		/// </summary>
		/// <param name="serviceURL">
		/// The service URL.
		/// </param>
		/// <param name="accessToken">
		/// The access token.
		/// </param>
		/// <param name="company">
		/// The service company name.
		/// </param>
		/// <param name="username">
		/// The service user name.
		/// </param>
		/// <param name="password">
		/// The service user password.
		/// </param>
		/// <param name="isoLanguage">The ISO language.</param>
		/// <param name="deviceId">The device id.</param>
		/// <param name="processId">
		/// The consumer process id.
		/// </param>
		/// <param name="processUser">
		/// The consumer process user id.
		/// </param>
		public PDCClient (Uri serviceURL, string accessToken, string company, string username, string password, string isoLanguage, string deviceId, string processId, string processUser)
			: base (serviceURL, accessToken, company, username, password, isoLanguage, deviceId, processId, processUser)
		{
		}

		#region Client Controllers

		/// <summary>
		/// The client controller for Common operations.
		/// </summary>
		public const string CTR_COMMON = "bxppsmobilepdccommon/";

		/// <summary>
		/// The client controller for employee operations.
		/// </summary>
		public const string CTR_EMPLOYEE = "bxppsmobilepdcemployee/";

		/// <summary>
		/// The client controller for item operations.
		/// </summary>
		public const string CTR_ITEM = "bxppsmobilepdcitem/";

		/// <summary>
		/// The client controller for pdc operations.
		/// </summary>
		public const string CTR_PDC = "bxppsmobilepdcpdc/";

        /// <summary>
        /// The client controller for production order operations.
        /// </summary>
        public const string CTR_PRODUCTIONORDER = "bxppsmobilepdcproductionorder/";

        /// <summary>
        /// The client controller for production order operation operations.
        /// </summary>
        public const string CTR_PRODUCTIONORDEROPERATION = "bxppsmobilepdcproductionorderoperation/";

		/// <summary>
		/// The client controller for work center operations.
		/// </summary>
		public const string CTR_WORKCENTER = "bxppsmobilepdcworkcenter/";

        /// <summary>
        /// The client controller for reasons operations.
        /// </summary>
        public const string CTR_REASON = "bxppsmobilepdcreason";

        /// <summary>
        /// The client controller for delivery operations.
        /// </summary>
        public const string CTR_DELIVERY = "bxppsmobilepdcdelivery";

        /// <summary>
        /// The client controller for business partner operations.
        /// </summary>
        public const string CTR_BUSINESSPARTNER = "bxppsmobilepdcbusinesspartner";

        /// <summary>
        /// The client controller for customization operations.
        /// </summary>
        public const string CTR_CUSTOMIZATION = "bxppsmobilepdccustomization";

        /// <summary>
        /// The client controller for custom user query execution.
        /// </summary>
        public const string CTR_CUSTOMUSERQUERY = "bxppsmobilepdcuserquery";

        /// <summary>
        /// The client controller for custom user query unauthorized execution.
        /// </summary>
        public const string CTR_CUSTOMUSERQUERYUNAUTHORIZED = "bxppsmobilepdcuserqueryunauthorized";

        /// <summary>
        /// The client controller for custom UserPrinting execution.
        /// </summary>
        public const string CTR_USERPRINTING = "bxppsmobilepdcuserprinting/";

        /// <summary>
        /// The client controller for work center journal operations.
        /// </summary>
        public const string CTR_WORKCENTERJOURNAL = "bxppsmobilepdcwcj/";

        /// <summary>
        /// The client controller for work center tickets operations.
        /// </summary>
        public const string CTR_WORKCENTERTICKETS = "bxppsmobilepdcwct/";

	    /// <summary>
	    /// The client controller for bin location operations.
	    /// </summary>
	    public const string CTR_BINLOCATION = "bxppsmobilepdcbinlocation/";

	    /// <summary>
	    /// The client controller for serial shipping container operaions.
	    /// </summary>
	    public const string CTR_SERIALSHIPPINGCONTAINER = "bxppsmobilepdcserialshippingcontainer/";

		/// <summary>
		/// The client controller for batch attribute operations.
		/// </summary>
		public const string CTR_BATCHATTRIBUTE = "bxppsmobilepdcbatchattribute/";

        #endregion

        #region Common

        /// <summary>
		/// Gets the basic (first run) configuration of the server.
		/// </summary>
		/// <param name="request">The request context instance.</param>
		/// <returns>Returns the AdminInfo.</returns>
		public AdminInfo GetStartUpConfiguration (BLRequestContext request)
		{
			// This call and the ones below it share the common controller with no body. What sets
			// each request apart is only the set of query parameter names. This one sends none, so
			// adding a parameter here would make it clash with another common request.
			return Get<AdminInfo> (CTR_COMMON);
		}

		/// <summary>
		/// Gets the configuration.
		/// </summary>
		/// <param name="request">The request context instance.</param>
		/// <returns>Returns the config.</returns>
		public Configuration GetConfiguration (BLRequestContext request)
		{
			// The "dummy" parameter is what separates this request from the start-up configuration
			// request on the same controller. Its value is never read here, but renaming or
			// removing it makes both calls send the same request.
			return Get<Configuration> (CTR_COMMON + CreateQueryParameters ("dummy", 1));
		}

		/// <summary>
		/// Gets the extended terminal configuration based on the employee and the terminal id.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="employeeID">The employee id.</param>
		/// <param name="terminalID">The teminal id.</param>
		/// <returns>The extended terminal configuration instance.</returns>
		public ExtendedTerminalConfiguration GetExtendedTerminalConfiguration (BLRequestContext request, int employeeID, string terminalID)
		{
			// Both the employee and the terminal go out as query parameters. The result is
			// specific to that pair, so a cached result for one employee must not be reused for
			// another on the same terminal.
			return Get<ExtendedTerminalConfiguration> (CTR_COMMON + CreateQueryParameters ("employeeID", employeeID, "terminalID", terminalID));
		}

		#endregion Common

		#region Employee

		/// <summary>
		/// Gets the employee details by employee's id string.
		/// </summary>
		/// <param name="request">The request context instance.</param>
		/// <param name="idString">The employee id string.</param>
		/// <returns>The Employee.</returns>
		public Employee GetEmployeeDetails (BLRequestContext request, string idString)
		{
			// This shares the employee controller with several other lookups. It is told apart
			// only by the "idString" parameter name, so the name has to stay as is.
			return Get<Employee> (CTR_EMPLOYEE + CreateQueryParameters ("idString", idString));
		}

		/// <summary>
		/// Gets all PDC employees.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <returns>
		/// List of PDC employees.
		/// </returns>
		public List<Employee> GetAllPDCemployees (BLRequestContext request)
		{
			// The name and the value are the same fixed marker text. Only the "employeesAll"
			// parameter name makes this the list-all request rather than a single-employee lookup.
			return Get<List<Employee>> (CTR_EMPLOYEE + CreateQueryParameters ("employeesAll", "employeesAll"));
		}

		/// <summary>
		/// Performs the login or logout based on the information provided from pdc record object.
        /// If employee is logged in, then if some operations are started break them, then perform logout, otherwise perform login.
		/// </summary>
		/// <param name="request">The request instance.</param>
        /// <param name="ptmRecord">The PTM record instance.</param>
		public void PerfomLoginOrLogout (BLRequestContext request, PTMRecord ptmRecord)
		{
            // Login and logout both go through this one Put of the PTM record. The record's
            // content decides which one happens, so the caller has to fill it in before this call.
            Put(CTR_EMPLOYEE, ptmRecord);
		}

		/// <summary>
		/// Gets the last PTM record of a specific employee from the server.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="ptmEmployeeID">The pTM employee ID.</param>
		/// <returns>
		/// The last PTM record instance.
		/// </returns>
        public PTMRecord GetEmployeeLastPTMRecord(BLRequestContext request, int ptmEmployeeID)
		{
			// "ptmEmployeeID" is a different parameter name from the "employeeID" used by other
			// employee requests. That separate name is what keeps this lookup from being taken as
			// one of those.
			return Get<PTMRecord> (CTR_EMPLOYEE + CreateQueryParameters ("ptmEmployeeID", ptmEmployeeID));
		}

		/// <summary>
		/// Executes the user query based on the information provided from the logging in/out screen.
		/// </summary>
		/// <param name="request">The request instance.</param>
        /// <param name="actionCode">The action code enum.</param>
        /// <param name="employeeID">The Employee ID</param>
        /// <param name="terminalID">The Terminal ID</param>
        /// <returns>The response with all messages from user query execution.</returns>
		public Response ExecuteUserIdentificationUserQuery (BLRequestContext request, int actionCode, int employeeID, string terminalID)
		{
			// This request and the job-completion query below send "employeeID" and "terminalID"
			// to the same controller. Only "actionCode" sets this one apart, so it must always be
			// sent.
			return Get<Response> (CTR_EMPLOYEE + CreateQueryParameters ("actionCode", actionCode, "employeeID", employeeID, "terminalID", terminalID));
        }

        /// <summary>
        /// Executes the Job Completion Default Value User Query(for setting flag for admin checkbox and operation end visibilty).
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="employeeID">The employee id.</param>
        /// <param name="terminalID">The teminal id.</param>
        /// <returns>The response instance.</returns>
        public Response ExecuteJobCompletionDefaultValueUserQuery(BLRequestContext request, int employeeID, string terminalID)
        {
            // The parameter set is the same as the identification query above, minus "actionCode".
            // Adding an action code here would turn this into that request.
            return Get<Response>(CTR_EMPLOYEE + CreateQueryParameters("employeeID", employeeID, "terminalID", terminalID));
        }

	    #endregion

        #region Item

        /// <summary>
		/// Gets the serial number for the defined item and serial number.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="itemCode">The item code.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <param name="warehouse">The warehouse.</param>
        /// <returns>
        /// The serial number details.
        /// </returns>
        public SerialBatchItem GetSerialNumberForItem(BLRequestContext request, string itemCode, string serialNumber, string warehouse)
		{
            // All three values are sent even if one is empty. The parameter set with
            // "serialNumber" is what separates this from the batch-number list request on the item
            // controller.
            return Get<SerialBatchItem>(CTR_ITEM + CreateQueryParameters("itemCode", itemCode, "serialNumber", serialNumber, "warehouse", warehouse));
		}

	    /// <summary>
	    /// Gets all the batch numbers for the defined item.
	    /// </summary>
	    /// <param name="request">The request instance.</param>
	    /// <param name="itemCode">The item code.</param>
        /// <param name="warehouse">The warehouse.</param>
        /// <returns>
	    /// The list of batch numbers.
	    /// </returns>
        public List<SerialBatchItem> GetBatchNumbersForItem(BLRequestContext request, string itemCode, string warehouse)
	    {
            // This request has the same names as the serial lookup, without "serialNumber".
            // Passing a serial number here would send the serial request instead.
            return Get<List<SerialBatchItem>>(CTR_ITEM + CreateQueryParameters("itemCode", itemCode, "warehouse", warehouse));
	    }

        /// <summary>
        /// Gets the Item by the item code.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="itemCode">The item code.</param>
        /// <returns>
        /// The Item instance.
        /// </returns>
        public Item GetItemByItemCode(BLRequestContext request, string itemCode)
        {
            // With "itemCode" alone, this is the shortest request on the item controller. Adding
            // the warehouse would make it the batch-number list request.
            return Get<Item>(CTR_ITEM + CreateQueryParameters("itemCode", itemCode));
        }

        /// <summary>
        /// Get the binLocation list by warehouseCode
        /// </summary>
        /// <param name="request">The request instance</param>
        /// <param name="wareHouseCode">The warehouseCode instance</param>
        /// <returns>
        /// The binLocations instance.
        /// </returns>
        public List<BinLocation> GetBinLocationsByWareHouseCode(BLRequestContext request, string wareHouseCode)
        {
            // "wareHouseCode" is spelled differently from the "warehouseCode" used by the
            // available-quantity request. The exact spelling is part of the request, so keep each
            // name as written.
            return Get<List<BinLocation>>(CTR_BINLOCATION + CreateQueryParameters("wareHouseCode", wareHouseCode));
        }

        /// <summary>
        /// Gets the binLocation by internalNumber
        /// </summary>
        /// <param name="request">The request instance</param>
        /// <param name="internalNumber">The internalNumber of the binLocation</param>
        /// <returns>
        /// The BinLocation instance
        /// </returns>
        public BinLocation GetBinLocationByInternalNumber(BLRequestContext request, int internalNumber)
        {
            // An int internal number, sent under its own parameter name. This is what separates it
            // from the lookup by scanned code.
            return Get<BinLocation>(CTR_BINLOCATION + CreateQueryParameters("internalNumber", internalNumber));
        }

        /// <summary>
        /// Gets the binLocation by barCode or by binLocationCode
        /// </summary>
        /// <param name="request">The request instance</param>
        /// <param name="code">The barCode or binLocationCode</param>
        /// <returns>
        /// The binLocation instance
        /// </returns>
        public BinLocation GetBinLocationByBarCodeOrBinLocationCode(BLRequestContext request, string code)
        {
            // One "code" value is used for either a scanned bar code or a bin location code. The
            // client does not say which kind it is sending.
            return Get<BinLocation>(CTR_BINLOCATION + CreateQueryParameters("code", code));
        }

        /// <summary>
        /// Gets the availableQuantity of binLocation by code(scanned barCode or binLocationCode)
        /// </summary>
        /// <param name="request">The request instance</param>
        /// <param name="itemCode">The itemCode instance</param>
        /// <param name="warehouseCode">The warehouseCode instance</param>
        /// <param name="binLocationCode">The binLocationCode(scanned) instance</param>
        /// <returns>
        /// The availableQuantity in stock for the binLocation instance
        /// </returns>
        public Variant<decimal> GetBinLocationAvailableQuantityByCode(BLRequestContext request, string itemCode, string warehouseCode, string binLocationCode)
        {
            // The quantity comes back wrapped in a Variant rather than as a plain decimal. Callers
            // read it through the wrapper.
            return Get<Variant<decimal>>(CTR_BINLOCATION + CreateQueryParameters("itemCode", itemCode, "warehouseCode", warehouseCode, "binLocationCode", binLocationCode));
        }

        #endregion Item

        #region Pdc

        /// <summary>
		/// Gets the work center by the work center code.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="workCenterCode">The work center code.</param>
		/// <returns>
		/// The work center instance.
		/// </returns>
		public WorkCenter GetWorkCenterByWorkCenterCode (BLRequestContext request, string workCenterCode)
		{
			// "dummy1" separates this from the code-plus-feature lookup, which sends
			// "workCenterCode" with "featureCode". Without it, both would start with the same code
			// parameter.
			return Get<WorkCenter> (CTR_WORKCENTER + CreateQueryParameters ("workCenterCode", workCenterCode, "dummy1", 1));
		}

		/// <summary>
		/// Gets all work centers that exist on the current date.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <returns>
		/// The list of work centers.
		/// </returns>
		public List<WorkCenter> GetAllWorkCenters (BLRequestContext request)
		{
			// As with the employee list, a fixed marker name and value select the list-all request
			// on the work center controller.
			return Get<List<WorkCenter>> (CTR_WORKCENTER + CreateQueryParameters ("workCentersAll", "workCentersAll"));
		}

		/// <summary>
		/// Gets the available work centers for the given production operation feature.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="operationFeature">The operation feature code.</param>
		/// <returns>
		/// The list of work centers.
		/// </returns>
		public List<WorkCenter> GetAvailableWorkCentersForOperation (BLRequestContext request, string operationFeature)
		{
			// Only the parameter name separates the plain and the quality check variants. This one
			// sends "operationFeature".
			return Get<List<WorkCenter>> (CTR_WORKCENTER + CreateQueryParameters ("operationFeature", operationFeature));
		}

		/// <summary>
		/// Gets the available work centers that can be used for quality check operation. Get all work canters that have the 
		/// operationFeature equal to the one given as a function parameters.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="operationFeature">The operation feature code.</param>
		/// <returns>
		/// The list of work centers.
		/// </returns>
		public List<WorkCenter> GetAvailableWorkCentersForOperationQC (BLRequestContext request, string operationFeature)
		{
			// This sends the same value as the plain variant, under "operationFeatureQC". The
			// suffix in the name is what selects the quality check list.
			return Get<List<WorkCenter>> (CTR_WORKCENTER + CreateQueryParameters ("operationFeatureQC", operationFeature));
		}

		/// <summary>
		/// Gets the PDC bookings by a specific operation which are not approved.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="operationID">The operation ID.</param>
		/// <param name="workCenterCode">The work center code.</param>
		/// <returns>
		/// The list of PDC bookings.
		/// </returns>
		public List<PDCBooking> QueryPDCbookingsByOperationAndWorkCenter (BLRequestContext request, string operationID, string workCenterCode)
		{
			// This shares the pdc controller with the started-check request, which also sends
			// "operationID" and "workCenterCode". Only the absence of "employeeID" separates the
			// two.
			return Get<List<PDCBooking>> (CTR_PDC + CreateQueryParameters ("operationID", operationID, "workCenterCode", workCenterCode));
		}

        /// <summary>
        /// Gets the last PDC bookings with posting code equal to 'Start Job' or 'Start Setup' from a specific operation and work center code.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="prodOrderOperationID">The production order operation ID.</param>
        /// <param name="workCenterCode">The work center code.</param>
        /// <param name="employeeID">The employee id.</param>
        /// <returns>
        /// Operation details.
        /// </returns>
        public PDCBooking QueryLastStartJobPDCBooking(BLRequestContext request, string prodOrderOperationID, string workCenterCode, int employeeID)
        {
            // The parameter is named "prodOrderOperationID", not "operationID". That name is what
            // keeps this from the started-check request, which has the same three values.
            return Get<PDCBooking>(CTR_PDC + CreateQueryParameters("prodOrderOperationID", prodOrderOperationID, "workCenterCode", workCenterCode, "employeeID", employeeID));
        }

        /// <summary>
        /// Approves or rejects a pdc booking based on the value of attribute Approved of the given pdc booking.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="pdcBooking">The pdc booking instance.</param>
        public void ApproveOrRejectPDCbooking(BLRequestContext request, PDCBooking pdcBooking)
        {
            // Whether this approves or rejects depends on the booking's own Approved value. Set it
            // before calling.
            Put(CTR_PDC, pdcBooking);
        }

		/// <summary>
		/// Post the list of PDC bookings in Exchange PDC bookings.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="createdPDCBookings">The created PDC bookings.</param>
		/// <returns>Posting result.</returns>
        public Variant<string> CreatePDCBookings(BLRequestContext request, List<PDCBooking> createdPDCBookings)
		{
			// The whole list is sent in one Post. The result is one Variant of string for the
			// batch, not one result per booking.
			return Post<Variant<string>> (CTR_PDC, createdPDCBookings);
		}

        /// <summary>
        /// Gets the PDC bookings by many parameters.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="operationCode">The operation code.</param>
        /// <param name="workCenterCode">The work center code.</param>
        /// <param name="employeeID">The employee id.</param>
        /// <param name="dateFrom">The date from.</param>
        /// <param name="dateTo">The date to.</param>
        /// <param name="unapproved">if set to <c>true</c> [unapproved].</param>
        /// <param name="approved">if set to <c>true</c> [approved].</param>
        /// <param name="rejected">if set to <c>true</c> [rejected].</param>
        /// <param name="processed">if set to <c>true</c> [processed].</param>
        /// <param name="errors">if set to <c>true</c> [errors].</param>
        /// <param name="productionOrder">The production order.</param>
        /// <returns>
        /// The list of pdc bookings.
        /// </returns>
        public List<PDCBooking> QueryPDCBookingsByManyParameters(BLRequestContext request, string operationCode, string workCenterCode, int employeeID, DateTime dateFrom, DateTime dateTo, bool unapproved, bool approved, bool rejected, bool processed, bool errors, int productionOrder)
        {
            // Every filter is always sent, including the false flags and the date range. The dates
            // go through the shared query builder, so their text form depends on that builder.
            return Get<List<PDCBooking>>(CTR_PDC + CreateQueryParameters("operationCode", operationCode, "workCenterCode", workCenterCode, "employeeID", employeeID, "dateFrom", dateFrom, "dateTo", dateTo, "unapproved", unapproved, "approved", approved, "rejected", rejected, "processed", processed, "errors", errors, "productionOrder", productionOrder));
        }

        /// <summary>
        /// Checks if a specific production operation was already started by a specific employee on a specific work center code.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="operationID">The operational id.</param>
        /// <param name="employeeID">The employee id.</param>
        /// <param name="workCenterCode">The work center code.</param>
        /// <returns>
        /// True or false.
        /// </returns>
        public Variant<bool> CheckOperationIsAlreadyStartedByEmployeeOnWorkCenter(BLRequestContext request, string operationID, int employeeID, string workCenterCode)
        {
            // This sends "operationID", "employeeID" and "workCenterCode". The
            // booking-by-operation query sends the same names minus the employee.
            return Get<Variant<bool>>(CTR_PDC + CreateQueryParameters("operationID", operationID, "employeeID", employeeID, "workCenterCode", workCenterCode));
        }

		/// <summary>
		/// Returns true if the last pdc booking with posting code equal to 'Start Setup' or 'Start Job' for an operation and work center is setup.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="operationCodeToCheckHasSetup">The operation code.</param>
		/// <param name="workCenterCode">The work center code.</param>
		/// <returns>
		/// True or false.
		/// </returns>
		public Variant<bool> PDCBookingHasSetup (BLRequestContext request, string operationCodeToCheckHasSetup, string workCenterCode)
		{
			// The long parameter name "operationCodeToCheckHasSetup" is what selects this check on
			// the pdc controller. The open-setup check uses a different name for the same kind of
			// value.
			return Get<Variant<bool>> (CTR_PDC + CreateQueryParameters ("operationCodeToCheckHasSetup", operationCodeToCheckHasSetup, "workCenterCode", workCenterCode));
		}

		/// <summary>
		/// Returns true if the last pdc booking with posting code equal to 'Start Setup' or 'Start Job' for an operation and work center is not setup.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="operationCodeToCheckHasSetupOpen">The operation code.</param>
		/// <param name="workCenterCode">The work center code.</param>
		/// <returns>
		/// True or false.
		/// </returns>
		public Variant<bool> PDCBookingHasSetupOpen (BLRequestContext request, string operationCodeToCheckHasSetupOpen, string workCenterCode)
		{
			// This differs from the has-setup check only in its parameter name. Swapping the two
			// names would swap which check runs.
			return Get<Variant<bool>> (CTR_PDC + CreateQueryParameters ("operationCodeToCheckHasSetupOpen", operationCodeToCheckHasSetupOpen, "workCenterCode", workCenterCode));
		}

		/// <summary>
		/// Executes the job quantities custom user query.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="actionCode">The action code.</param>
		/// <param name="employeeID">The employee ID.</param>
		/// <param name="operationID">The current operation ID.</param>
		/// <param name="completedQuantity">The completed quantity.</param>
		/// <param name="rejectedQuantity">The rejected quantity.</param>
		/// <param name="postingCode">The posting code for the current PDC booking.</param>
		/// <param name="duration">The duration of production opertion.</param>
		/// <param name="workCenterCode">The work center code.</param>
		/// <param name="terminalID">The terminal Id.</param>
		/// <returns>
		/// The response with user query execution messages.
		/// </returns>
		public Response JobQuantitiesUserQuery (BLRequestContext request, int actionCode, int employeeID, string operationID, decimal completedQuantity, decimal rejectedQuantity, PDCPostingCodes postingCode, decimal duration, string workCenterCode, string terminalID)
        {
            // The posting code is an enum and goes into the query through the shared builder.
            // Changing the enum's names or values changes what the server receives.
            return Get<Response> (CTR_PDC + CreateQueryParameters ("actionCode", actionCode, "employeeID", employeeID, "operationID", operationID, "completedQuantity", completedQuantity, "rejectedQuantity", rejectedQuantity, "postingCode", postingCode,
                                                                                                    "duration", duration, "workCenterCode", workCenterCode, "terminalID", terminalID));
		}

		/// <summary>
		/// Queries the personal duration factors.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="actionCode">The action code.</param>
		/// <param name="employeeID">The employee ID.</param>
		/// <param name="operationIDs">The list of operations' ids.</param>
		/// <param name="workCenterCodes">The list of operations' work center codes.</param>
		/// <param name="completedQuantities">The list of operations' completed quantities.</param>
		/// <param name="rejectedQuantities">The list of operations' rejected quantities.</param>
		/// <param name="terminalID">The terminal Id.</param>
		/// <returns>
		/// The list of personal duration factors.
		/// </returns>
		public List<KeyValuePair<string, decimal>> QueryPersonalDurationFactors (BLRequestContext request, int actionCode, int employeeID, string operationIDs,
            string workCenterCodes, string completedQuantities, string rejectedQuantities, string terminalID)
        {
            // Operation ids, work center codes and both quantity lists are each sent as one
            // string. Their entries have to line up by position across the four strings.
            return Get<List<KeyValuePair<string, decimal>>> (CTR_PDC + CreateQueryParameters ("actionCode", actionCode, "employeeID", employeeID, "operationIDs", operationIDs,
                                                                    "workCenterCodes", workCenterCodes, "completedQuantities", completedQuantities, "rejectedQuantities", rejectedQuantities, "terminalID", terminalID));
		}

		/// <summary>
		/// Queries the machine duration factors.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="actionCode">The action code.</param>
		/// <param name="employeeID">The employee ID.</param>
		/// <param name="operationIDs">The list of operations' ids.</param>
		/// <param name="workCenterCodes">The list of operations' work center codes.</param>
		/// <param name="completedQuantities">The list of operations' completed quantities.</param>
		/// <param name="rejectedQuantities">The list of operations' rejected quantities.</param>
		/// <param name="terminalID">The terminal Id.</param>
		/// <returns>
		/// The list of machine duration factors.
		/// </returns>
		public List<KeyValuePair<string, decimal>> QueryMachineDurationFactors (BLRequestContext request, int actionCode, int employeeID, string operationIDs,
            string workCenterCodes, string completedQuantities, string rejectedQuantities, string terminalID)
        {
            // The machine factor request is the same as the personal one plus "dummy1". That extra
            // name is the only thing that separates them, so it must stay.
            return Get<List<KeyValuePair<string, decimal>>> (CTR_PDC + CreateQueryParameters ("actionCode", actionCode, "employeeID", employeeID, "operationIDs", operationIDs,
                                                                   "workCenterCodes", workCenterCodes, "completedQuantities", completedQuantities, "rejectedQuantities", rejectedQuantities, "terminalID", terminalID, "dummy1", "1"));
		}

        /// <summary>
        /// Queries the production order operation service to create a Bom operation for a specific BomLine and returns the operation id.
        /// </summary>
        /// <param name="request">The request instance</param>
        /// <param name="productCode">The product code</param>
        /// <param name="operationCode">The operation code</param>
        /// <param name="bomLineNumber">The bomline number</param>
        /// <returns>
        /// The created bomoperation code
        /// </returns>
        public Variant<string> CreateBomTreeOperationForBomLine(BLRequestContext request, string productCode, string operationCode, int bomLineNumber)
        {
            // This method lives under the pdc region but calls the production order operation
            // controller. It is a Get that creates a BOM operation, so calling it again is not
            // known to be free of effects.
            return Get<Variant<string>>(CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters("productCode", productCode, "operationCode", operationCode, "bomLineNumber", bomLineNumber));
        }

		#endregion

        #region ProductionOrderOperation

        /// <summary>
        /// Gets the production order operation by operation ID.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="operationID">The operation id.</param>
        /// <returns>
        /// The production order operation instance.
        /// </returns>
        public Operation GetOperationByID(BLRequestContext request, string operationID)
        {
            // This shares its controller with many other requests. A bare "operationID" with
            // nothing else is what marks this one.
            return Get<Operation>(CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters("operationID", operationID));
		}

		/// <summary>
		/// Gets the production order operation by operation ID that can be checked on a quality check.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="operationID">The operation id.</param>
		/// <returns>
		/// The production order operation instance.
		/// </returns>
		public Operation GetOperationByIDQC (BLRequestContext request, string operationID)
		{
			// Same value as the plain lookup, sent under "operationIDQC" to get the quality check
			// form.
			return Get<Operation> (CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters ("operationIDQC", operationID));
		}

        /// <summary>
        /// Executes the start new operation custom user query.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="actionCode">The action code.</param>
        /// <param name="employeeID">The employee ID.</param>
        /// <param name="operationID">The operation ID.</param>
        /// <param name="isSetup">if set to <c>true</c> executed job is setup.</param>
        /// <param name="terminalID">The terminal Id.</param>
        /// <returns>
        /// The response with messages from user query execution.
        /// </returns>
        public Response StartNewOperationUserQuery(BLRequestContext request, int actionCode, int employeeID, string operationID, bool isSetup, string terminalID)
        {
            // "isSetup" goes along with the ids. The same operation can be started as setup or as
            // job, depending on this flag.
            return Get<Response>(CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters("actionCode", actionCode, "employeeID", employeeID, "operationID", operationID, "isSetup", isSetup, "terminalID", terminalID));
        }

        /// <summary>
        /// Breaks the active operations of the employee.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="employeeID">The employee ID.</param>
        /// <returns>
        /// The response with messages from the server.
        /// </returns>
        public Response BreakActiveOperations(BLRequestContext request, int employeeID)
        {
            // A bare "employeeID" on this controller selects the break. It is a Get, but it stops
            // the employee's running operations.
            return Get<Response>(CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters("employeeID", employeeID));
        }

		/// <summary>
		/// Checks whether the operation was closed and finished.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="operationID">The operation ID.</param>
		/// <returns>
		/// True or false.
		/// </returns>
		public Variant<bool> CheckOperationWasClosedAndFinished (BLRequestContext request, string operationID)
		{
			// "dummy1" to "dummy3" separate this from the plain get-by-id request, which sends
			// only "operationID". Their values are never read here.
			return Get<Variant<bool>> (CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters ("operationID", operationID, "dummy1", 1, "dummy2", 2, "dummy3", 3));
		}

        /// <summary>
        /// Queries the ProductionOrderOperation items.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="employeeID">The employee id.</param>
        /// <returns>
        /// The operation items.
        /// </returns>
        public List<Operation> GetActivePendingOperations(BLRequestContext request, int employeeID)
        {
            // "dummy" separates this from the break request, which sends only "employeeID".
            // Dropping it would break the employee's operations instead of listing them.
            return Get<List<Operation>>(CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters("employeeID", employeeID, "dummy", 1));
        }

		/// <summary>
		/// Executes the production order operation selection user query.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="actionCode">The action code.</param>
		/// <param name="employeeID">The employee ID.</param>
		/// <param name="operationIDs">The list of operation IDs.</param>
		/// <param name="jobSetups">The job setups.</param>
		/// <param name="terminalID">The terminal Id.</param>
		/// <returns>
		/// The response with the user query execution messages.
		/// </returns>
        public Response ExecuteProductionOrderOperationSelectionUserQuery(BLRequestContext request, int actionCode, int employeeID, string operationIDs, string jobSetups, string terminalID)
        {
            // Operation ids and job setups are each sent as a single string. Entries must match by
            // position.
            return Get<Response> (CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters ("actionCode", actionCode, "employeeID", employeeID, "operationIDs", operationIDs, "jobSetups", jobSetups, "terminalID", terminalID));
        }
        #endregion

        #region Production order

        /// <summary>
        /// Gets the materials for operation.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="operationCode">The operation code.</param>
        /// <param name="workCenterCode">The work center code.</param>
        /// <param name="postingCode">The posting code.</param>
        /// <param name="completedQuantity">The completed quantity.</param>
        /// <param name="rejectedQuantity">The rejected quantity.</param>
        /// <returns>
        /// The list of production materials for specific operation and work center.
        /// </returns>
        public List<PDCMaterial> GetMaterialsForOperation(BLRequestContext request, string operationCode, string workCenterCode, PDCPostingCodes postingCode, decimal completedQuantity, decimal rejectedQuantity)
        {
            // The quantities and the posting code are sent so the material list fits the booking
            // being made.
            return Get<List<PDCMaterial>>(CTR_PRODUCTIONORDER + CreateQueryParameters("operationCode", operationCode, "workCenterCode", workCenterCode, "postingCode", postingCode, "completedQuantity", completedQuantity, "rejectedQuantity", rejectedQuantity));
        }

        /// <summary>
        /// Gets the products for operation.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="operationCode">The operation code.</param>
        /// <param name="workCenterCode">The work center code.</param>
        /// <param name="postingCode">The posting code.</param>
        /// <param name="completedQuantity">The completed quantity.</param>
        /// <param name="rejectedQuantity">The rejected quantity.</param>
        /// <returns>
        /// The list of production products for specific operation and work center.
        /// </returns>
        public List<PDCProduct> GetProductsForOperation(BLRequestContext request, string operationCode, string workCenterCode, PDCPostingCodes postingCode, decimal completedQuantity, decimal rejectedQuantity)
        {
            // This matches the materials request except for the controller-level "dummy". That
            // extra name selects products instead of materials.
            return Get<List<PDCProduct>>(CTR_PRODUCTIONORDER + CreateQueryParameters("operationCode", operationCode, "workCenterCode", workCenterCode, "postingCode", postingCode, "completedQuantity", completedQuantity, "rejectedQuantity", rejectedQuantity, "dummy", 1));
        }
        #endregion

        /// <summary>
        /// Gets the reason by value.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="reasonCode">The reason code.</param>
        /// <returns>
        /// The reason instance.
        /// </returns>
        public Reason GetReason(BLRequestContext request, string reasonCode)
        {
            // CTR_REASON has no trailing slash, unlike most controllers. The query part is
            // appended straight to it.
            return Get<Reason>(CTR_REASON + CreateQueryParameters("reasonCode", reasonCode));
        }

        /// <summary>
        /// Queries all reason codes.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <returns>
        /// The list of reason codes.
        /// </returns>
        public List<Reason> QueryAllReasons(BLRequestContext request)
        {
            // With no parameters, this selects the list of all reasons.
            return Get<List<Reason>>(CTR_REASON);
        }

        #region Licence management

        /// <summary>
        /// Checks the PDC license for the company database.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="dummyPDCLic">The dummy PDC lic.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public Variant<bool> CheckPDCLicense(BLRequestContext request, string dummyPDCLic)
        {
            // The value is not used by this client. Only the "dummyPDCLic" name selects which
            // licence is checked.
            return Get<Variant<bool>>(CTR_PDC + CreateQueryParameters("dummyPDCLic", dummyPDCLic));
        }

        /// <summary>
        /// Checks the PTM license for the company database.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="dummyPTMLic">The dummy PTM lic.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public Variant<bool> CheckPTMLicense(BLRequestContext request, string dummyPTMLic)
        {
            // Same pattern as the PDC check. The "dummyPTMLic" name selects the PTM licence.
            return Get<Variant<bool>>(CTR_PDC + CreateQueryParameters("dummyPTMLic", dummyPTMLic));
        }

        /// <summary>
        /// Checks the QC license for the company database.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="dummyQCLic">The dummy QC lic.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public Variant<bool> CheckQCLicense(BLRequestContext request, string dummyQCLic)
        {
            // The "dummyQCLic" name selects the QC licence.
            return Get<Variant<bool>>(CTR_PDC + CreateQueryParameters("dummyQCLic", dummyQCLic));

        }

        /// <summary>
        /// Checks the WC license for the company database.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="dummyWCLic">The dummy WC lic.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public Variant<bool> CheckWCLicense(BLRequestContext request, string dummyWCLic)
        {
            // The "dummyWCLic" name selects the WC licence.
            return Get<Variant<bool>>(CTR_PDC + CreateQueryParameters("dummyWCLic", dummyWCLic));
        }

        /// <summary>
        /// Quits the PDC process in case of invalid license for the company database.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <returns>
        /// True or False.
        /// </returns>
        public bool Quit(BLRequestContext request)
        {
            // This returns a plain bool, not a Variant. The "dummyUser" name separates it from the
            // other common requests.
            return Get<bool>(CTR_COMMON + CreateQueryParameters("dummyUser", "dummy"));
        }

        #endregion Licence Management

        /// <summary>
        /// Gets the employee by his id, only if is working on selected production operation.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="employeeID">The employee id.</param>
        /// <param name="operationID">The operation id.</param>
        /// <returns>
        /// The employee with the defined id.
        /// </returns>
        public Employee GetEmployeeDetailsForOperation(BLRequestContext request, string employeeID, string operationID)
        {
            // Here the employee id is a string, while the other employee requests use int. It is
            // sent together with "operationID", which separates this from the list of employees
            // for an operation.
            return Get<Employee>(CTR_EMPLOYEE + CreateQueryParameters("employeeID", employeeID, "operationID", operationID));
        }

        /// <summary>
        /// Queries the list of all employees who are working on selected production operation.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="operationID">The operation id.</param>
        /// <returns>
        /// The list of employes.
        /// </returns>
        public List<Employee> QueryAllEmployeesForOperation(BLRequestContext request, string operationID)
        {
            // A bare "operationID" on the employee controller selects the list of employees for
            // that operation.
            return Get<List<Employee>>(CTR_EMPLOYEE + CreateQueryParameters("operationID", operationID));
        }

        /// <summary>
        /// Gets the work center item by the work center code and work center feature.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="workCenterCode">The work center code.</param>
        /// <param name="featureCode">The feature instance.</param>
        /// <returns>
        /// The work center item instance.
        /// </returns>
        public WorkCenter GetWorkCenterByWorkCenterCodeAndFeature(BLRequestContext request, string workCenterCode, string featureCode)
        {
            // "featureCode" separates this from the code-only lookup, which pairs the code with
            // "dummy1".
            return Get<WorkCenter>(CTR_WORKCENTER + CreateQueryParameters("workCenterCode", workCenterCode, "featureCode", featureCode));
        }

        /// <summary>
        /// Gets the operation parameters for defined operationID.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="operationIDForParameters">The operation ID.</param>
        /// <returns>
        /// The list of operation parameters.
        /// </returns>
        public List<OperationParameter> QueryOperationParameters(BLRequestContext request, string operationIDForParameters)
        {
            // The dedicated name "operationIDForParameters" keeps this apart from the other
            // operation-id requests on the same controller.
            return Get<List<OperationParameter>>(CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters("operationIDForParameters", operationIDForParameters));
        }

        /// <summary>
        /// Posts the quantities of quality check for parameter in the exchange journal tables and when the bxappInterface is working they will go to quality check tables.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="journalHead">The journal head.</param>
        public void PostQCParameterJournals(BLRequestContext request, QCJournalHead journalHead)
        {
            // This Put carries a QC journal head to the production order operation controller. It
            // is the only Put sent there.
            Put(CTR_PRODUCTIONORDEROPERATION, journalHead);
        }

        /// <summary>
        /// Gets the delivery by the DocNum along with the supplier code and operation id given as parameters(filters).
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="docNum">The docNum instance</param>
        /// <param name="operationID">The operation id.</param>
        /// <param name="supplierCode">The supplier code instance</param>
        /// <returns>
        /// The delivery instance.
        /// </returns>
        public Delivery GetDeliveryByNumberSupplierCodeAndOperationID(BLRequestContext request, int docNum, string operationID, string supplierCode)
        {
            // The document number goes out as an int, together with the operation and supplier
            // filters.
            return Get<Delivery>(CTR_DELIVERY + CreateQueryParameters("docNum", docNum, "operationID", operationID, "supplierCode", supplierCode));
        }

        /// <summary>
        /// Queries the all deliveries for operation.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="operationID">The operation ID.</param>
        /// <param name="supplierCode">The supplier code.</param>
        /// <returns>
        /// The list of the deliveries.
        /// </returns>
        public List<Delivery> QueryAllDeliveriesForOperationAndSupplier(BLRequestContext request, string operationID, string supplierCode)
        {
            // Without "docNum" this becomes the list request on the delivery controller.
            return Get<List<Delivery>>(CTR_DELIVERY + CreateQueryParameters("operationID", operationID, "supplierCode", supplierCode));
        }

        /// <summary>
        /// Gets the supplier by the supplier code and operation id
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="supplierCode">The supplier code</param>
        /// <param name="operationID">The operation id</param>
        /// <returns>
        /// The supplier instance.
        /// </returns>
        public BusinessPartner GetSupplierBySupplierCodeAndOperationID(BLRequestContext request, string supplierCode, string operationID)
        {
            // Both the supplier code and the operation id are needed. Sending only the operation
            // id would select the supplier list.
            return Get<BusinessPartner>(CTR_BUSINESSPARTNER + CreateQueryParameters("supplierCode", supplierCode, "operationID", operationID));
        }

        /// <summary>
        /// Queries the all suppliers for operation.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="operationID">The operation ID.</param>
        /// <returns>
        /// The list of the suppliers.
        /// </returns>
        public List<BusinessPartner> QueryAllSuppliersForOperation(BLRequestContext request, string operationID)
        {
            // A bare "operationID" on the business partner controller selects the supplier list.
            return Get<List<BusinessPartner>>(CTR_BUSINESSPARTNER + CreateQueryParameters("operationID", operationID));
        }

        /// <summary>
        /// Gets the checked quantity of an operation for specific quality check result.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="operationIDtoCheck">The operation id to check.</param>
        /// <param name="result">The result.</param>
        /// <returns>
        /// The checked quantity for specific operation.
        /// </returns>
        public Variant<decimal> GetCheckedQuantityOfOperation(BLRequestContext request, string operationIDtoCheck, QCResult result)
        {
            // The QC result enum is sent as text through the shared builder, together with the
            // "operationIDtoCheck" name.
            return Get<Variant<decimal>>(CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters("operationIDtoCheck", operationIDtoCheck, "result", result));
        }

        /// <summary>
        /// Gets the customization data
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <returns>
        /// The custom data
        /// </returns>
        public CustomizationData GetCustomizationData(BLRequestContext request)
        {
            // DateTime.MinValue as "sinceDate" asks for everything, not just changes since some
            // date. "expandFileData" is always true, so file contents come back as well.
            return Get<CustomizationData>(CTR_CUSTOMIZATION + CreateQueryParameters("sinceDate", DateTime.MinValue, "expandFileData", true));
        }

        /// <summary>
        /// Executes the custom user query.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="uqparams">The Custom user query parameters instance.</param>
        /// <returns>
        /// Results from user query execution.
        /// </returns>
        public UserQueryResults Customization_ExecuteUserQuery(BLRequestContext request, UserQueryRequest uqparams)
        {
            // The query parameters travel in the Post body, not in the URL.
            return Post<UserQueryResults>(CTR_CUSTOMUSERQUERY, uqparams);
        }

        /// <summary>
        /// Executes the custom UserPrinting.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="printData">The custom user printing parameters instance.</param>
        /// <returns>
        /// Results from user printing execution.
        /// </returns>
        public UserPrintingResults UserPrinting(BLRequestContext request, UserPrintingRequest printData)
        {
            // The print parameters go in the Post body to the user printing controller.
            return Post<UserPrintingResults>(CTR_USERPRINTING, printData);
        }

        /// <summary>
        /// Resolves a given set of field names (UDFs) against the server side, whether they can be used into a table or not; this triggers the custom UDF resolving against the server, hence the returning custom object
        /// whether UDF can be used or not with all hints regarding the UDF definition on the server.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="fieldNames">The list of field names to Resolve.</param>
        /// <returns>
        /// The list of field names and definitions supplied.
        /// </returns>
        public List<CustomFieldDefintion> Customization_ResolveFieldDefinition(BLRequestContext request, List<string> fieldNames)
        {
            // The names are joined with commas, so a name that contains a comma would be split on
            // the other side. A null list throws before any request is made. An empty list sends
            // an empty value.
            return Get<List<CustomFieldDefintion>>(CTR_CUSTOMIZATION + CreateQueryParameters("tableAndFieldnames", string.Join(",", fieldNames.ToArray())));
        }

        /// <summary>
        /// Gets the operations which are setted in object variable with forProductionMonitor to true.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <returns>
        /// The list of operations.
        /// </returns>
        public List<Operation> QueryOperationsForProductionMonitor(BLRequestContext request)
        {
            // "forProductionMonitor" is always true. Its name is what selects this list.
            return Get<List<Operation>>(CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters("forProductionMonitor", true));
        }

        /// <summary>
        /// Gets the server time.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <returns>
        /// The Variant of DateTime, which represents server time.
        /// </returns>
        public Variant<DateTime> GetServerTime(BLRequestContext request)
        {
            // This returns the server clock, not the local one. Use it where booking times have to
            // agree with the server.
            return Get<Variant<DateTime>>(CTR_COMMON + CreateQueryParameters("serverTime", true));
        }

        /// <summary>
        /// Gets the operations which are setted in object variable with quality check operations.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <returns>
        /// The list of operations.
        /// </returns>
        public List<OperationToQC> QueryOperationsToQC(BLRequestContext request)
        {
            // "dummyDummy" is the only thing that separates this from the other bodyless requests
            // on this controller.
            return Get<List<OperationToQC>>(CTR_PRODUCTIONORDEROPERATION + CreateQueryParameters("dummyDummy", 1));
        }

		/// <summary>
		/// Queries the PTM log by employee ID.
		/// </summary>
		/// <param name="request">The request instance.</param>
		/// <param name="ptmLogEmployeeID">The PTM employee ID.</param>
		/// <returns>
		/// The list of PTM Logs.
		/// </returns>
		public List<PTMLog> QueryPTMLog (BLRequestContext request, int ptmLogEmployeeID)
		{
			// "ptmLogEmployeeID" separates the log request from the last-record request, which
			// uses "ptmEmployeeID".
			return Get<List<PTMLog>> (CTR_EMPLOYEE + CreateQueryParameters ("ptmLogEmployeeID", ptmLogEmployeeID));
		}

        /// <summary>
        /// Queries the work center journal items.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <returns>
        /// The list of work center journal items.
        /// </returns>
        public List<WCJItem> QueryWCJItems(BLRequestContext request)
        {
            // With no parameters, this selects the list on the work center journal controller.
            return Get<List<WCJItem>>(CTR_WORKCENTERJOURNAL);
        }

        /// <summary>
        /// Queries the work center tickets.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <returns>
        /// The list of work center tickets.
        /// </returns>
        public List<WCTItem> QueryWCTItems(BLRequestContext request)
        {
            // With no parameters, this selects the list on the work center tickets controller.
            return Get<List<WCTItem>>(CTR_WORKCENTERTICKETS);
        }

        /// <summary>
        /// Creates the or update WCJ item.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="item">The item instance.</param>
        public void CreateOrUpdateWCJItem(BLRequestContext request, WCJItem item)
        {
            // Create and update use the same Post. The item content decides which one happens.
            Post(CTR_WORKCENTERJOURNAL, item);
        }

        /// <summary>
        /// Creates the or WCTItem.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="item">The item instance.</param>
        public void CreateOrUpdateWCTItem(BLRequestContext request, WCTItem item)
        {
            // Create and update use the same Post. The item content decides which one happens.
            Post(CTR_WORKCENTERTICKETS, item);
        }

        /// <summary>
        /// Queries the work center job reason.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="wcjReason">The wcjReason code.</param>
        /// <returns>
        /// The list of work chenter job reason.
        /// </returns>
        public List<WCJReason> QueryWCJReasons(BLRequestContext request, string wcjReason)
        {
            // The "wcjReason" name selects the reason list, not the journal items.
            return Get<List<WCJReason>>(CTR_WORKCENTERJOURNAL + CreateQueryParameters("wcjReason", wcjReason));
        }

        /// <summary>
        /// Queries the work center ticket tickets.
        /// </summary>
        /// <param name="request">The request instance.</param>
        /// <param name="wctTicketTypes">The work center ticket type.</param>
        /// <returns>
        /// The list of work center ticket tickets.
        /// </returns>
        public List<WCTTicketType> QueryWCTTickets(BLRequestContext request, string wctTicketTypes)
        {
            // The "wctTicketTypes" name selects the ticket type list.
            return Get<List<WCTTicketType>>(CTR_WORKCENTERTICKETS + CreateQueryParameters("wctTicketTypes", wctTicketTypes));
        }

        /// <summary>
        /// Gets the SSCC by the store location code.
        /// </summary>
        /// <param name="request">The variant request context instance.</param>
        /// <param name="storeLocationCode">The store location code.</param>
        /// <returns>
        /// The list of the SSCCs.
        /// </returns>
        public List<SerialShippingContainer> GetSSCCByStorageLocationCode(BLRequestContext request, string storeLocationCode)
        {
            // The parameter is named "storeLocationCode", while the method speaks of a storage
            // location. The request uses the name as written.
            return Get<List<SerialShippingContainer>>(CTR_SERIALSHIPPINGCONTAINER + CreateQueryParameters("storeLocationCode", storeLocationCode));
        }

        /// <summary>
        /// Validates the existing SSCC.
        /// </summary>
        /// <param name="request">The variant request context instance.</param>
        /// <param name="sscc">The SSCC instance.</param>
        /// <returns>
        /// The serial shipping container instance.
        /// </returns>
        public SerialShippingContainer ValidateExistingSSCC(BLRequestContext request, string sscc)
        {
            // The "sscc" value is looked up and checked. It does not create a new container.
            return Get<SerialShippingContainer>(CTR_SERIALSHIPPINGCONTAINER + CreateQueryParameters("sscc", sscc));
        }

        /// <summary>
        /// Generates the new SSCC.
        /// </summary>
        /// <param name="request">The variant request context instance.</param>
        /// <returns>
        /// The serial shipping container instance.
        /// </returns>
        public SerialShippingContainer GenerateSSCC(BLRequestContext request)
        {
            // This is a bodyless Get with no parameters, yet each call generates a new SSCC.
            // Repeating it is not known to return the same value.
            return Get<SerialShippingContainer>(CTR_SERIALSHIPPINGCONTAINER);
        }

		/// <summary>
		/// Queries the batch attributes for item and batch number.
		/// </summary>
		/// <param name="request">The variant request context instance.</param>
		/// <param name="itemCode">The item code.</param>
		/// <param name="batchNumber">The batch number.</param>
		/// <returns>
		/// The list of batch attributes
		/// </returns>
        public List<BatchAttribute> QueryBatchAttributesForItemAndBatch(BLRequestContext request, string itemCode, string batchNumber)
		{
            // The item code and the batch number together select the attributes.
            return Get<List<BatchAttribute>>(CTR_BATCHATTRIBUTE + CreateQueryParameters("itemCode", itemCode, "batchNumber", batchNumber));
		}

		/// <summary>
		/// Generates the BxID on the server.
		/// </summary>
		/// <param name="request">The variant request context instance.</param>
		/// <returns>
		/// The generated BxID.
		/// </returns>
        public Variant<string> GenerateBxID(BLRequestContext request)
        {
            // The "param" name with a null value is what marks this as the ID request on the
            // common controller. It is a Get, but each call generates a new ID.
            return Get<Variant<string>>(CTR_COMMON + CreateQueryParameters("param", null));
        }
    }
}
