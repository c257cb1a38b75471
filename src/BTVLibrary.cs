/*
 * Wraps a remote SOAP library service in a client proxy, offering each operation as a blocking
 * method plus a Begin/End pair. All of them pass an argument array to the inherited Invoke,
 * BeginInvoke or EndInvoke, which serialize it as a document/literal wrapped SOAP request posted
 * to Url and hand back an object array. The constructors differ only in how Url is built. Every
 * operation sends an authTicket as its first argument. Results arrive with the return value first
 * and any out values after it, in declared order. The three nested enums travel as XML text in
 * their own type namespace.
 */
namespace BeyondTVLibrary {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    
    
    /// <summary>
    /// The debugger steps over every member because of DebuggerStepThrough, and the designer opens
    /// the class as code. The binding name and namespace tie the class to one binding of the
    /// service description, and each SoapDocumentMethod below repeats that namespace for its
    /// request and response elements.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BTVLibrarySoap", Namespace="http://www.ralnovia.com/WebService")]
    public class BTVLibrary : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Targets the service on the local machine over HTTPS, with the scheme, port and path
        /// fixed here. Reaching another server needs one of the other constructors or a later
        /// assignment to the inherited, settable Url.
        /// </summary>
        public BTVLibrary() {
            // Url must hold a value before any call, because Invoke and BeginInvoke post to it.
            // Each constructor sets it, and none of them opens a connection.
            this.Url = "https://localhost:8129/wsdl/BTVLibrary.asmx";
        }

        /// <summary>
        /// hostName and port are spliced in as text without checks, so an IPv6 literal must already
        /// carry its brackets, and the port is not range-checked here. For example, host "server1"
        /// and port 8129 give an HTTPS URL on server1, port 8129, ending in /wsdl/BTVLibrary.asmx.
        /// </summary>
        public BTVLibrary(string hostName, int port) {
            // The path segment is the same in all four constructors. Changing it in one place and
            // not the others would send the overloads to different endpoints.
            this.Url = string.Format("https://{0}:{1}/wsdl/BTVLibrary.asmx", hostName, port );
        }

        /// <summary>
        /// The address and port are formatted as an IPEndPoint, so an IPv6 address stands in
        /// brackets, as a URL needs.
        /// </summary>
        public BTVLibrary(System.Net.IPAddress address, int port) {
            // Building the IPEndPoint first means a port outside 0 to 65535 throws
            // ArgumentOutOfRangeException, and a null address throws ArgumentNullException, both
            // before Url is assigned. The endpoint's text form supplies host and port together,
            // which is why the format string has a single placeholder.
            this.Url = string.Format("https://{0}/wsdl/BTVLibrary.asmx", new System.Net.IPEndPoint(address, port) );
        }

        /// <summary>
        /// A null endPoint throws UriFormatException here, before any URL is set. Only its
        /// Address and Port are used, an IPv6 address in brackets.
        /// </summary>
        public BTVLibrary(System.Net.IPEndPoint endPoint) {
            // Gives the same URL shape as the IPAddress overload, since both format an IPEndPoint.
            // Here the port range was already enforced when the caller built the endpoint.
            this.Url = string.Format("https://{0}/wsdl/BTVLibrary.asmx", endPoint );
        }

