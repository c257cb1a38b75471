/*
 * Gives callers a SOAP client for a remote web service whose operations mostly exchange
 * PVSPropertyBag values. Each public operation puts its arguments into an object array and passes
 * it, with the operation's name, to the SoapHttpClientProtocol base class. The base class
 * serializes a document/literal wrapped request, posts it to Url and deserializes the reply. The
 * constructors only choose Url, always over https and always with the same service path, so a
 * caller picks a host and port once and can then call any operation. Each operation has a blocking
 * form and a Begin/End pair following the IAsyncResult pattern; End must get the object its own
 * Begin returned. Every operation sends the authTicket string first, unchanged, and reads any
 * result from the first element of the reply array.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using System.Xml.Serialization;
using System.Net;
namespace BeyondTVLibrary
{
	/// <summary>
	/// The debugger steps over these members instead of into them, and design tools open the class
	/// as code. The binding attribute names the SOAP binding with the same namespace that each
	/// operation below declares for its request and response elements.
	/// </summary>
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[WebServiceBinding(Name="BTVSchedulerSoap", Namespace="http://www.snapstream.com/WebService")]
	public class BTVScheduler : SoapHttpClientProtocol
	{
		/// <summary>
		/// With no arguments the proxy targets the local machine on port 8129, so it reaches only a
		/// service on the same host unless Url, a settable property of the base class, is changed
		/// before the first call.
		/// </summary>
		public BTVScheduler()
		{
			this.Url = "https://localhost:8129/wsdl/BTVScheduler.asmx";
		}
		/// <summary>
		/// Host name and port are inserted as plain text and the port is not range-checked here.
		/// For example, host "pvr" and port 8129 give an https URL whose authority is "pvr:8129",
		/// followed by the fixed service path.
		/// </summary>
		public BTVScheduler(String hostName, int port)
		{
			this.Url = String.Format("https://{0}:{1}/wsdl/BTVScheduler.asmx", hostName, port);
		}
		/// <summary>
		/// Building an IPEndPoint first makes its constructor reject a port outside 0 to 65535 with
		/// ArgumentOutOfRangeException before Url is set. Its string form supplies "address:port",
		/// and for IPv6 the address is wrapped in brackets, as a URL authority needs.
		/// </summary>
		public BTVScheduler(IPAddress address, int port)
		{
			this.Url = String.Format("https://{0}/wsdl/BTVScheduler.asmx", new IPEndPoint(address, port));
		}
		/// <summary>
		/// Uses the endpoint's string form as the URL authority, just as the IPAddress constructor
		/// does, so both give the same Url for the same address and port.
		/// </summary>
		public BTVScheduler(IPEndPoint endPoint)
		{
			this.Url = String.Format("https://{0}/wsdl/BTVScheduler.asmx", endPoint);
		}

		/// <summary>
		/// The name string given to Invoke must match this method's own name. The base class looks
		/// up the calling method by that name to find its SOAP action, namespaces and wrapped
		/// parameter layout. The array must list the arguments in the parameter order, because they
		/// are serialized by position. Nothing is read from the reply, so this returns once the
		/// reply is read; a SOAP fault comes out of Invoke as a SoapException, and a transport
		/// failure as a WebException.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/AddBlockedRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void AddBlockedRecordings(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("AddBlockedRecordings", new object[] {
						authTicket,
						bags});
		}

		/// <summary>
		/// Starts the same request without blocking. The callback runs once the reply or the
		/// failure arrives, and asyncState comes back through the returned IAsyncResult's
		/// AsyncState so the callback can find its context.
		/// </summary>
		public System.IAsyncResult BeginAddBlockedRecordings(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("AddBlockedRecordings", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		/// <summary>
		/// Blocks until the call has finished and rethrows any failure the request met. It must get
		/// the IAsyncResult that BeginAddBlockedRecordings returned, not one from another operation
		/// on this proxy.
		/// </summary>
		public void EndAddBlockedRecordings(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Same shape as AddBlockedRecordings under another action. The whole bags array goes out
		/// in one request and the client gets no per-bag outcome: Invoke either returns normally or
		/// throws.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/AddForcedRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void AddForcedRecordings(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("AddForcedRecordings", new object[] {
						authTicket,
						bags});
		}

		/// <summary>
		/// Callback and asyncState stay on the client side; only authTicket and bags become part of
		/// the SOAP message.
		/// </summary>
		public System.IAsyncResult BeginAddForcedRecordings(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("AddForcedRecordings", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		public void EndAddForcedRecordings(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Sends authTicket and the bags array under the AddRecentRecordings action and returns
		/// once the reply has been read, taking no data from it.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/AddRecentRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void AddRecentRecordings(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("AddRecentRecordings", new object[] {
						authTicket,
						bags});
		}

		public System.IAsyncResult BeginAddRecentRecordings(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("AddRecentRecordings", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		public void EndAddRecentRecordings(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Sends one bag plus highestPriority as a third wrapped element, serialized as an XML int.
		/// The order authTicket, bag, highestPriority in the array must stay the same as in the
		/// parameter list.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/AddRecordingJob", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void AddRecordingJob(string authTicket, PVSPropertyBag bag, int highestPriority)
		{
			this.Invoke("AddRecordingJob", new object[] {
						authTicket,
						bag,
						highestPriority});
		}

		/// <summary>
		/// The asynchronous form carries the same three values in the same order, so any change to
		/// the blocking form's argument list has to be made here as well.
		/// </summary>
		public System.IAsyncResult BeginAddRecordingJob(string authTicket, PVSPropertyBag bag, int highestPriority, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("AddRecordingJob", new object[] {
						authTicket,
						bag,
						highestPriority}, callback, asyncState);
		}

		public void EndAddRecordingJob(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// The batch counterpart of AddRecordingJob: the whole bags array and a single
		/// highestPriority value go out together in one request.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/AddRecordingJobs", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void AddRecordingJobs(string authTicket, PVSPropertyBag[] bags, int highestPriority)
		{
			this.Invoke("AddRecordingJobs", new object[] {
						authTicket,
						bags,
						highestPriority});
		}

		public System.IAsyncResult BeginAddRecordingJobs(string authTicket, PVSPropertyBag[] bags, int highestPriority, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("AddRecordingJobs", new object[] {
						authTicket,
						bags,
						highestPriority}, callback, asyncState);
		}

		public void EndAddRecordingJobs(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// The first reply element is the deserialized array. A null there reaches the caller as
		/// null, since casting a null reference to PVSPropertyBag[] never throws.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetBlockedRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetBlockedRecordings(string authTicket)
		{
			object[] results = this.Invoke("GetBlockedRecordings", new object[] {
						authTicket});
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// The request carries only authTicket. The action and namespaces come from the attribute
		/// on GetBlockedRecordings, which the base class finds by the name string.
		/// </summary>
		public System.IAsyncResult BeginGetBlockedRecordings(string authTicket, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetBlockedRecordings", new object[] {
						authTicket}, callback, asyncState);
		}

		/// <summary>
		/// EndInvoke first waits for completion and rethrows any failure; only then is results[0]
		/// cast, the same way as in the blocking form.
		/// </summary>
		public PVSPropertyBag[] EndGetBlockedRecordings(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// Unlike the list queries, this sends one bag and gets a single PVSPropertyBag back from
		/// results[0], not an array.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetEpisodeStatus", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag GetEpisodeStatus(string authTicket, PVSPropertyBag bag)
		{
			object[] results = this.Invoke("GetEpisodeStatus", new object[] {
						authTicket,
						bag});
			return ((PVSPropertyBag)(results[0]));
		}

		/// <summary>
		/// Sends the same two values as the blocking form. The single bag result is read later by
		/// EndGetEpisodeStatus.
		/// </summary>
		public System.IAsyncResult BeginGetEpisodeStatus(string authTicket, PVSPropertyBag bag, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetEpisodeStatus", new object[] {
						authTicket,
						bag}, callback, asyncState);
		}

		public PVSPropertyBag EndGetEpisodeStatus(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag)(results[0]));
		}

		/// <summary>
		/// Takes a System.Guid instead of a bag. The XML serializer writes a Guid as its text form,
		/// and because Guid is a value type this argument has no null case.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetExistingConflicts", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetExistingConflicts(string authTicket, System.Guid guid)
		{
			object[] results = this.Invoke("GetExistingConflicts", new object[] {
						authTicket,
						guid});
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// Only authTicket and the Guid go into the request. The callback sees the outcome only
		/// through EndGetExistingConflicts.
		/// </summary>
		public System.IAsyncResult BeginGetExistingConflicts(string authTicket, System.Guid guid, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetExistingConflicts", new object[] {
						authTicket,
						guid}, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetExistingConflicts(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// One of several queries that send only authTicket and cast results[0] to
		/// PVSPropertyBag[]. They differ only in the action name, so the name string decides which
		/// operation the server runs.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetForcedRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetForcedRecordings(string authTicket)
		{
			object[] results = this.Invoke("GetForcedRecordings", new object[] {
						authTicket});
			return ((PVSPropertyBag[])(results[0]));
		}

		public System.IAsyncResult BeginGetForcedRecordings(string authTicket, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetForcedRecordings", new object[] {
						authTicket}, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetForcedRecordings(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// Same request and reply shape as the other authTicket-only queries, under the GetJobs
		/// action.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetJobs", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetJobs(string authTicket)
		{
			object[] results = this.Invoke("GetJobs", new object[] {
						authTicket});
			return ((PVSPropertyBag[])(results[0]));
		}

		public System.IAsyncResult BeginGetJobs(string authTicket, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetJobs", new object[] {
						authTicket}, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetJobs(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// The declared ulong return type makes the reply element be read as an unsigned 64-bit XML
		/// number, and the boxed value is unboxed back to ulong here.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetLastRebuild", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public ulong GetLastRebuild(string authTicket)
		{
			object[] results = this.Invoke("GetLastRebuild", new object[] {
						authTicket});
			return ((ulong)(results[0]));
		}

		public System.IAsyncResult BeginGetLastRebuild(string authTicket, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetLastRebuild", new object[] {
						authTicket}, callback, asyncState);
		}

		/// <summary>
		/// Unboxes results[0] exactly as GetLastRebuild does, so the blocking and asynchronous
		/// forms return the same value for the same reply.
		/// </summary>
		public ulong EndGetLastRebuild(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((ulong)(results[0]));
		}

		/// <summary>
		/// Returns a single bag read from results[0]. As with the other bag-returning calls, a null
		/// reply element passes through the cast unchanged.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetNextRecording", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag GetNextRecording(string authTicket)
		{
			object[] results = this.Invoke("GetNextRecording", new object[] {
						authTicket});
			return ((PVSPropertyBag)(results[0]));
		}

		public System.IAsyncResult BeginGetNextRecording(string authTicket, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetNextRecording", new object[] {
						authTicket}, callback, asyncState);
		}

		public PVSPropertyBag EndGetNextRecording(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag)(results[0]));
		}

		/// <summary>
		/// Sends only authTicket and returns an array of bags. If this method is copied under a new
		/// name, the name string must change with it, or the base class will use the wrong method's
		/// metadata.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetPossibleRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetPossibleRecordings(string authTicket)
		{
			object[] results = this.Invoke("GetPossibleRecordings", new object[] {
						authTicket});
			return ((PVSPropertyBag[])(results[0]));
		}

		public System.IAsyncResult BeginGetPossibleRecordings(string authTicket, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetPossibleRecordings", new object[] {
						authTicket}, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetPossibleRecordings(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// Sends a full bag after authTicket and returns an array of bags. It differs from
		/// GetExistingConflicts, which identifies its input by Guid alone.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetPotentialConflicts", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetPotentialConflicts(string authTicket, PVSPropertyBag bag)
		{
			object[] results = this.Invoke("GetPotentialConflicts", new object[] {
						authTicket,
						bag});
			return ((PVSPropertyBag[])(results[0]));
		}

		public System.IAsyncResult BeginGetPotentialConflicts(string authTicket, PVSPropertyBag bag, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetPotentialConflicts", new object[] {
						authTicket,
						bag}, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetPotentialConflicts(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// Same request layout as GetPotentialConflicts: one bag after authTicket, with an array of
		/// bags returned under its own action.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetPotentialRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetPotentialRecordings(string authTicket, PVSPropertyBag bag)
		{
			object[] results = this.Invoke("GetPotentialRecordings", new object[] {
						authTicket,
						bag});
			return ((PVSPropertyBag[])(results[0]));
		}

		public System.IAsyncResult BeginGetPotentialRecordings(string authTicket, PVSPropertyBag bag, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetPotentialRecordings", new object[] {
						authTicket,
						bag}, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetPotentialRecordings(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// Returns PVSPropertyBagArray[], an element type different from every other operation
		/// here, so callers cannot treat its result like the PVSPropertyBag[] queries. Priority is
		/// a uint, serialized as an unsigned XML int, unlike the int highestPriority of
		/// AddRecordingJob.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetPotentialScheduleAtPriority", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBagArray[] GetPotentialScheduleAtPriority(string authTicket, PVSPropertyBag bag, uint priority)
		{
			object[] results = this.Invoke("GetPotentialScheduleAtPriority", new object[] {
						authTicket,
						bag,
						priority});
			return ((PVSPropertyBagArray[])(results[0]));
		}

		/// <summary>
		/// Carries authTicket, bag and priority in the blocking form's order. The uint stays
		/// unsigned on the wire here as well.
		/// </summary>
		public System.IAsyncResult BeginGetPotentialScheduleAtPriority(string authTicket, PVSPropertyBag bag, uint priority, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetPotentialScheduleAtPriority", new object[] {
						authTicket,
						bag,
						priority}, callback, asyncState);
		}

		/// <summary>
		/// Casts results[0] to PVSPropertyBagArray[], matching the blocking form's declared return
		/// type.
		/// </summary>
		public PVSPropertyBagArray[] EndGetPotentialScheduleAtPriority(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBagArray[])(results[0]));
		}

		/// <summary>
		/// Another authTicket-only query returning PVSPropertyBag[] from the first reply element.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetRecentRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetRecentRecordings(string authTicket)
		{
			object[] results = this.Invoke("GetRecentRecordings", new object[] {
						authTicket});
			return ((PVSPropertyBag[])(results[0]));
		}

		public System.IAsyncResult BeginGetRecentRecordings(string authTicket, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetRecentRecordings", new object[] {
						authTicket}, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetRecentRecordings(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// Pairs authTicket with a Guid, like GetExistingConflicts, but names the GetRecordings
		/// action. It returns an array of bags.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetRecordings(string authTicket, System.Guid guid)
		{
			object[] results = this.Invoke("GetRecordings", new object[] {
						authTicket,
						guid});
			return ((PVSPropertyBag[])(results[0]));
		}

		public System.IAsyncResult BeginGetRecordings(string authTicket, System.Guid guid, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetRecordings", new object[] {
						authTicket,
						guid}, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetRecordings(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// authTicket-only query under the GetRejectedRecordings action; its result is cast to
		/// PVSPropertyBag[] the same way as the other list queries.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetRejectedRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetRejectedRecordings(string authTicket)
		{
			object[] results = this.Invoke("GetRejectedRecordings", new object[] {
						authTicket});
			return ((PVSPropertyBag[])(results[0]));
		}

		public System.IAsyncResult BeginGetRejectedRecordings(string authTicket, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetRejectedRecordings", new object[] {
						authTicket}, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetRejectedRecordings(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// authTicket-only query under the GetUpcomingRecordings action, returning the deserialized
		/// bag array from results[0].
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetUpcomingRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetUpcomingRecordings(string authTicket)
		{
			object[] results = this.Invoke("GetUpcomingRecordings", new object[] {
						authTicket});
			return ((PVSPropertyBag[])(results[0]));
		}

		public System.IAsyncResult BeginGetUpcomingRecordings(string authTicket, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetUpcomingRecordings", new object[] {
						authTicket}, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetUpcomingRecordings(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((PVSPropertyBag[])(results[0]));
		}

		/// <summary>
		/// The only argument is authTicket and nothing is returned. The call completes once the
		/// reply is read or throws if it carries a fault.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/ClearPopularityJobs", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void ClearPopularityJobs(string authTicket)
		{
			this.Invoke("ClearPopularityJobs", new object[] {
						authTicket});
		}

		public System.IAsyncResult BeginClearPopularityJobs(string authTicket, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("ClearPopularityJobs", new object[] {
						authTicket}, callback, asyncState);
		}

		public void EndClearPopularityJobs(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// The Guid comes before the bag both in the parameter list and in the request array. The
		/// two must stay in the same order, since values are matched to elements by position.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/EditRecordingJob", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void EditRecordingJob(string authTicket, System.Guid guid, PVSPropertyBag bag)
		{
			this.Invoke("EditRecordingJob", new object[] {
						authTicket,
						guid,
						bag});
		}

		/// <summary>
		/// Keeps the Guid-then-bag order of EditRecordingJob; callback and asyncState trail the
		/// SOAP arguments and are not sent.
		/// </summary>
		public System.IAsyncResult BeginEditRecordingJob(string authTicket, System.Guid guid, PVSPropertyBag bag, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("EditRecordingJob", new object[] {
						authTicket,
						guid,
						bag}, callback, asyncState);
		}

		public void EndEditRecordingJob(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Batch form that takes only bags, with no separate Guid. Anything that picks out a job
		/// can only travel inside the bags.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/EditRecordingJobs", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void EditRecordingJobs(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("EditRecordingJobs", new object[] {
						authTicket,
						bags});
		}

		public System.IAsyncResult BeginEditRecordingJobs(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("EditRecordingJobs", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		public void EndEditRecordingJobs(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// The request array has three elements and leaves out bResult, because an out parameter
		/// belongs only to the reply. As the method returns void, the first reply element is that
		/// out value, so results[0] fills bResult. bAddToList is sent as an int.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/IsPopularRejected", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void IsPopularRejected(string authTicket, string bstrEPGID, out int bResult, int bAddToList)
		{
			object[] results = this.Invoke("IsPopularRejected", new object[] {
						authTicket,
						bstrEPGID,
						bAddToList});
			bResult = ((int)(results[0]));
		}

		/// <summary>
		/// The Begin form drops the out parameter entirely. Its value can only be obtained
		/// afterwards through EndIsPopularRejected.
		/// </summary>
		public System.IAsyncResult BeginIsPopularRejected(string authTicket, string bstrEPGID, int bAddToList, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("IsPopularRejected", new object[] {
						authTicket,
						bstrEPGID,
						bAddToList}, callback, asyncState);
		}

		/// <summary>
		/// Takes the IAsyncResult first and sets the out value from results[0], just as the
		/// blocking form does.
		/// </summary>
		public void EndIsPopularRejected(System.IAsyncResult asyncResult, out int bResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			bResult = ((int)(results[0]));
		}

		/// <summary>
		/// Sends authTicket and the bstrEPGID string unchanged. The boxed reply element is unboxed
		/// to bool.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/IsSeriesManaged", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public bool IsSeriesManaged(string authTicket, string bstrEPGID)
		{
			object[] results = this.Invoke("IsSeriesManaged", new object[] {
						authTicket,
						bstrEPGID});
			return ((bool)(results[0]));
		}

		public System.IAsyncResult BeginIsSeriesManaged(string authTicket, string bstrEPGID, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("IsSeriesManaged", new object[] {
						authTicket,
						bstrEPGID}, callback, asyncState);
		}

		/// <summary>
		/// Unboxes results[0] to bool after EndInvoke has waited and rethrown any failure.
		/// </summary>
		public bool EndIsSeriesManaged(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}

		/// <summary>
		/// Identifies the job by Guid and sends the new priority as a uint. The order authTicket,
		/// guid, priority must match the parameter list.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/ReprioritizeJob", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void ReprioritizeJob(string authTicket, System.Guid guid, uint priority)
		{
			this.Invoke("ReprioritizeJob", new object[] {
						authTicket,
						guid,
						priority});
		}

		/// <summary>
		/// Same three values in the same order as ReprioritizeJob; this returns at once and does
		/// not wait for the reply.
		/// </summary>
		public System.IAsyncResult BeginReprioritizeJob(string authTicket, System.Guid guid, uint priority, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("ReprioritizeJob", new object[] {
						authTicket,
						guid,
						priority}, callback, asyncState);
		}

		public void EndReprioritizeJob(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Batch form with no priority argument. Any per-job priority can only be carried inside
		/// the bags, since nothing else is sent besides authTicket.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/ReprioritizeJobs", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void ReprioritizeJobs(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("ReprioritizeJobs", new object[] {
						authTicket,
						bags});
		}

		public System.IAsyncResult BeginReprioritizeJobs(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("ReprioritizeJobs", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		public void EndReprioritizeJobs(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Padding is a ulong passed without any range check, so the whole unsigned 64-bit range
		/// can reach the request.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/SetGlobalPadding", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void SetGlobalPadding(string authTicket, ulong padding)
		{
			this.Invoke("SetGlobalPadding", new object[] {
						authTicket,
						padding});
		}

		public System.IAsyncResult BeginSetGlobalPadding(string authTicket, ulong padding, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("SetGlobalPadding", new object[] {
						authTicket,
						padding}, callback, asyncState);
		}

		public void EndSetGlobalPadding(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Sends authTicket and the bags array. Nothing comes back beyond a normal return or a
		/// thrown exception.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/RemoveBlockedRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void RemoveBlockedRecordings(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("RemoveBlockedRecordings", new object[] {
						authTicket,
						bags});
		}

		public System.IAsyncResult BeginRemoveBlockedRecordings(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("RemoveBlockedRecordings", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		public void EndRemoveBlockedRecordings(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Same signature as RemoveBlockedRecordings; only the action name differs. Which operation
		/// runs depends only on which method is called, not on the contents of the bags.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/RemoveBlockedRecordingsByGUID", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void RemoveBlockedRecordingsByGUID(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("RemoveBlockedRecordingsByGUID", new object[] {
						authTicket,
						bags});
		}

		public System.IAsyncResult BeginRemoveBlockedRecordingsByGUID(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("RemoveBlockedRecordingsByGUID", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		public void EndRemoveBlockedRecordingsByGUID(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Same argument layout as the other Remove operations on bag arrays, under the
		/// RemoveForcedRecordings action.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/RemoveForcedRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void RemoveForcedRecordings(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("RemoveForcedRecordings", new object[] {
						authTicket,
						bags});
		}

		public System.IAsyncResult BeginRemoveForcedRecordings(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("RemoveForcedRecordings", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		public void EndRemoveForcedRecordings(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Shares RemoveForcedRecordings' signature and differs only in the action sent, so callers
		/// pick the operation by method, not by argument.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/RemoveForcedRecordingsByGUID", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void RemoveForcedRecordingsByGUID(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("RemoveForcedRecordingsByGUID", new object[] {
						authTicket,
						bags});
		}

		public System.IAsyncResult BeginRemoveForcedRecordingsByGUID(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("RemoveForcedRecordingsByGUID", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		public void EndRemoveForcedRecordingsByGUID(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Sends the bags array under the RemoveRecentRecordings action and discards the reply
		/// array.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/RemoveRecentRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void RemoveRecentRecordings(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("RemoveRecentRecordings", new object[] {
						authTicket,
						bags});
		}

		public System.IAsyncResult BeginRemoveRecentRecordings(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("RemoveRecentRecordings", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		public void EndRemoveRecentRecordings(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Differs from RemoveRecentRecordings only in its action name; the request carries the
		/// same authTicket and bags elements.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/RemoveRecentRecordingsByGUID", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void RemoveRecentRecordingsByGUID(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("RemoveRecentRecordingsByGUID", new object[] {
						authTicket,
						bags});
		}

		public System.IAsyncResult BeginRemoveRecentRecordingsByGUID(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("RemoveRecentRecordingsByGUID", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		public void EndRemoveRecentRecordingsByGUID(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Removes by Guid alone, mirroring EditRecordingJob's Guid argument without a bag.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/RemoveRecordingJob", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void RemoveRecordingJob(string authTicket, System.Guid guid)
		{
			this.Invoke("RemoveRecordingJob", new object[] {
						authTicket,
						guid});
		}

		public System.IAsyncResult BeginRemoveRecordingJob(string authTicket, System.Guid guid, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("RemoveRecordingJob", new object[] {
						authTicket,
						guid}, callback, asyncState);
		}

		public void EndRemoveRecordingJob(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		/// <summary>
		/// Batch removal that sends a bags array instead of Guids. It returns nothing, and a fault
		/// for the batch surfaces as one exception from Invoke.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/RemoveRecordingJobs", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void RemoveRecordingJobs(string authTicket, PVSPropertyBag[] bags)
		{
			this.Invoke("RemoveRecordingJobs", new object[] {
						authTicket,
						bags});
		}

		public System.IAsyncResult BeginRemoveRecordingJobs(string authTicket, PVSPropertyBag[] bags, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("RemoveRecordingJobs", new object[] {
						authTicket,
						bags}, callback, asyncState);
		}

		/// <summary>
		/// Must get the IAsyncResult returned by BeginRemoveRecordingJobs. Any failure of the
		/// request is rethrown here, not in the callback.
		/// </summary>
		public void EndRemoveRecordingJobs(System.IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}
	}
}
