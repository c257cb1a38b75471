/*
 * Calls a remote guide-data SOAP web service over HTTPS through a client proxy built on the
 * framework's SoapHttpClientProtocol. A constructor fixes the endpoint URL first. After that, each
 * operation comes in three forms: a blocking method that packs its arguments into an object array
 * for Invoke, and a Begin/End pair that does the same through BeginInvoke and EndInvoke. The
 * response comes back as an object array whose first slot holds the return value and whose later
 * slots hold out values, and each method casts these to its declared types. Every operation sends
 * the caller's authTicket as its first argument, and the URL set at construction applies to every
 * call on the instance.
 */
namespace BeyondTVLibrary {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members rather than into them. The
    /// binding attribute supplies the binding name and XML namespace that each operation's SOAP
    /// attribute below refers to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BTVGuideDataSoap", Namespace="http://www.snapstream.com/WebService")]
    public class BTVGuideData : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Targets the service on the local machine over HTTPS at port 8129. Every constructor
        /// repeats the same path segment, so a change to the service path must be made in all four
        /// of them.
        /// </summary>
        public BTVGuideData() {
            this.Url = "https://localhost:8129/wsdl/BTVGuideData.asmx";
        }
       
        /// <summary>
        /// hostName and port are substituted into the template as given, with no checks. hostName
        /// must therefore already be valid as the host part of a URL. For example, ("server1",
        /// 8129) yields a URL whose authority is server1:8129.
        /// </summary>
        public BTVGuideData(string hostName, int port) {
            this.Url = string.Format("https://{0}:{1}/wsdl/BTVGuideData.asmx", hostName, port);
        }

        /// <summary>
        /// Builds an IPEndPoint only so that its string form supplies the host:port part.
        /// IPEndPoint formatting encloses IPv6 addresses in square brackets, which a URL requires.
        /// An IPv4 address a.b.c.d with port 8129 formats as a.b.c.d:8129.
        /// </summary>
        public BTVGuideData(System.Net.IPAddress address, int port) {
            this.Url = string.Format("https://{0}/wsdl/BTVGuideData.asmx", new System.Net.IPEndPoint(address, port));
        }

        /// <summary>
        /// Uses the endpoint's string form directly, as the previous constructor does.
        /// string.Format writes a null endPoint as an empty string, which leaves the URL with no
        /// host.
        /// </summary>
        public BTVGuideData(System.Net.IPEndPoint endPoint) {
            this.Url = string.Format("https://{0}/wsdl/BTVGuideData.asmx", endPoint);
        }
        
