/*
 * Client-side SOAP proxies for two web services, one for logon sessions, passwords and permissions
 * and one for starting, watching and cancelling guide updates, both reached over HTTPS under a
 * /wsdl/ path on the same default port. Each class derives from SoapHttpClientProtocol, so a call
 * packs its arguments into an object array and hands it to Invoke with the operation name; the
 * base class serializes a document/literal wrapped request to Url and turns the reply back into an
 * object array. Every operation comes in three forms: a blocking call, and a Begin/End pair where
 * End must get the IAsyncResult that Begin returned to obtain the result or any fault.
 * Constructors only set Url, and the proxies keep no other state of their own between calls. Every
 * call except Logon, LogonRemote and GetVersionNumber carries an authTicket string as its first
 * argument.
 */
namespace BeyondTVLibrary {
  using System.Diagnostics;
  using System.Xml.Serialization;
  using System;
  using System.Net;
  using System.Web.Services;
  using System.Web.Services.Protocols;
  using System.ComponentModel;
  using System.Web.Services.Description;
  
  
  /// <summary>
  /// DebuggerStepThrough makes the debugger step over these members rather than into them, and
  /// DesignerCategory("code") makes Visual Studio open the class in the code editor instead of a
  /// component designer; WebServiceBinding names the WSDL binding and XML namespace whose
  /// operations this class calls.
  /// </summary>
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Web.Services.WebServiceBindingAttribute(Name="BTVLicenseManagerSoap", Namespace="http://www.ralnovia.com/WebService")]
  public class BTVLicenseManager : System.Web.Services.Protocols.SoapHttpClientProtocol {
      /// <summary>
      /// With no arguments the proxy targets the local machine on port 8129; Url can still be
      /// reassigned afterwards to point elsewhere.
      /// </summary>
      public BTVLicenseManager() {
          this.Url = "https://localhost:8129/wsdl/BTVLicenseManager.asmx";
      }

      public BTVLicenseManager(string hostName, int port) {
          this.Url = string.Format("https://{0}:{1}/wsdl/BTVLicenseManager.asmx", hostName, port);
      }

      public BTVLicenseManager(System.Net.IPAddress address, int port) {
          this.Url = string.Format("https://{0}/wsdl/BTVLicenseManager.asmx", new System.Net.IPEndPoint(address, port));
      }

      /// <summary>
      /// Same URL form as the address-and-port overload, formatted straight from the endpoint's own
      /// ToString.
      /// </summary>
      public BTVLicenseManager(System.Net.IPEndPoint endPoint) {
          this.Url = string.Format("https://{0}/wsdl/BTVLicenseManager.asmx", endPoint);
      }
      
      /// <summary>
      /// In document/literal wrapped style the arguments become child elements of a request element
      /// named after the operation in the given namespace, and the first string is sent as the
      /// SOAPAction header.
      /// </summary>
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/Logoff", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public void Logoff(string authTicket) {
          // Invoke finds this method's SOAP metadata by the name passed here, so the string must
          // match the C# method name; the call blocks until the reply arrives, and a SOAP fault
          // from the server surfaces as a SoapException.
          this.Invoke("Logoff", new object[] {
                      authTicket});
      }
      
      /// <summary>
      /// Sends the same request without blocking; the callback, if given, runs when the reply is
      /// in, and asyncState is handed back through the returned IAsyncResult.
      /// </summary>
      public System.IAsyncResult BeginLogoff(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("Logoff", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      /// <summary>
      /// Waits for the call started by BeginLogoff if it has not finished and rethrows any fault it
      /// produced; the operation has no return value, so the result array is dropped.
      /// </summary>
      public void EndLogoff(System.IAsyncResult asyncResult) {
          this.EndInvoke(asyncResult);
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/Logon", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public PVSPropertyBag Logon(string networkLicense, string username, string password) {
          // Invoke pairs array entries with this method's parameters by position, so the order
          // networkLicense, username, password must match the signature.
          object[] results = this.Invoke("Logon", new object[] {
                      networkLicense,
                      username,
                      password});
          // Invoke puts the return value at index 0, followed by any out parameters; casting a
          // null reference yields null, so a null bag passes through without an exception.
          return ((PVSPropertyBag)(results[0]));
      }
      
      /// <summary>
      /// Only starts the request; the bag is obtained later by passing the returned IAsyncResult to
      /// EndLogon.
      /// </summary>
      public System.IAsyncResult BeginLogon(string networkLicense, string username, string password, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("Logon", new object[] {
                      networkLicense,
                      username,
                      password}, callback, asyncState);
      }
      
      /// <summary>
      /// Waits if needed for the call begun by BeginLogon, rethrows any fault, and extracts the bag
      /// from index 0 exactly as Logon does.
      /// </summary>
      public PVSPropertyBag EndLogon(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((PVSPropertyBag)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/LogonRemote", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public PVSPropertyBag LogonRemote(string networkLicense, string username, string password) {
          // Same arguments, order and reply type as Logon; only the operation name and SOAPAction
          // differ.
          object[] results = this.Invoke("LogonRemote", new object[] {
                      networkLicense,
                      username,
                      password});
          return ((PVSPropertyBag)(results[0]));
      }
      
      public System.IAsyncResult BeginLogonRemote(string networkLicense, string username, string password, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("LogonRemote", new object[] {
                      networkLicense,
                      username,
                      password}, callback, asyncState);
      }
      
      public PVSPropertyBag EndLogonRemote(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          // Mirrors the blocking LogonRemote; the IAsyncResult must come from BeginLogonRemote.
          return ((PVSPropertyBag)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/RenewLogonSession", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public bool RenewLogonSession(string authTicket) {
          // A blocking round trip; the reply carries only the bool return value.
          object[] results = this.Invoke("RenewLogonSession", new object[] {
                      authTicket});
          // Unboxing results[0] requires a boxed bool there; a null would throw
          // NullReferenceException rather than yield false.
          return ((bool)(results[0]));
      }
      
      public System.IAsyncResult BeginRenewLogonSession(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("RenewLogonSession", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      public bool EndRenewLogonSession(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((bool)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/CanChangePassword", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public bool CanChangePassword(string authTicket) {
          // Sends just the ticket; the answer is the unboxed bool at index 0, as with
          // RenewLogonSession.
          object[] results = this.Invoke("CanChangePassword", new object[] {
                      authTicket});
          return ((bool)(results[0]));
      }
      
      public System.IAsyncResult BeginCanChangePassword(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("CanChangePassword", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      public bool EndCanChangePassword(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((bool)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/ChangePassword", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public bool ChangePassword(string authTicket, string oldPassword, string newPassword) {
          // oldPassword and newPassword are positional in the array, so swapping them here would
          // send each under the other's element name.
          object[] results = this.Invoke("ChangePassword", new object[] {
                      authTicket,
                      oldPassword,
                      newPassword});
          return ((bool)(results[0]));
      }
      
      public System.IAsyncResult BeginChangePassword(string authTicket, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("ChangePassword", new object[] {
                      authTicket,
                      oldPassword,
                      newPassword}, callback, asyncState);
      }
      
      /// <summary>
      /// The bool result is unboxed from index 0 after any fault from the asynchronous call has
      /// been rethrown.
      /// </summary>
      public bool EndChangePassword(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((bool)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetPermissionsForTicket", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public string GetPermissionsForTicket(string authTicket) {
          // The permissions come back as a single string and are returned as is; this proxy does
          // no parsing of it.
          object[] results = this.Invoke("GetPermissionsForTicket", new object[] {
                      authTicket});
          return ((string)(results[0]));
      }
      
      public System.IAsyncResult BeginGetPermissionsForTicket(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("GetPermissionsForTicket", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      public string EndGetPermissionsForTicket(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((string)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetVersionNumber", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public string GetVersionNumber() {
          // An empty array is still passed because the operation takes no parameters and Invoke
          // expects one entry per parameter.
          object[] results = this.Invoke("GetVersionNumber", new object[0]);
          return ((string)(results[0]));
      }
      
      public System.IAsyncResult BeginGetVersionNumber(System.AsyncCallback callback, object asyncState) {
          // No ticket is needed, so this is one of the few calls usable before any logon.
          return this.BeginInvoke("GetVersionNumber", new object[0], callback, asyncState);
      }
      
      public string EndGetVersionNumber(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((string)(results[0]));
      }
  }
  
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Web.Services.WebServiceBindingAttribute(Name="BTVGuideUpdaterSoap", Namespace="http://www.ralnovia.com/WebService")]
  public class BTVGuideUpdater : System.Web.Services.Protocols.SoapHttpClientProtocol {
      
      /// <summary>
      /// The guide-updater constructors build URLs exactly like the license-manager ones, with the
      /// same default host and port but a different .asmx path.
      /// </summary>
      public BTVGuideUpdater() {
          this.Url = "https://localhost:8129/wsdl/BTVGuideUpdater.asmx";
      }

      public BTVGuideUpdater(string hostName, int port) {
          // As with the license manager, hostName must already be URL-ready, since it is placed
          // between the scheme and the colon unchanged.
          this.Url = string.Format("https://{0}:{1}/wsdl/BTVGuideUpdater.asmx", hostName, port);
      }

      public BTVGuideUpdater(System.Net.IPAddress address, int port) {
          this.Url = string.Format("https://{0}/wsdl/BTVGuideUpdater.asmx", new System.Net.IPEndPoint(address, port));
      }

      public BTVGuideUpdater(System.Net.IPEndPoint endPoint) {
          this.Url = string.Format("https://{0}/wsdl/BTVGuideUpdater.asmx", endPoint);
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/CancelUpdate", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public void CancelUpdate(string authTicket) {
          // Blocks until the server acknowledges; no value comes back, so only a fault signals
          // failure.
          this.Invoke("CancelUpdate", new object[] {
                      authTicket});
      }
      
      public System.IAsyncResult BeginCancelUpdate(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("CancelUpdate", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      /// <summary>
      /// Completes the asynchronous cancel and rethrows any fault; there is no result to return.
      /// </summary>
      public void EndCancelUpdate(System.IAsyncResult asyncResult) {
          this.EndInvoke(asyncResult);
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetLastAttemptedUpdate", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public ulong GetLastAttemptedUpdate(string authTicket) {
          // The reply holds one ulong element, unboxed below without any conversion; this proxy
          // gives the number no unit.
          object[] results = this.Invoke("GetLastAttemptedUpdate", new object[] {
                      authTicket});
          return ((ulong)(results[0]));
      }
      
      public System.IAsyncResult BeginGetLastAttemptedUpdate(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("GetLastAttemptedUpdate", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      public ulong EndGetLastAttemptedUpdate(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((ulong)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetLastSuccessfulUpdate", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public ulong GetLastSuccessfulUpdate(string authTicket) {
          object[] results = this.Invoke("GetLastSuccessfulUpdate", new object[] {
                      authTicket});
          // Same extraction as GetLastAttemptedUpdate; a missing or null value would make the
          // unboxing throw.
          return ((ulong)(results[0]));
      }
      
      public System.IAsyncResult BeginGetLastSuccessfulUpdate(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("GetLastSuccessfulUpdate", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      public ulong EndGetLastSuccessfulUpdate(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((ulong)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetNextAttemptedUpdate", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public ulong GetNextAttemptedUpdate(string authTicket) {
          object[] results = this.Invoke("GetNextAttemptedUpdate", new object[] {
                      authTicket});
          // Index 0 again holds the only return value, unboxed straight to ulong.
          return ((ulong)(results[0]));
      }
      
      public System.IAsyncResult BeginGetNextAttemptedUpdate(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("GetNextAttemptedUpdate", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      public ulong EndGetNextAttemptedUpdate(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((ulong)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetProgress", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public uint GetProgress(string authTicket, out string state, out string message) {
          // Only the ticket is sent; state and message are not request arguments and arrive as out
          // values in the reply.
          object[] results = this.Invoke("GetProgress", new object[] {
                      authTicket});
          // The reply array holds the return value first and then the out parameters in signature
          // order, so a reply of {5u, "A", "B"} sets state to "A", message to "B" and returns 5.
          state = ((string)(results[1]));
          message = ((string)(results[2]));
          return ((uint)(results[0]));
      }
      
      /// <summary>
      /// The asynchronous start takes no out parameters; state and message only come back through
      /// EndGetProgress.
      /// </summary>
      public System.IAsyncResult BeginGetProgress(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("GetProgress", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      public uint EndGetProgress(System.IAsyncResult asyncResult, out string state, out string message) {
          object[] results = this.EndInvoke(asyncResult);
          // Uses the same indices as GetProgress: 1 for state, 2 for message, 0 for the return
          // value.
          state = ((string)(results[1]));
          message = ((string)(results[2]));
          return ((uint)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetRemoteRecordings", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public uint GetRemoteRecordings(string authTicket) {
          // The uint at index 0 is returned unchanged; this proxy attaches no meaning to it.
          object[] results = this.Invoke("GetRemoteRecordings", new object[] {
                      authTicket});
          return ((uint)(results[0]));
      }
      
      public System.IAsyncResult BeginGetRemoteRecordings(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("GetRemoteRecordings", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      public uint EndGetRemoteRecordings(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((uint)(results[0]));
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/SetProperty", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public void SetProperty(string authTicket, string name, string val) {
          // name and val are sent positionally after the ticket, and the operation returns
          // nothing.
          this.Invoke("SetProperty", new object[] {
                      authTicket,
                      name,
                      val});
      }
      
      public System.IAsyncResult BeginSetProperty(string authTicket, string name, string val, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("SetProperty", new object[] {
                      authTicket,
                      name,
                      val}, callback, asyncState);
      }
      
      /// <summary>
      /// Finishes the asynchronous SetProperty; an exception here is the only sign the server
      /// rejected the call.
      /// </summary>
      public void EndSetProperty(System.IAsyncResult asyncResult) {
          this.EndInvoke(asyncResult);
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/StartUpdate", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public void StartUpdate(string authTicket) {
          // Returns when the server replies to this request, with no result value.
          this.Invoke("StartUpdate", new object[] {
                      authTicket});
      }
      
      public System.IAsyncResult BeginStartUpdate(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("StartUpdate", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      /// <summary>
      /// Completes the asynchronous StartUpdate and rethrows any fault raised by the server or the
      /// transport.
      /// </summary>
      public void EndStartUpdate(System.IAsyncResult asyncResult) {
          this.EndInvoke(asyncResult);
      }
      
      [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/TVTVUpdate", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
      public uint TVTVUpdate(string authTicket) {
          // A blocking call whose uint result at index 0 is returned without any conversion.
          object[] results = this.Invoke("TVTVUpdate", new object[] {
                      authTicket});
          return ((uint)(results[0]));
      }
      
      public System.IAsyncResult BeginTVTVUpdate(string authTicket, System.AsyncCallback callback, object asyncState) {
          return this.BeginInvoke("TVTVUpdate", new object[] {
                      authTicket}, callback, asyncState);
      }
      
      /// <summary>
      /// Waits if needed for the call begun by BeginTVTVUpdate and unboxes the uint at index 0, as
      /// the blocking form does.
      /// </summary>
      public uint EndTVTVUpdate(System.IAsyncResult asyncResult) {
          object[] results = this.EndInvoke(asyncResult);
          return ((uint)(results[0]));
      }
  }
}
