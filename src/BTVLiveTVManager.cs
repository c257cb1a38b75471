/*
 * Wraps a remote SOAP web service for live TV sessions in a typed client built on
 * SoapHttpClientProtocol, so each remote operation becomes an ordinary method call. The
 * constructors only set Url, and every later call reads it along with the inherited timeout,
 * credential and proxy settings. Each operation appears three times: a synchronous method and a
 * Begin/End pair. The synchronous method packs its arguments into an object array for Invoke and
 * casts element zero of the reply; the pair does the same through BeginInvoke and EndInvoke. Each
 * Begin call must later be finished by its matching End call with the returned IAsyncResult to get
 * the result or the fault.
 */
namespace BeyondTVLibrary
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// WebServiceBinding names the binding and XML namespace that the SOAP framework uses for every
    /// message from this class, so both must match the service description. DebuggerStepThrough
    /// makes the debugger step over these members rather than into them.
    /// </summary>
    [DebuggerStepThrough, WebServiceBinding(Name="BTVLiveTVManagerSoap", Namespace="http://www.snapstream.com/WebService"), DesignerCategory("code")]
    public class BTVLiveTVManager : SoapHttpClientProtocol
    {
		/// <summary>
		/// Targets a fixed default address on the local machine over HTTPS. Nothing else is
		/// configured, so the timeout, credentials and other settings stay at the base class
		/// defaults until the caller changes them.
		/// </summary>
		public BTVLiveTVManager()
        {
			this.Url = "https://localhost:8129/wsdl/BTVLiveTVManager.asmx";
        }

		public BTVLiveTVManager(string hostName, int port)
		{
			// The host name and port are inserted as given, with no checks, so the host name must
			// already be in a form that a URL authority accepts.
			this.Url = $"https://{hostName}:{port}/wsdl/BTVLiveTVManager.asmx";
		}

		public BTVLiveTVManager(System.Net.IPAddress address, int port)
		{
			// Constructing the IPEndPoint checks the values first: a null address or a port
			// outside 0 to 65535 throws before Url is set. Its text form puts an IPv6 address in
			// square brackets ahead of the port, which is the form a URL authority needs.
			this.Url = $"https://{new System.Net.IPEndPoint(address, port)}/wsdl/BTVLiveTVManager.asmx";
		}

		public BTVLiveTVManager(System.Net.IPEndPoint endPoint)
		{
			// Uses the end point's own text form for the host and port part, with the same
			// bracketing of IPv6 addresses as the address-and-port constructor.
			this.Url = $"https://{endPoint}/wsdl/BTVLiveTVManager.asmx";
		}

		/// <summary>
		/// The action URI is sent as the SOAPAction header. With Literal use and Wrapped style, the
		/// arguments go out as child elements of one element named after the operation in the
		/// request namespace, and the reply is unwrapped the same way. Every operation below
		/// repeats this pattern with its own name.
		/// </summary>
		[SoapDocumentMethod("http://www.snapstream.com/WebService/EndSession", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void EndSession(string authTicket, Guid guid)
		{
			// Invoke looks up the method metadata by the name passed here, so this string must
			// stay equal to the method's C# name. The array must list the arguments in parameter
			// order because they are serialized by position. The reply array is discarded because
			// the operation returns nothing.
			this.Invoke("EndSession", new object[] { authTicket, guid });
		}

		/// <summary>
		/// BeginInvoke takes its SOAP metadata from the attribute on the synchronous EndSession, so
		/// renaming or removing that method breaks this asynchronous path as well. The callback, if
		/// given, runs when the reply arrives, and asyncState comes back through the IAsyncResult.
		/// </summary>
		public IAsyncResult BeginEndSession(string authTicket, Guid guid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("EndSession", new object[] { authTicket, guid }, callback, asyncState);
		}

		public void EndEndSession(IAsyncResult asyncResult)
		{
			// EndInvoke blocks until the call completes if it has not finished yet. It rethrows
			// any SOAP fault or transport error raised during the call, so this is where failures
			// of the asynchronous call surface.
			this.EndInvoke(asyncResult);
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/ExistingSession", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public Guid ExistingSession(string authTicket, string sessionType, Guid existingGuid)
		{
			// Sends the ticket, the session type text and an existing Guid, in that order; the
			// reply holds a single value.
			object[] results = this.Invoke("ExistingSession", new object[] { authTicket, sessionType, existingGuid });
			// The serializer has already read element zero as a Guid, based on the method's
			// declared return type, so here it is only unboxed.
			return (Guid)results[0];
		}

		public IAsyncResult BeginExistingSession(string authTicket, string sessionType, Guid existingGuid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("ExistingSession", new object[] { authTicket, sessionType, existingGuid }, callback, asyncState);
		}

		public Guid EndExistingSession(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			// The IAsyncResult must come from BeginExistingSession, because the cast here assumes
			// that operation's result shape.
			return (Guid)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/ExistingSourceSession", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public Guid ExistingSourceSession(string authTicket, Guid sourceGuid)
		{
			// Has the same argument shape as ExistingWebSession below; only the operation name and
			// the action URI tell the two apart on the wire.
			object[] results = this.Invoke("ExistingSourceSession", new object[] { authTicket, sourceGuid });
			return (Guid)results[0];
		}

		public IAsyncResult BeginExistingSourceSession(string authTicket, Guid sourceGuid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("ExistingSourceSession", new object[] { authTicket, sourceGuid }, callback, asyncState);
		}

		public Guid EndExistingSourceSession(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (Guid)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/ExistingWebSession", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public Guid ExistingWebSession(string authTicket, Guid sourceGuid)
		{
			object[] results = this.Invoke("ExistingWebSession", new object[] { authTicket, sourceGuid });
			return (Guid)results[0];
		}

		public IAsyncResult BeginExistingWebSession(string authTicket, Guid sourceGuid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("ExistingWebSession", new object[] { authTicket, sourceGuid }, callback, asyncState);
		}

		public Guid EndExistingWebSession(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (Guid)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetSessionProps", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag GetSessionProps(string authTicket, Guid guid)
		{
			object[] results = this.Invoke("GetSessionProps", new object[] { authTicket, guid });
			// The XML serializer turns the reply element into a PVSPropertyBag, so that type's
			// serializable members decide which returned fields are kept.
			return (PVSPropertyBag)results[0];
		}

		public IAsyncResult BeginGetSessionProps(string authTicket, Guid guid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetSessionProps", new object[] { authTicket, guid }, callback, asyncState);
		}

		public PVSPropertyBag EndGetSessionProps(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (PVSPropertyBag)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetSessions", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetSessions(string authTicket)
		{
			object[] results = this.Invoke("GetSessions", new object[] { authTicket });
			// The whole array arrives as the single return value at index zero and is cast as one
			// unit, not element by element.
			return (PVSPropertyBag[])results[0];
		}

		public IAsyncResult BeginGetSessions(string authTicket, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetSessions", new object[] { authTicket }, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetSessions(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (PVSPropertyBag[])results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/NewSession", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public Guid NewSession(string authTicket, string sessionType, string uniqueChannelID)
		{
			// The session type and channel ID are sent as plain text, and neither string is
			// checked before the call.
			object[] results = this.Invoke("NewSession", new object[] { authTicket, sessionType, uniqueChannelID });
			return (Guid)results[0];
		}

		public IAsyncResult BeginNewSession(string authTicket, string sessionType, string uniqueChannelID, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("NewSession", new object[] { authTicket, sessionType, uniqueChannelID }, callback, asyncState);
		}

		public Guid EndNewSession(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (Guid)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/NewSessionOnSource", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public Guid NewSessionOnSource(string authTicket, string sessionType, Guid guidSource)
		{
			object[] results = this.Invoke("NewSessionOnSource", new object[] { authTicket, sessionType, guidSource });
			return (Guid)results[0];
		}

		public IAsyncResult BeginNewSessionOnSource(string authTicket, string sessionType, Guid guidSource, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("NewSessionOnSource", new object[] { authTicket, sessionType, guidSource }, callback, asyncState);
		}

		public Guid EndNewSessionOnSource(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (Guid)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/NewSessionWithErrorCondition", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public object[] NewSessionWithErrorCondition(string authTicket, string sessionType, string uniqueChannelID)
		{
			// Takes the same three arguments as NewSession but returns an untyped array rather
			// than a Guid.
			object[] results = this.Invoke("NewSessionWithErrorCondition", new object[] { authTicket, sessionType, uniqueChannelID });
			// The XML serializer picks each element's runtime type from the reply, so callers must
			// test an element's type before casting it.
			return (object[])results[0];
		}

		public IAsyncResult BeginNewSessionWithErrorCondition(string authTicket, string sessionType, string uniqueChannelID, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("NewSessionWithErrorCondition", new object[] { authTicket, sessionType, uniqueChannelID }, callback, asyncState);
		}

		public object[] EndNewSessionWithErrorCondition(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (object[])results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/NewSourceSession", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public Guid NewSourceSession(string authTicket)
		{
			// Sends only the ticket. NewWebSession below has the same shape but a different
			// operation name, so only the name picks which session kind is requested.
			object[] results = this.Invoke("NewSourceSession", new object[] { authTicket });
			return (Guid)results[0];
		}

		public IAsyncResult BeginNewSourceSession(string authTicket, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("NewSourceSession", new object[] { authTicket }, callback, asyncState);
		}

		public Guid EndNewSourceSession(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (Guid)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/NewSourceSessionOnChannel", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public Guid NewSourceSessionOnChannel(string authTicket, string channelID)
		{
			object[] results = this.Invoke("NewSourceSessionOnChannel", new object[] { authTicket, channelID });
			return (Guid)results[0];
		}

		public IAsyncResult BeginNewSourceSessionOnChannel(string authTicket, string channelID, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("NewSourceSessionOnChannel", new object[] { authTicket, channelID }, callback, asyncState);
		}

		public Guid EndNewSourceSessionOnChannel(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (Guid)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/NewWebSession", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public Guid NewWebSession(string authTicket)
		{
			object[] results = this.Invoke("NewWebSession", new object[] { authTicket });
			return (Guid)results[0];
		}

		public IAsyncResult BeginNewWebSession(string authTicket, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("NewWebSession", new object[] { authTicket }, callback, asyncState);
		}

		public Guid EndNewWebSession(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (Guid)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/ForceChannel", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void ForceChannel(string authTicket, Guid guid, Guid guidSource, string channel)
		{
			// Four arguments go out in this order: ticket, session Guid, source Guid, channel
			// text. Swapping the two Guid arguments would still compile and still send a
			// well-formed request, so a caller must keep their order.
			this.Invoke("ForceChannel", new object[] { authTicket, guid, guidSource, channel });
		}

		public IAsyncResult BeginForceChannel(string authTicket, Guid guid, Guid guidSource, string channel, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("ForceChannel", new object[] { authTicket, guid, guidSource, channel }, callback, asyncState);
		}

		public void EndForceChannel(IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetChannel", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetChannel(string authTicket, Guid guid)
		{
			object[] results = this.Invoke("GetChannel", new object[] { authTicket, guid });
			// GetChannel returns the channel as a string, the same type SetChannel takes, so a
			// value read here can be passed straight to SetChannel.
			return (string)results[0];
		}

		public IAsyncResult BeginGetChannel(string authTicket, Guid guid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetChannel", new object[] { authTicket, guid }, callback, asyncState);
		}

		public string EndGetChannel(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (string)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/SetChannel", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void SetChannel(string authTicket, Guid guid, string channel)
		{
			this.Invoke("SetChannel", new object[] { authTicket, guid, channel });
		}

		public IAsyncResult BeginSetChannel(string authTicket, Guid guid, string channel, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("SetChannel", new object[] { authTicket, guid, channel }, callback, asyncState);
		}

		public void EndSetChannel(IAsyncResult asyncResult)
		{
			this.EndInvoke(asyncResult);
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/SetChannelWithErrorCondition", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int SetChannelWithErrorCondition(string authTicket, Guid guid, string channel)
		{
			object[] results = this.Invoke("SetChannelWithErrorCondition", new object[] { authTicket, guid, channel });
			// Sends the same three arguments as SetChannel, but this operation reads back an int
			// at index zero. The meaning of that int comes from the service; this client does not
			// interpret it.
			return (int)results[0];
		}

		public IAsyncResult BeginSetChannelWithErrorCondition(string authTicket, Guid guid, string channel, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("SetChannelWithErrorCondition", new object[] { authTicket, guid, channel }, callback, asyncState);
		}

		public int EndSetChannelWithErrorCondition(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (int)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetImminentRecordings", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag[] GetImminentRecordings(string authTicket, Guid guid)
		{
			object[] results = this.Invoke("GetImminentRecordings", new object[] { authTicket, guid });
			// Takes a single session Guid and returns an array of property bags, cast as one unit
			// like GetSessions.
			return (PVSPropertyBag[])results[0];
		}

		public IAsyncResult BeginGetImminentRecordings(string authTicket, Guid guid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetImminentRecordings", new object[] { authTicket, guid }, callback, asyncState);
		}

		public PVSPropertyBag[] EndGetImminentRecordings(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (PVSPropertyBag[])results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetRecording", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public PVSPropertyBag GetRecording(string authTicket, Guid guid)
		{
			object[] results = this.Invoke("GetRecording", new object[] { authTicket, guid });
			// Same argument shape as GetSessionProps; only the operation name differs on the wire.
			return (PVSPropertyBag)results[0];
		}

		public IAsyncResult BeginGetRecording(string authTicket, Guid guid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetRecording", new object[] { authTicket, guid }, callback, asyncState);
		}

		public PVSPropertyBag EndGetRecording(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (PVSPropertyBag)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/GetSignalStrength", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int GetSignalStrength(string authTicket, Guid guid)
		{
			object[] results = this.Invoke("GetSignalStrength", new object[] { authTicket, guid });
			// The strength is passed back as the server sends it, with no scaling or range check
			// here.
			return (int)results[0];
		}

		public IAsyncResult BeginGetSignalStrength(string authTicket, Guid guid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("GetSignalStrength", new object[] { authTicket, guid }, callback, asyncState);
		}

		public int EndGetSignalStrength(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (int)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/IsRecording", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public bool IsRecording(string authTicket, Guid guid)
		{
			object[] results = this.Invoke("IsRecording", new object[] { authTicket, guid });
			// The reply's only value is unboxed to bool; the serializer has already read it using
			// the declared return type.
			return (bool)results[0];
		}

		public IAsyncResult BeginIsRecording(string authTicket, Guid guid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("IsRecording", new object[] { authTicket, guid }, callback, asyncState);
		}

		public bool EndIsRecording(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (bool)results[0];
		}

		[SoapDocumentMethod("http://www.snapstream.com/WebService/KeepAlive", RequestNamespace="http://www.snapstream.com/WebService", ResponseNamespace="http://www.snapstream.com/WebService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void KeepAlive(string authTicket, Guid guid)
		{
			// Returns nothing, so the only sign of success is that Invoke does not throw.
			this.Invoke("KeepAlive", new object[] { authTicket, guid });
		}

		public IAsyncResult BeginKeepAlive(string authTicket, Guid guid, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("KeepAlive", new object[] { authTicket, guid }, callback, asyncState);
		}

		public void EndKeepAlive(IAsyncResult asyncResult)
		{
			// Finishes an asynchronous KeepAlive. A fault from the server is rethrown here, not in
			// the callback, so the callback must call this method to find out whether the call
			// failed.
			this.EndInvoke(asyncResult);
		}
	}

}