        /// <summary>
        /// Wrapped style names the request element after the operation and uses each C# parameter
        /// name as a child element name. Renaming authTicket or bstrCategory here therefore changes
        /// the XML that is sent. Literal use writes plain XML without SOAP encoding type
        /// annotations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetCategories", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetCategories(string authTicket, string bstrCategory) {
            // Invoke finds this operation's serialization metadata by the string name, so the
            // string must match the method name exactly. The array order must match the parameter
            // order, because values are paired with element names by position.
            object[] results = this.Invoke("GetCategories", new object[] {
                        authTicket,
                        bstrCategory});
            // A reference cast passes null through unchanged, so callers should be ready to
            // receive null as well as an empty array.
            return ((PVSPropertyBag[])(results[0]));
        }
        /// <summary>
        /// Sends the same request without blocking. The callback runs when the call completes, and
        /// asyncState is handed back through the returned IAsyncResult. Serialization follows the
        /// synchronous method of the same name, so this method carries no SOAP attribute of its
        /// own.
        /// </summary>
        public System.IAsyncResult BeginGetCategories(string authTicket, string bstrCategory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategories", new object[] {
                        authTicket,
                        bstrCategory}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetCategories. EndInvoke waits for
        /// completion and rethrows any fault or transport error from the call, so failures surface
        /// here and not in the Begin call.
        /// </summary>
        public PVSPropertyBag[] EndGetCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// This is the only operation in the class that returns an extra out value alongside its
        /// result. The out value is read from the response, not sent in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetDataExtents", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ulong GetDataExtents(string authTicket, out ulong maximum) {
            // Only authTicket goes into the request. maximum is output only, so it has no slot in
            // the argument array.
            object[] results = this.Invoke("GetDataExtents", new object[] {
                        authTicket});
            // Response values are ordered with the return value first and out parameters after it
            // in declaration order, which puts maximum at index 1. For example, a response
            // carrying 100 as the result and 900 as maximum gives results {100, 900}: maximum
            // becomes 900 and 100 is returned. Unboxing needs an exact boxed ulong; any other
            // boxed type throws InvalidCastException.
            maximum = ((ulong)(results[1]));
            return ((ulong)(results[0]));
        }
        /// <summary>
        /// The Begin form has no out parameter. The maximum value is collected by EndGetDataExtents
        /// once the call completes.
        /// </summary>
        public System.IAsyncResult BeginGetDataExtents(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataExtents", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same index layout as the synchronous form, so the out value is read from slot 1
        /// and the result from slot 0.
        /// </summary>
        public ulong EndGetDataExtents(System.IAsyncResult asyncResult, out ulong maximum) {
            object[] results = this.EndInvoke(asyncResult);
            maximum = ((ulong)(results[1]));
            return ((ulong)(results[0]));
        }
        
        /// <summary>
        /// Returns the raw ulong the service sends. No conversion to a DateTime or any other unit
        /// happens in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetLastUpdateTime", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ulong GetLastUpdateTime(string authTicket) {
            object[] results = this.Invoke("GetLastUpdateTime", new object[] {
                        authTicket});
            // The cast is an unbox: a null slot throws NullReferenceException and a differently
            // boxed value throws InvalidCastException.
            return ((ulong)(results[0]));
        }
        public System.IAsyncResult BeginGetLastUpdateTime(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLastUpdateTime", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetLastUpdateTime. It unboxes slot 0 exactly as the synchronous form
        /// does.
        /// </summary>
        public ulong EndGetLastUpdateTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ulong)(results[0]));
        }
        
        /// <summary>
        /// Returns a single property bag rather than an array. Both the channel identifier and the
        /// ulong time are sent unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodeByStationAndTime", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag GetEpisodeByStationAndTime(string authTicket, string uniqueChannelID, ulong time) {
            object[] results = this.Invoke("GetEpisodeByStationAndTime", new object[] {
                        authTicket,
                        uniqueChannelID,
                        time});
            // The reference cast lets a null result through, so a caller should test for null
            // before reading the bag.
            return ((PVSPropertyBag)(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodeByStationAndTime(string authTicket, string uniqueChannelID, ulong time, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodeByStationAndTime", new object[] {
                        authTicket,
                        uniqueChannelID,
                        time}, callback, asyncState);
        }
        
        /// <summary>
        /// Expects the IAsyncResult returned by BeginGetEpisodeByStationAndTime. Any error from the
        /// call is thrown from here.
        /// </summary>
        public PVSPropertyBag EndGetEpisodeByStationAndTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag)(results[0]));
        }
        
        /// <summary>
        /// Sends an array of property bags as a request argument. XmlSerializer writes their
        /// serializable public members into the request, so changes to PVSPropertyBag change what
        /// this call sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodesByFilters", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetEpisodesByFilters(string authTicket, PVSPropertyBag[] bags) {
            // The whole bags array fills one slot of the argument array, matching the single bags
            // parameter. It is not spread into separate arguments.
            object[] results = this.Invoke("GetEpisodesByFilters", new object[] {
                        authTicket,
                        bags});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodesByFilters(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodesByFilters", new object[] {
                        authTicket,
                        bags}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetEpisodesByFilters(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Takes one keyword string and returns bags. Any matching rules are applied by the
        /// service, not by this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodesByKeyword", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetEpisodesByKeyword(string authTicket, string keyword) {
            // The two values go in declaration order, with authTicket before keyword.
            object[] results = this.Invoke("GetEpisodesByKeyword", new object[] {
                        authTicket,
                        keyword});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodesByKeyword(string authTicket, string keyword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodesByKeyword", new object[] {
                        authTicket,
                        keyword}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetEpisodesByKeyword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Same as the keyword search with a uint limit appended. No range check is made here, so
        /// any uint value, including 0, is sent as it is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodesByKeywordWithLimit", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetEpisodesByKeywordWithLimit(string authTicket, string keyword, uint limit) {
            // The limit sits third, matching its parameter position and element name.
            object[] results = this.Invoke("GetEpisodesByKeywordWithLimit", new object[] {
                        authTicket,
                        keyword,
                        limit});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodesByKeywordWithLimit(string authTicket, string keyword, uint limit, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodesByKeywordWithLimit", new object[] {
                        authTicket,
                        keyword,
                        limit}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetEpisodesByKeywordWithLimit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// The three search values and limit are all uint, and each is sent as a number under its
        /// own parameter name. Their meaning is defined by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodesByKeywordWithOptions", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetEpisodesByKeywordWithOptions(string authTicket, string keyword, uint titleSearch, uint descSearch, uint actorSearch, uint limit) {
            // All four trailing values share one type, so swapping two of them in this array still
            // compiles. It would send each value under the wrong element name, because names are
            // assigned by position.
            object[] results = this.Invoke("GetEpisodesByKeywordWithOptions", new object[] {
                        authTicket,
                        keyword,
                        titleSearch,
                        descSearch,
                        actorSearch,
                        limit});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodesByKeywordWithOptions(string authTicket, string keyword, uint titleSearch, uint descSearch, uint actorSearch, uint limit, System.AsyncCallback callback, object asyncState) {
            // Must list the values in the same order as the synchronous form, because the metadata
            // of that method decides the element names.
            return this.BeginInvoke("GetEpisodesByKeywordWithOptions", new object[] {
                        authTicket,
                        keyword,
                        titleSearch,
                        descSearch,
                        actorSearch,
                        limit}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetEpisodesByKeywordWithOptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Returns a jagged string array instead of property bags. The attribute on the return
        /// value, at nesting level 1, controls how the items of each inner array are written in the
        /// XML response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodesByRange2", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public string[][] GetEpisodesByRange2(string authTicket, string uniqueChannelIDStart, string uniqueChannelIDEnd, ulong timeStart, ulong timeEnd) {
            // Sends a start and end channel identifier plus a start and end ulong time. No
            // ordering between start and end is enforced here.
            object[] results = this.Invoke("GetEpisodesByRange2", new object[] {
                        authTicket,
                        uniqueChannelIDStart,
                        uniqueChannelIDEnd,
                        timeStart,
                        timeEnd});
            // Each inner array is one row of strings. Its length and field order are set by the
            // service, so callers must not assume a fixed width unless the service guarantees one.
            return ((string[][])(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodesByRange2(string authTicket, string uniqueChannelIDStart, string uniqueChannelIDEnd, ulong timeStart, ulong timeEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodesByRange2", new object[] {
                        authTicket,
                        uniqueChannelIDStart,
                        uniqueChannelIDEnd,
                        timeStart,
                        timeEnd}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same jagged shape as GetEpisodesByRange2, cast from slot 0.
        /// </summary>
        public string[][] EndGetEpisodesByRange2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[][])(results[0]));
        }
        
        /// <summary>
        /// Takes an explicit list of channel identifiers instead of a start and end channel, and
        /// returns the same jagged string rows as GetEpisodesByRange2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodesByRange3", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public string[][] GetEpisodesByRange3(string authTicket, string[] channels, ulong timeStart, ulong timeEnd) {
            // The channels array fills one argument slot as a whole, followed by the two time
            // bounds in order.
            object[] results = this.Invoke("GetEpisodesByRange3", new object[] {
                        authTicket,
                        channels,
                        timeStart,
                        timeEnd});
            return ((string[][])(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodesByRange3(string authTicket, string[] channels, ulong timeStart, ulong timeEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodesByRange3", new object[] {
                        authTicket,
                        channels,
                        timeStart,
                        timeEnd}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetEpisodesByRange3 and casts the result to string[][].
        /// </summary>
        public string[][] EndGetEpisodesByRange3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[][])(results[0]));
        }
        
        /// <summary>
        /// Sends only an epgID string after authTicket and returns every bag the service supplies
        /// for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodesBySeriesID", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetEpisodesBySeriesID(string authTicket, string epgID) {
            object[] results = this.Invoke("GetEpisodesBySeriesID", new object[] {
                        authTicket,
                        epgID});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodesBySeriesID(string authTicket, string epgID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodesBySeriesID", new object[] {
                        authTicket,
                        epgID}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetEpisodesBySeriesID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodesByStationAndSeriesID", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetEpisodesByStationAndSeriesID(string authTicket, string uniqueChannelID, string epgID, ulong time) {
            // Four values in declaration order: ticket, channel identifier, epgID and ulong time.
            object[] results = this.Invoke("GetEpisodesByStationAndSeriesID", new object[] {
                        authTicket,
                        uniqueChannelID,
                        epgID,
                        time});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodesByStationAndSeriesID(string authTicket, string uniqueChannelID, string epgID, ulong time, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodesByStationAndSeriesID", new object[] {
                        authTicket,
                        uniqueChannelID,
                        epgID,
                        time}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetEpisodesByStationAndSeriesID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Same as the previous operation without the time value. It is a separate operation name
        /// and action, not an overload that the service tells apart by arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodesByStationAndSeriesID2", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetEpisodesByStationAndSeriesID2(string authTicket, string uniqueChannelID, string epgID) {
            object[] results = this.Invoke("GetEpisodesByStationAndSeriesID2", new object[] {
                        authTicket,
                        uniqueChannelID,
                        epgID});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodesByStationAndSeriesID2(string authTicket, string uniqueChannelID, string epgID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodesByStationAndSeriesID2", new object[] {
                        authTicket,
                        uniqueChannelID,
                        epgID}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetEpisodesByStationAndSeriesID2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same five parameters as GetEpisodesByRange2 but returns property bags rather
        /// than string rows. Choose between the two by the result shape you need.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetEpisodesByStationAndTimeRanges", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetEpisodesByStationAndTimeRanges(string authTicket, string uniqueChannelIDStart, string uniqueChannelIDEnd, ulong timeStart, ulong timeEnd) {
            // Argument order matches GetEpisodesByRange2, so calling code can switch between them
            // by changing only the operation.
            object[] results = this.Invoke("GetEpisodesByStationAndTimeRanges", new object[] {
                        authTicket,
                        uniqueChannelIDStart,
                        uniqueChannelIDEnd,
                        timeStart,
                        timeEnd});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetEpisodesByStationAndTimeRanges(string authTicket, string uniqueChannelIDStart, string uniqueChannelIDEnd, ulong timeStart, ulong timeEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEpisodesByStationAndTimeRanges", new object[] {
                        authTicket,
                        uniqueChannelIDStart,
                        uniqueChannelIDEnd,
                        timeStart,
                        timeEnd}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetEpisodesByStationAndTimeRanges(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Returns one bag for an epgID and a ulong time. A null result passes through the cast
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetFirstEpisodeBySeriesID", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag GetFirstEpisodeBySeriesID(string authTicket, string epgID, ulong time) {
            object[] results = this.Invoke("GetFirstEpisodeBySeriesID", new object[] {
                        authTicket,
                        epgID,
                        time});
            return ((PVSPropertyBag)(results[0]));
        }
        public System.IAsyncResult BeginGetFirstEpisodeBySeriesID(string authTicket, string epgID, ulong time, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFirstEpisodeBySeriesID", new object[] {
                        authTicket,
                        epgID,
                        time}, callback, asyncState);
        }
        
        public PVSPropertyBag EndGetFirstEpisodeBySeriesID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag)(results[0]));
        }
        
        /// <summary>
        /// Adds a channel identifier before epgID and time, and still returns a single bag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetFirstEpisodeByStationAndSeriesID2", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag GetFirstEpisodeByStationAndSeriesID2(string authTicket, string uniqueChannelID, string epgID, ulong time) {
            // Four values in declaration order. Keep the two strings in this order, because
            // swapping them still compiles.
            object[] results = this.Invoke("GetFirstEpisodeByStationAndSeriesID2", new object[] {
                        authTicket,
                        uniqueChannelID,
                        epgID,
                        time});
            return ((PVSPropertyBag)(results[0]));
        }
        public System.IAsyncResult BeginGetFirstEpisodeByStationAndSeriesID2(string authTicket, string uniqueChannelID, string epgID, ulong time, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFirstEpisodeByStationAndSeriesID2", new object[] {
                        authTicket,
                        uniqueChannelID,
                        epgID,
                        time}, callback, asyncState);
        }
        
        public PVSPropertyBag EndGetFirstEpisodeByStationAndSeriesID2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag)(results[0]));
        }
        
        /// <summary>
        /// Both uint values are passed through unchecked. Any limits on their combination are
        /// enforced by the service, if at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetSeries2", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetSeries2(string authTicket, uint uiStart, uint uiResults) {
            // uiStart and uiResults are sent in that order as separate elements.
            object[] results = this.Invoke("GetSeries2", new object[] {
                        authTicket,
                        uiStart,
                        uiResults});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetSeries2(string authTicket, uint uiStart, uint uiResults, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSeries2", new object[] {
                        authTicket,
                        uiStart,
                        uiResults}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetSeries2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Sends two strings, bstrCategory and then bstrSubcategory. Swapping them would compile
        /// but send each under the other's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetSeriesByCategory", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetSeriesByCategory(string authTicket, string bstrCategory, string bstrSubcategory) {
            object[] results = this.Invoke("GetSeriesByCategory", new object[] {
                        authTicket,
                        bstrCategory,
                        bstrSubcategory});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetSeriesByCategory(string authTicket, string bstrCategory, string bstrSubcategory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSeriesByCategory", new object[] {
                        authTicket,
                        bstrCategory,
                        bstrSubcategory}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetSeriesByCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Keyword series search without a limit. Compare GetSeriesByKeywordWithLimit, which
        /// appends a uint limit.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetSeriesByKeyword", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetSeriesByKeyword(string authTicket, string keyword) {
            object[] results = this.Invoke("GetSeriesByKeyword", new object[] {
                        authTicket,
                        keyword});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetSeriesByKeyword(string authTicket, string keyword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSeriesByKeyword", new object[] {
                        authTicket,
                        keyword}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetSeriesByKeyword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetSeriesByKeywordWithLimit", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetSeriesByKeywordWithLimit(string authTicket, string keyword, uint limit) {
            // The limit follows the keyword, mirroring the episode search variant.
            object[] results = this.Invoke("GetSeriesByKeywordWithLimit", new object[] {
                        authTicket,
                        keyword,
                        limit});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetSeriesByKeywordWithLimit(string authTicket, string keyword, uint limit, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSeriesByKeywordWithLimit", new object[] {
                        authTicket,
                        keyword,
                        limit}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetSeriesByKeywordWithLimit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Takes uiStart and uiEnd, whereas GetSeries2 takes uiStart and uiResults. The second
        /// value has a different name and therefore a different element on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetSeriesByRange", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetSeriesByRange(string authTicket, uint uiStart, uint uiEnd) {
            object[] results = this.Invoke("GetSeriesByRange", new object[] {
                        authTicket,
                        uiStart,
                        uiEnd});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetSeriesByRange(string authTicket, uint uiStart, uint uiEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSeriesByRange", new object[] {
                        authTicket,
                        uiStart,
                        uiEnd}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetSeriesByRange(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Sends only authTicket and returns the full set of bags the service provides.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetSeriesCollection", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetSeriesCollection(string authTicket) {
            object[] results = this.Invoke("GetSeriesCollection", new object[] {
                        authTicket});
            return ((PVSPropertyBag[])(results[0]));
        }
        public System.IAsyncResult BeginGetSeriesCollection(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSeriesCollection", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        public PVSPropertyBag[] EndGetSeriesCollection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Returns a uint count. A response slot holding anything other than a boxed uint makes the
        /// unbox below throw.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetSeriesCount", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint GetSeriesCount(string authTicket) {
            object[] results = this.Invoke("GetSeriesCount", new object[] {
                        authTicket});
            return ((uint)(results[0]));
        }
        public System.IAsyncResult BeginGetSeriesCount(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSeriesCount", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        public uint EndGetSeriesCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Same signature and return type as GetSeriesCount, but a distinct operation name and
        /// action. Each is routed separately by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/GetSeriesCount2", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint GetSeriesCount2(string authTicket) {
            object[] results = this.Invoke("GetSeriesCount2", new object[] {
                        authTicket});
            return ((uint)(results[0]));
        }
        public System.IAsyncResult BeginGetSeriesCount2(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSeriesCount2", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        public uint EndGetSeriesCount2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Returns a uint rather than a collection of results, so callers get only the number the
        /// service reports for the partial title.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/SearchByTitle", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint SearchByTitle(string authTicket, string partialTitle) {
            object[] results = this.Invoke("SearchByTitle", new object[] {
                        authTicket,
                        partialTitle});
            // Unboxed from slot 0. A null slot throws NullReferenceException.
            return ((uint)(results[0]));
        }
        public System.IAsyncResult BeginSearchByTitle(string authTicket, string partialTitle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchByTitle", new object[] {
                        authTicket,
                        partialTitle}, callback, asyncState);
        }
        
        public uint EndSearchByTitle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Same parameters and return type as SearchByTitle. Only the operation name and SOAP
        /// action differ, so the service tells the two calls apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.snapstream.com/WebService/SearchByTitle2", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint SearchByTitle2(string authTicket, string partialTitle) {
            object[] results = this.Invoke("SearchByTitle2", new object[] {
                        authTicket,
                        partialTitle});
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Begins SearchByTitle2 without blocking. Metadata is looked up by the string name, so a
        /// typo here would fail at run time, not at compile time.
        /// </summary>
        public System.IAsyncResult BeginSearchByTitle2(string authTicket, string partialTitle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchByTitle2", new object[] {
                        authTicket,
                        partialTitle}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SearchByTitle2 and unboxes its uint result. Errors raised during the call are
        /// rethrown here.
        /// </summary>
        public uint EndSearchByTitle2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((uint)(results[0]));
        }
    }
}