        /// <summary>
        /// Invoke uses the name string to find this method, reads its SoapDocumentMethod attribute
        /// for the SOAPAction and namespaces, and wraps the arguments in an element named after the
        /// method. The string and the method name must stay identical. In the wrapped style the
        /// parameter names become element names, so renaming authTicket or sFolder changes what the
        /// server receives. AddFolder returns nothing, and a server fault surfaces as a
        /// SoapException thrown from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/AddFolder", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddFolder(string authTicket, string sFolder) {
            // The array order must match the parameter order of the method declaration, because
            // the serializer pairs array slots with parameters by position. A swapped pair of
            // strings would still compile but put each value under the other element.
            this.Invoke("AddFolder", new object[] {
                        authTicket,
                        sFolder});
        }
        
        /// <summary>
        /// BeginInvoke starts the request and returns at once. The callback runs when the call
        /// completes, and asyncState comes back on the returned IAsyncResult. The call takes its
        /// metadata from the synchronous AddFolder through the shared name string, which is why the
        /// Begin method carries no attribute of its own.
        /// </summary>
        public System.IAsyncResult BeginAddFolder(string authTicket, string sFolder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddFolder", new object[] {
                        authTicket,
                        sFolder}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke blocks until the matching call finishes and rethrows any SOAP fault or
        /// transport error. Pass it the IAsyncResult that BeginAddFolder returned, and end each
        /// Begin exactly once.
        /// </summary>
        public void EndAddFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends the same two values as AddFolder plus bRecurse as a third wrapped element. The
        /// server tells the three folder adders apart by SOAPAction and element name, not by how
        /// many arguments arrive.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/AddFolder2", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddFolder2(string authTicket, string sFolder, bool bRecurse) {
            // bRecurse is boxed into the array and written as an XML boolean, true or false, under
            // an element named bRecurse.
            this.Invoke("AddFolder2", new object[] {
                        authTicket,
                        sFolder,
                        bRecurse});
        }
        
        /// <summary>
        /// Mirrors AddFolder2 for asynchronous use. The three values must stay in the same order as
        /// in the synchronous array, since both resolve through the AddFolder2 metadata.
        /// </summary>
        public System.IAsyncResult BeginAddFolder2(string authTicket, string sFolder, bool bRecurse, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddFolder2", new object[] {
                        authTicket,
                        sFolder,
                        bRecurse}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginAddFolder2 call. There is no return value, so success means only that
        /// EndInvoke returned without throwing.
        /// </summary>
        public void EndAddFolder2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Extends AddFolder2 with bManaged as a fourth element. As with the other adders, no
        /// result comes back, so a caller learns of failure only through the exception Invoke
        /// raises.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/AddFolder3", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddFolder3(string authTicket, string sFolder, bool bRecurse, bool bManaged) {
            // Four slots in declaration order: ticket, folder, recurse flag, managed flag. Both
            // flags are bools, so swapping them would compile silently.
            this.Invoke("AddFolder3", new object[] {
                        authTicket,
                        sFolder,
                        bRecurse,
                        bManaged});
        }
        
        /// <summary>
        /// Asynchronous form of AddFolder3. The callback and state are passed outside the argument
        /// array, so they never reach the server.
        /// </summary>
        public System.IAsyncResult BeginAddFolder3(string authTicket, string sFolder, bool bRecurse, bool bManaged, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddFolder3", new object[] {
                        authTicket,
                        sFolder,
                        bRecurse,
                        bManaged}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginAddFolder3 call and rethrows any fault raised while it ran.
        /// </summary>
        public void EndAddFolder3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The parameter here is folderName, while the adders use sFolder. Because element names
        /// come from parameter names, the two are different elements on the wire and must not be
        /// unified by renaming.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetFolder", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag GetFolder(string authTicket, string folderName) {
            object[] results = this.Invoke("GetFolder", new object[] {
                        authTicket,
                        folderName});
            // With no out parameters, results holds the single return element at index 0. The
            // reference cast passes a null through unchanged, so a missing bag yields null rather
            // than an exception.
            return ((PVSPropertyBag)(results[0]));
        }
        
        /// <summary>
        /// Starts GetFolder without blocking. The bag becomes available only through EndGetFolder.
        /// </summary>
        public System.IAsyncResult BeginGetFolder(string authTicket, string folderName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFolder", new object[] {
                        authTicket,
                        folderName}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the deserialized bag from the completed call the same way the synchronous method
        /// does, from index 0 of the EndInvoke results.
        /// </summary>
        public PVSPropertyBag EndGetFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag)(results[0]));
        }
        
        /// <summary>
        /// Takes the same inputs as GetFolder under the same element names, but declares an array
        /// return. The serializer reads the response element as a sequence of bags because of that
        /// declared type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetFolders", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetFolders(string authTicket, string folderName) {
            object[] results = this.Invoke("GetFolders", new object[] {
                        authTicket,
                        folderName});
            // The object in results[0] was built from the declared return type, which is why this
            // array cast matches. A change to the return type has to be made in both this method
            // and EndGetFolders.
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetFolders. Its argument order is identical to the synchronous
        /// array.
        /// </summary>
        public System.IAsyncResult BeginGetFolders(string authTicket, string folderName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFolders", new object[] {
                        authTicket,
                        folderName}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetFolders call and returns the bag array from index 0.
        /// </summary>
        public PVSPropertyBag[] EndGetFolders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Sends ticket and folder as RemoveFolder. No return element is declared, so the result
        /// array is not read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/RemoveFolder", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveFolder(string authTicket, string sFolder) {
            this.Invoke("RemoveFolder", new object[] {
                        authTicket,
                        sFolder});
        }
        
        /// <summary>
        /// Starts RemoveFolder asynchronously. Any fault is held until EndRemoveFolder is called.
        /// </summary>
        public System.IAsyncResult BeginRemoveFolder(string authTicket, string sFolder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveFolder", new object[] {
                        authTicket,
                        sFolder}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginRemoveFolder call, throwing here if the server reported an error.
        /// </summary>
        public void EndRemoveFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Identifies the item by fullName alone. Nothing is returned, so a caller wanting
        /// confirmation must query again, for example with GetMediaByFullName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/DeleteMedia", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMedia(string authTicket, string fullName) {
            this.Invoke("DeleteMedia", new object[] {
                        authTicket,
                        fullName});
        }
        
        /// <summary>
        /// Asynchronous start of DeleteMedia with the same two-element argument array.
        /// </summary>
        public System.IAsyncResult BeginDeleteMedia(string authTicket, string fullName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteMedia", new object[] {
                        authTicket,
                        fullName}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginDeleteMedia call and surfaces any fault from the server.
        /// </summary>
        public void EndDeleteMedia(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The bag goes into the request as a nested XML element produced by the XML serializer.
        /// Its content therefore depends on how PVSPropertyBag serializes, and fullName names the
        /// item to which the bag applies.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/EditMedia", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EditMedia(string authTicket, string fullName, PVSPropertyBag bag) {
            this.Invoke("EditMedia", new object[] {
                        authTicket,
                        fullName,
                        bag});
        }
        
        /// <summary>
        /// Asynchronous start of EditMedia. The bag instance is serialized when the request is
        /// written, so the caller should leave it unchanged until the call completes.
        /// </summary>
        public System.IAsyncResult BeginEditMedia(string authTicket, string fullName, PVSPropertyBag bag, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EditMedia", new object[] {
                        authTicket,
                        fullName,
                        bag}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginEditMedia call. There is nothing to return beyond the absence of an
        /// exception.
        /// </summary>
        public void EndEditMedia(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Each enum argument is written as its member name, so LibrarySort.DateRecorded travels as
        /// the text DateRecorded. The underlying integer never reaches the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetAllClipsWithFilter", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetAllClipsWithFilter(string authTicket, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order) {
            // Four slots: the ticket, then hide, sort and order. The three enum types differ, so a
            // swap here would fail to compile.
            object[] results = this.Invoke("GetAllClipsWithFilter", new object[] {
                        authTicket,
                        hide,
                        sort,
                        order});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetAllClipsWithFilter with the same ordered arguments.
        /// </summary>
        public System.IAsyncResult BeginGetAllClipsWithFilter(string authTicket, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllClipsWithFilter", new object[] {
                        authTicket,
                        hide,
                        sort,
                        order}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetAllClipsWithFilter call and returns the filtered bag array.
        /// </summary>
        public PVSPropertyBag[] EndGetAllClipsWithFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Has exactly the same signature as GetAllClipsWithFilter. Only the operation name and
        /// SOAPAction differ, so copying one into the other must also change both name strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetAllMediaWithFilter", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetAllMediaWithFilter(string authTicket, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order) {
            object[] results = this.Invoke("GetAllMediaWithFilter", new object[] {
                        authTicket,
                        hide,
                        sort,
                        order});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetAllMediaWithFilter. The name string must stay
        /// GetAllMediaWithFilter to pick up the right metadata.
        /// </summary>
        public System.IAsyncResult BeginGetAllMediaWithFilter(string authTicket, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllMediaWithFilter", new object[] {
                        authTicket,
                        hide,
                        sort,
                        order}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetAllMediaWithFilter call and returns the bags from index 0.
        /// </summary>
        public PVSPropertyBag[] EndGetAllMediaWithFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Looks up a single item by the same fullName key that DeleteMedia and EditMedia take, and
        /// returns one bag rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetMediaByFullName", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag GetMediaByFullName(string authTicket, string fullName) {
            object[] results = this.Invoke("GetMediaByFullName", new object[] {
                        authTicket,
                        fullName});
            return ((PVSPropertyBag)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetMediaByFullName.
        /// </summary>
        public System.IAsyncResult BeginGetMediaByFullName(string authTicket, string fullName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMediaByFullName", new object[] {
                        authTicket,
                        fullName}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetMediaByFullName call and returns the single bag.
        /// </summary>
        public PVSPropertyBag EndGetMediaByFullName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag)(results[0]));
        }
        
        /// <summary>
        /// results[0] is unboxed to ulong. Unboxing demands the exact boxed type, which the
        /// serializer supplies from the declared return type, so casting the same object to long
        /// would throw InvalidCastException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetOldestUnlockedMediaDateTicks", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ulong GetOldestUnlockedMediaDateTicks(string authTicket) {
            object[] results = this.Invoke("GetOldestUnlockedMediaDateTicks", new object[] {
                        authTicket});
            return ((ulong)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetOldestUnlockedMediaDateTicks. Only the ticket is sent.
        /// </summary>
        public System.IAsyncResult BeginGetOldestUnlockedMediaDateTicks(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOldestUnlockedMediaDateTicks", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetOldestUnlockedMediaDateTicks even though its name, spelled as it
        /// stands with Get twice, does not mirror the Begin name. EndInvoke pairs the call through
        /// the IAsyncResult alone, so the name plays no part on the wire.
        /// </summary>
        public ulong EndGetGetOldestUnlockedMediaDateTicks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ulong)(results[0]));
        }
        
        /// <summary>
        /// Sends only the ticket and returns the whole flat list in one response. For a large
        /// library, FlatViewByDate2 takes index and count to fetch a slice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/FlatViewByDate", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] FlatViewByDate(string authTicket) {
            object[] results = this.Invoke("FlatViewByDate", new object[] {
                        authTicket});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of FlatViewByDate.
        /// </summary>
        public System.IAsyncResult BeginFlatViewByDate(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FlatViewByDate", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginFlatViewByDate call and returns the bag array.
        /// </summary>
        public PVSPropertyBag[] EndFlatViewByDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// index and count are sent as plain ints with no validation here. Negative or oversized
        /// values reach the server unchanged, and its response decides the outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/FlatViewByDate2", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] FlatViewByDate2(string authTicket, int index, int count) {
            // Slot order is ticket, index, count. Both trailing values are ints, so swapping them
            // would compile and silently change the request.
            object[] results = this.Invoke("FlatViewByDate2", new object[] {
                        authTicket,
                        index,
                        count});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of FlatViewByDate2, with the same three ordered arguments.
        /// </summary>
        public System.IAsyncResult BeginFlatViewByDate2(string authTicket, int index, int count, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FlatViewByDate2", new object[] {
                        authTicket,
                        index,
                        count}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginFlatViewByDate2 call and returns the requested slice.
        /// </summary>
        public PVSPropertyBag[] EndFlatViewByDate2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Another ticket-only listing. It differs from FlatViewByDate only in operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/FlatViewByTitle", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] FlatViewByTitle(string authTicket) {
            object[] results = this.Invoke("FlatViewByTitle", new object[] {
                        authTicket});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of FlatViewByTitle.
        /// </summary>
        public System.IAsyncResult BeginFlatViewByTitle(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FlatViewByTitle", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginFlatViewByTitle call.
        /// </summary>
        public PVSPropertyBag[] EndFlatViewByTitle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Ticket-only listing for clips, sent under its own operation name and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/FlatViewClipsByDate", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] FlatViewClipsByDate(string authTicket) {
            object[] results = this.Invoke("FlatViewClipsByDate", new object[] {
                        authTicket});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of FlatViewClipsByDate.
        /// </summary>
        public System.IAsyncResult BeginFlatViewClipsByDate(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FlatViewClipsByDate", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginFlatViewClipsByDate call and returns the bag array.
        /// </summary>
        public PVSPropertyBag[] EndFlatViewClipsByDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// The parameter is named folder, a third spelling besides sFolder and folderName, and that
        /// spelling is the element name the server reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetItemsByFolder", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetItemsByFolder(string authTicket, string folder) {
            object[] results = this.Invoke("GetItemsByFolder", new object[] {
                        authTicket,
                        folder});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetItemsByFolder.
        /// </summary>
        public System.IAsyncResult BeginGetItemsByFolder(string authTicket, string folder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemsByFolder", new object[] {
                        authTicket,
                        folder}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetItemsByFolder call.
        /// </summary>
        public PVSPropertyBag[] EndGetItemsByFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Adds the same hide, sort and order trio used by the GetAll filters after the folder. The
        /// result is five wrapped elements in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetItemsByFolderWithFilter", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetItemsByFolderWithFilter(string authTicket, string folder, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order) {
            object[] results = this.Invoke("GetItemsByFolderWithFilter", new object[] {
                        authTicket,
                        folder,
                        hide,
                        sort,
                        order});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetItemsByFolderWithFilter. The five values keep the same order as
        /// in the synchronous array.
        /// </summary>
        public System.IAsyncResult BeginGetItemsByFolderWithFilter(string authTicket, string folder, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemsByFolderWithFilter", new object[] {
                        authTicket,
                        folder,
                        hide,
                        sort,
                        order}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetItemsByFolderWithFilter call.
        /// </summary>
        public PVSPropertyBag[] EndGetItemsByFolderWithFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// The Guid is written by the XML serializer as its standard hyphenated string form under
        /// an element named guid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetItemsByJob", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetItemsByJob(string authTicket, System.Guid guid) {
            object[] results = this.Invoke("GetItemsByJob", new object[] {
                        authTicket,
                        guid});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetItemsByJob.
        /// </summary>
        public System.IAsyncResult BeginGetItemsByJob(string authTicket, System.Guid guid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemsByJob", new object[] {
                        authTicket,
                        guid}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetItemsByJob call.
        /// </summary>
        public PVSPropertyBag[] EndGetItemsByJob(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Selects items by a series string, sent as-is under an element named series.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetItemsBySeries", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetItemsBySeries(string authTicket, string series) {
            object[] results = this.Invoke("GetItemsBySeries", new object[] {
                        authTicket,
                        series});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetItemsBySeries.
        /// </summary>
        public System.IAsyncResult BeginGetItemsBySeries(string authTicket, string series, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemsBySeries", new object[] {
                        authTicket,
                        series}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetItemsBySeries call.
        /// </summary>
        public PVSPropertyBag[] EndGetItemsBySeries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// The series counterpart of GetItemsByFolderWithFilter: the same three enum filters follow
        /// the series string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetItemsBySeriesWithFilter", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetItemsBySeriesWithFilter(string authTicket, string series, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order) {
            object[] results = this.Invoke("GetItemsBySeriesWithFilter", new object[] {
                        authTicket,
                        series,
                        hide,
                        sort,
                        order});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetItemsBySeriesWithFilter.
        /// </summary>
        public System.IAsyncResult BeginGetItemsBySeriesWithFilter(string authTicket, string series, LibraryHideOption hide, LibrarySort sort, LibrarySortOrder order, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetItemsBySeriesWithFilter", new object[] {
                        authTicket,
                        series,
                        hide,
                        sort,
                        order}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetItemsBySeriesWithFilter call.
        /// </summary>
        public PVSPropertyBag[] EndGetItemsBySeriesWithFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// The out parameters are not sent. The response carries three elements, which Invoke
        /// returns as results[0] for the bag array, results[1] for numberOfPages and results[2] for
        /// numberOfResults. highLightStart and highLightEnd are passed through as text for the
        /// server to place around matches.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/AdvancedSearchCC", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] AdvancedSearchCC(string authTicket, string search, int pageNumber, int resultsPerPage, bool titleSearch, bool descSearch, bool ccSearch, string highLightStart, string highLightEnd, out int numberOfPages, out int numberOfResults) {
            object[] results = this.Invoke("AdvancedSearchCC", new object[] {
                        authTicket,
                        search,
                        pageNumber,
                        resultsPerPage,
                        titleSearch,
                        descSearch,
                        ccSearch,
                        highLightStart,
                        highLightEnd});
            // C# requires both out values to be assigned before returning. They are read by
            // position, so reordering the out parameters in the signature would swap pages and
            // results.
            numberOfPages = ((int)(results[1]));
            numberOfResults = ((int)(results[2]));
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// The Begin form drops the out parameters, since they do not exist until the response
        /// arrives. They are delivered by EndAdvancedSearchCC instead.
        /// </summary>
        public System.IAsyncResult BeginAdvancedSearchCC(string authTicket, string search, int pageNumber, int resultsPerPage, bool titleSearch, bool descSearch, bool ccSearch, string highLightStart, string highLightEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AdvancedSearchCC", new object[] {
                        authTicket,
                        search,
                        pageNumber,
                        resultsPerPage,
                        titleSearch,
                        descSearch,
                        ccSearch,
                        highLightStart,
                        highLightEnd}, callback, asyncState);
        }
        
        /// <summary>
        /// The out values come from the same positions as in the synchronous method: index 1 for
        /// pages and index 2 for results.
        /// </summary>
        public PVSPropertyBag[] EndAdvancedSearchCC(System.IAsyncResult asyncResult, out int numberOfPages, out int numberOfResults) {
            object[] results = this.EndInvoke(asyncResult);
            numberOfPages = ((int)(results[1]));
            numberOfResults = ((int)(results[2]));
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same search inputs as AdvancedSearchCC minus the highlight markers, and gets
        /// back a single int at results[0] with no out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/AdvancedSearchCCCount", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AdvancedSearchCCCount(string authTicket, string search, int pageNumber, int resultsPerPage, bool titleSearch, bool descSearch, bool ccSearch) {
            object[] results = this.Invoke("AdvancedSearchCCCount", new object[] {
                        authTicket,
                        search,
                        pageNumber,
                        resultsPerPage,
                        titleSearch,
                        descSearch,
                        ccSearch});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of AdvancedSearchCCCount, with seven ordered arguments.
        /// </summary>
        public System.IAsyncResult BeginAdvancedSearchCCCount(string authTicket, string search, int pageNumber, int resultsPerPage, bool titleSearch, bool descSearch, bool ccSearch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AdvancedSearchCCCount", new object[] {
                        authTicket,
                        search,
                        pageNumber,
                        resultsPerPage,
                        titleSearch,
                        descSearch,
                        ccSearch}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int count from the completed call.
        /// </summary>
        public int EndAdvancedSearchCCCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Returns one bag for the named drive, which is sent as-is under an element named
        /// driveName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetDriveInformationByName", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag GetDriveInformationByName(string authTicket, string driveName) {
            object[] results = this.Invoke("GetDriveInformationByName", new object[] {
                        authTicket,
                        driveName});
            return ((PVSPropertyBag)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetDriveInformationByName.
        /// </summary>
        public System.IAsyncResult BeginGetDriveInformationByName(string authTicket, string driveName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDriveInformationByName", new object[] {
                        authTicket,
                        driveName}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetDriveInformationByName call.
        /// </summary>
        public PVSPropertyBag EndGetDriveInformationByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag)(results[0]));
        }
        
        /// <summary>
        /// The result is unboxed as long, so it must be read as that exact type. It is a signed
        /// value, unlike the ulong from GetOldestUnlockedMediaDateTicks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetLastChange", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetLastChange(string authTicket) {
            object[] results = this.Invoke("GetLastChange", new object[] {
                        authTicket});
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetLastChange.
        /// </summary>
        public System.IAsyncResult BeginGetLastChange(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLastChange", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetLastChange call and unboxes the long.
        /// </summary>
        public long EndGetLastChange(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// A ticket-only listing that returns the series as an array of bags.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/GetSeries", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PVSPropertyBag[] GetSeries(string authTicket) {
            object[] results = this.Invoke("GetSeries", new object[] {
                        authTicket});
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetSeries.
        /// </summary>
        public System.IAsyncResult BeginGetSeries(string authTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSeries", new object[] {
                        authTicket}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetSeries call.
        /// </summary>
        public PVSPropertyBag[] EndGetSeries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PVSPropertyBag[])(results[0]));
        }
        
        /// <summary>
        /// The fourth parameter is spelled highightStart as it stands. That spelling is the element
        /// name in the request, so renaming it changes what the server receives. The method returns
        /// a string from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.ralnovia.com/WebService/LuceneHighlightString", RequestNamespace="http://www.ralnovia.com/WebService", ResponseNamespace="http://www.ralnovia.com/WebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LuceneHighlightString(string authTicket, string inputString, string query, string highightStart, string highlightEnd) {
            object[] results = this.Invoke("LuceneHighlightString", new object[] {
                        authTicket,
                        inputString,
                        query,
                        highightStart,
                        highlightEnd});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of LuceneHighlightString. It uses the same five-value order and the
        /// same parameter spelling.
        /// </summary>
        public System.IAsyncResult BeginLuceneHighlightString(string authTicket, string inputString, string query, string highightStart, string highlightEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LuceneHighlightString", new object[] {
                        authTicket,
                        inputString,
                        query,
                        highightStart,
                        highlightEnd}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginLuceneHighlightString call and returns the string.
        /// </summary>
        public string EndLuceneHighlightString(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    
        /// <summary>
        /// The nested enums live in a types namespace separate from the service namespace. They are
        /// serialized by member name, so renaming a member changes the wire text, while reordering
        /// members changes only the unsent integers. default(LibraryHideOption) is
        /// ReplaceOriginals, the first member.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ralnovia.com/types")]
        public enum LibraryHideOption {
            ReplaceOriginals,
            
            Originals,
            
            ShowSqueezed,
            
            None,
        }
        
        /// <summary>
        /// The default value of LibrarySort is FileName, its first member, so an unset field of
        /// this type sends FileName.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ralnovia.com/types")]
        public enum LibrarySort {
            FileName,
            
            Name,
            
            OriginalAirDate,
            
            DateRecorded,
        }
        
        /// <summary>
        /// default(LibrarySortOrder) is Descending because it is declared first. An uninitialized
        /// sort order therefore requests descending order, not ascending.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ralnovia.com/types")]
        public enum LibrarySortOrder {
            Descending,
            
            Ascending,
        }
    }
}
