/*
 * A SOAP client that talks over HTTPS to a web service which reads and writes limits, both for
 * drives (exchanged as a PVSPropertyBag) and for single shows identified by a Guid. Each of the
 * four operations has a blocking method and a Begin/End pair, and every call sends the auth ticket
 * first, followed by the other arguments. The constructors only choose the endpoint Url. The
 * inherited SoapHttpClientProtocol serializes arguments, sends the request and deserializes the
 * reply. For an asynchronous call, the IAsyncResult from a Begin method must be handed to the
 * matching End method to get the result or see a failure.
 */
#pragma warning disable 1591

namespace BeyondTVLibrary {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members. The binding attribute names
    /// the SOAP binding and namespace that every action below belongs to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BTVExpirationSoap", Namespace="http://www.ralnovia.com/WebService")]
    public class BTVExpiration : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public BTVExpiration() {
            // With no arguments, the client points at a service on the same machine, port 8129.
            this.Url = "https://localhost:8129/wsdl/BTVExpiration.asmx";
        }
        
        public BTVExpiration(string hostName, int port) {
            this.Url = String.Format("https://{0}:{1}/wsdl/BTVExpiration.asmx", hostName, port);
        }
        
        public BTVExpiration(System.Net.IPAddress address, int port) {
            this.Url = String.Format("https://{0}/wsdl/BTVExpiration.asmx", new System.Net.IPEndPoint(address, port));
        }
        
        public BTVExpiration(System.Net.IPEndPoint endPoint) {
            this.Url = String.Format("https://{0}/wsdl/BTVExpiration.asmx", endPoint);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetDriveLimitsByName", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag GetDriveLimitsByName(string authTicket, string name) {
            // Invoke places the arguments by position into the wrapped request element. The order
            // must stay authTicket then name to match the service's parameters.
            object[] results = this.Invoke("GetDriveLimitsByName", new object[] {
                        authTicket,
                        name});
            // The first element of the reply array holds the operation's deserialized return
            // value.
            return ((PVSPropertyBag)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDriveLimitsByName(string authTicket, string name, System.AsyncCallback callback, object asyncState) {
            // Returns at once. The callback runs when the reply arrives, and asyncState travels
            // with the IAsyncResult for the caller's use.
            return this.BeginInvoke("GetDriveLimitsByName", new object[] {
                        authTicket,
                        name}, callback, asyncState);
        }
        
        public PVSPropertyBag EndGetDriveLimitsByName(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the request started by the Begin call to finish, and rethrows
            // any error raised while it ran.
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetShowLimitsByGuid", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint GetShowLimitsByGuid(string authTicket, System.Guid guid) {
            object[] results = this.Invoke("GetShowLimitsByGuid", new object[] {
                        authTicket,
                        guid});
            // The service's return value comes back as an unsigned 32-bit number, so it is never
            // negative.
            return ((uint)(results[0]));
        }
        
        public System.IAsyncResult BeginGetShowLimitsByGuid(string authTicket, System.Guid guid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetShowLimitsByGuid", new object[] {
                        authTicket,
                        guid}, callback, asyncState);
        }
        
        public uint EndGetShowLimitsByGuid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((uint)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/SetDriveLimits", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetDriveLimits(string authTicket, PVSPropertyBag bag) {
            // The operation returns nothing, so the result array is not read. Errors from the
            // server still surface as exceptions from Invoke.
            this.Invoke("SetDriveLimits", new object[] {
                        authTicket,
                        bag});
        }
        
        public System.IAsyncResult BeginSetDriveLimits(string authTicket, PVSPropertyBag bag, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDriveLimits", new object[] {
                        authTicket,
                        bag}, callback, asyncState);
        }
        
        public void EndSetDriveLimits(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/SetShowLimitsByGuid", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetShowLimitsByGuid(string authTicket, System.Guid guid, uint limit) {
            // The three arguments are sent in this order, and the limit travels as an unsigned
            // integer.
            this.Invoke("SetShowLimitsByGuid", new object[] {
                        authTicket,
                        guid,
                        limit});
        }
        
        public System.IAsyncResult BeginSetShowLimitsByGuid(string authTicket, System.Guid guid, uint limit, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetShowLimitsByGuid", new object[] {
                        authTicket,
                        guid,
                        limit}, callback, asyncState);
        }
        
        public void EndSetShowLimitsByGuid(System.IAsyncResult asyncResult) {
            // Nothing is returned, but calling this is the only way to learn whether the
            // asynchronous update failed.
            this.EndInvoke(asyncResult);
        }
    }
}
#pragma warning restore 1591
