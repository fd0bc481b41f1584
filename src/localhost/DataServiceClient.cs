#pragma warning disable 1591

namespace localhost {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="localhost.IDataService")]
    public interface IDataService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/GenerateVerifier", ReplyAction="http://tempuri.org/IDataService/GenerateVerifierResponse")]
        localhost.GenerateVerifierMessage GenerateVerifier(localhost.GenerateVerifierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/GenerateVerifier", ReplyAction="http://tempuri.org/IDataService/GenerateVerifierResponse")]
        System.IAsyncResult BeginGenerateVerifier(localhost.GenerateVerifierRequest request, System.AsyncCallback callback, object asyncState);
        
        localhost.GenerateVerifierMessage EndGenerateVerifier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/UploadFile", ReplyAction="http://tempuri.org/IDataService/UploadFileResponse")]
        localhost.FileUploadReturnMessage UploadFile(localhost.FileUploadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/UploadFile", ReplyAction="http://tempuri.org/IDataService/UploadFileResponse")]
        System.IAsyncResult BeginUploadFile(localhost.FileUploadMessage request, System.AsyncCallback callback, object asyncState);
        
        localhost.FileUploadReturnMessage EndUploadFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/UploadQCSFile", ReplyAction="http://tempuri.org/IDataService/UploadQCSFileResponse")]
        localhost.FileUploadReturnMessage UploadQCSFile(localhost.FileUploadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/UploadQCSFile", ReplyAction="http://tempuri.org/IDataService/UploadQCSFileResponse")]
        System.IAsyncResult BeginUploadQCSFile(localhost.FileUploadMessage request, System.AsyncCallback callback, object asyncState);
        
        localhost.FileUploadReturnMessage EndUploadQCSFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/UploadCentralFile", ReplyAction="http://tempuri.org/IDataService/UploadCentralFileResponse")]
        localhost.FileUploadReturnMessage UploadCentralFile(localhost.FileUploadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/UploadCentralFile", ReplyAction="http://tempuri.org/IDataService/UploadCentralFileResponse")]
        System.IAsyncResult BeginUploadCentralFile(localhost.FileUploadMessage request, System.AsyncCallback callback, object asyncState);
        
        localhost.FileUploadReturnMessage EndUploadCentralFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDataService/DownloadFile", ReplyAction="http://tempuri.org/IDataService/DownloadFileResponse")]
        localhost.FileDownloadReturnMessage DownloadFile(localhost.FileDownloadMessage request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IDataService/DownloadFile", ReplyAction="http://tempuri.org/IDataService/DownloadFileResponse")]
        System.IAsyncResult BeginDownloadFile(localhost.FileDownloadMessage request, System.AsyncCallback callback, object asyncState);
        
        localhost.FileDownloadReturnMessage EndDownloadFile(System.IAsyncResult result);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateVerifier", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GenerateVerifierRequest {
        
        public GenerateVerifierRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateVerifierResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GenerateVerifierMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GenerateVerifierResult", Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ResponseMessage;
        
        public GenerateVerifierMessage() {
        }
        
        public GenerateVerifierMessage(string ResponseMessage) {
            this.ResponseMessage = ResponseMessage;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FileUploadMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.examsvc.example/examinersvc.xsd")]
        public localhost.examinersvc.FileMetaData Metadata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public System.IO.Stream FileByteStream;
        
        public FileUploadMessage() {
        }
        
        public FileUploadMessage(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            this.Metadata = Metadata;
            this.FileByteStream = FileByteStream;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FileUploadReturnMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.examsvc.example/examinersvc.xsd")]
        public string ResponseMessage;
        
        public FileUploadReturnMessage() {
        }
        
        public FileUploadReturnMessage(string ResponseMessage) {
            this.ResponseMessage = ResponseMessage;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FileDownloadMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.examsvc.example/examinersvc.xsd")]
        public localhost.examinersvc.FileMetaData FileMetaData;
        
        public FileDownloadMessage() {
        }
        
        public FileDownloadMessage(localhost.examinersvc.FileMetaData FileMetaData) {
            this.FileMetaData = FileMetaData;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FileDownloadReturnMessage {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.examsvc.example/examinersvc.xsd")]
        public localhost.examinersvc.FileMetaData DownloadedFileMetadata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public System.IO.Stream FileByteStream;
        
        public FileDownloadReturnMessage() {
        }
        
        public FileDownloadReturnMessage(localhost.examinersvc.FileMetaData DownloadedFileMetadata, System.IO.Stream FileByteStream) {
            this.DownloadedFileMetadata = DownloadedFileMetadata;
            this.FileByteStream = FileByteStream;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public interface IDataServiceChannel : localhost.IDataService, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DataServiceClient : System.ServiceModel.ClientBase<localhost.IDataService>, localhost.IDataService {
        
        private BeginOperationDelegate onBeginGenerateVerifierDelegate;
        
        private EndOperationDelegate onEndGenerateVerifierDelegate;
        
        private System.Threading.SendOrPostCallback onGenerateVerifierCompletedDelegate;
        
        private BeginOperationDelegate onBeginUploadFileDelegate;
        
        private EndOperationDelegate onEndUploadFileDelegate;
        
        private System.Threading.SendOrPostCallback onUploadFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginUploadQCSFileDelegate;
        
        private EndOperationDelegate onEndUploadQCSFileDelegate;
        
        private System.Threading.SendOrPostCallback onUploadQCSFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginUploadCentralFileDelegate;
        
        private EndOperationDelegate onEndUploadCentralFileDelegate;
        
        private System.Threading.SendOrPostCallback onUploadCentralFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginDownloadFileDelegate;
        
        private EndOperationDelegate onEndDownloadFileDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadFileCompletedDelegate;
        
        /// <remarks/>
        public event System.EventHandler<GenerateVerifierCompletedEventArgs> GenerateVerifierCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UploadFileCompletedEventArgs> UploadFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UploadQCSFileCompletedEventArgs> UploadQCSFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<UploadCentralFileCompletedEventArgs> UploadCentralFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DownloadFileCompletedEventArgs> DownloadFileCompleted;
        
        /// <remarks/>
        public DataServiceClient() {
        }
        
        /// <remarks/>
        public DataServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public DataServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DataServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.GenerateVerifierMessage localhost.IDataService.GenerateVerifier(localhost.GenerateVerifierRequest request) {
            return base.Channel.GenerateVerifier(request);
        }
        
        /// <remarks/>
        public string GenerateVerifier() {
            localhost.GenerateVerifierRequest inValue = new localhost.GenerateVerifierRequest();
            localhost.GenerateVerifierMessage retVal = ((localhost.IDataService)(this)).GenerateVerifier(inValue);
            return retVal.ResponseMessage;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult localhost.IDataService.BeginGenerateVerifier(localhost.GenerateVerifierRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateVerifier(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateVerifier(System.AsyncCallback callback, object asyncState) {
            localhost.GenerateVerifierRequest inValue = new localhost.GenerateVerifierRequest();
            return ((localhost.IDataService)(this)).BeginGenerateVerifier(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.GenerateVerifierMessage localhost.IDataService.EndGenerateVerifier(System.IAsyncResult result) {
            return base.Channel.EndGenerateVerifier(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGenerateVerifier(System.IAsyncResult result) {
            localhost.GenerateVerifierMessage retVal = ((localhost.IDataService)(this)).EndGenerateVerifier(result);
            return retVal.ResponseMessage;
        }
        
        private System.IAsyncResult OnBeginGenerateVerifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGenerateVerifier(callback, asyncState);
        }
        
        private object[] OnEndGenerateVerifier(System.IAsyncResult result) {
            string retVal = this.EndGenerateVerifier(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGenerateVerifierCompleted(object state) {
            if ((this.GenerateVerifierCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GenerateVerifierCompleted(this, new GenerateVerifierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GenerateVerifierAsync() {
            this.GenerateVerifierAsync(null);
        }
        
        /// <remarks/>
        public void GenerateVerifierAsync(object userState) {
            if ((this.onBeginGenerateVerifierDelegate == null)) {
                this.onBeginGenerateVerifierDelegate = new BeginOperationDelegate(this.OnBeginGenerateVerifier);
            }
            if ((this.onEndGenerateVerifierDelegate == null)) {
                this.onEndGenerateVerifierDelegate = new EndOperationDelegate(this.OnEndGenerateVerifier);
            }
            if ((this.onGenerateVerifierCompletedDelegate == null)) {
                this.onGenerateVerifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateVerifierCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateVerifierDelegate, null, this.onEndGenerateVerifierDelegate, this.onGenerateVerifierCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.FileUploadReturnMessage localhost.IDataService.UploadFile(localhost.FileUploadMessage request) {
            return base.Channel.UploadFile(request);
        }
        
        /// <remarks/>
        public string UploadFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            localhost.FileUploadMessage inValue = new localhost.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            localhost.FileUploadReturnMessage retVal = ((localhost.IDataService)(this)).UploadFile(inValue);
            return retVal.ResponseMessage;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult localhost.IDataService.BeginUploadFile(localhost.FileUploadMessage request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadFile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream, System.AsyncCallback callback, object asyncState) {
            localhost.FileUploadMessage inValue = new localhost.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            return ((localhost.IDataService)(this)).BeginUploadFile(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.FileUploadReturnMessage localhost.IDataService.EndUploadFile(System.IAsyncResult result) {
            return base.Channel.EndUploadFile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUploadFile(System.IAsyncResult result) {
            localhost.FileUploadReturnMessage retVal = ((localhost.IDataService)(this)).EndUploadFile(result);
            return retVal.ResponseMessage;
        }
        
        private System.IAsyncResult OnBeginUploadFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            localhost.examinersvc.FileMetaData Metadata = ((localhost.examinersvc.FileMetaData)(inValues[0]));
            System.IO.Stream FileByteStream = ((System.IO.Stream)(inValues[1]));
            return this.BeginUploadFile(Metadata, FileByteStream, callback, asyncState);
        }
        
        private object[] OnEndUploadFile(System.IAsyncResult result) {
            string retVal = this.EndUploadFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadFileCompleted(object state) {
            if ((this.UploadFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UploadFileCompleted(this, new UploadFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UploadFileAsync(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            this.UploadFileAsync(Metadata, FileByteStream, null);
        }
        
        /// <remarks/>
        public void UploadFileAsync(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream, object userState) {
            if ((this.onBeginUploadFileDelegate == null)) {
                this.onBeginUploadFileDelegate = new BeginOperationDelegate(this.OnBeginUploadFile);
            }
            if ((this.onEndUploadFileDelegate == null)) {
                this.onEndUploadFileDelegate = new EndOperationDelegate(this.OnEndUploadFile);
            }
            if ((this.onUploadFileCompletedDelegate == null)) {
                this.onUploadFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadFileCompleted);
            }
            base.InvokeAsync(this.onBeginUploadFileDelegate, new object[] {
                        Metadata,
                        FileByteStream}, this.onEndUploadFileDelegate, this.onUploadFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.FileUploadReturnMessage localhost.IDataService.UploadQCSFile(localhost.FileUploadMessage request) {
            return base.Channel.UploadQCSFile(request);
        }
        
        /// <remarks/>
        public string UploadQCSFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            localhost.FileUploadMessage inValue = new localhost.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            localhost.FileUploadReturnMessage retVal = ((localhost.IDataService)(this)).UploadQCSFile(inValue);
            return retVal.ResponseMessage;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult localhost.IDataService.BeginUploadQCSFile(localhost.FileUploadMessage request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadQCSFile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadQCSFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream, System.AsyncCallback callback, object asyncState) {
            localhost.FileUploadMessage inValue = new localhost.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            return ((localhost.IDataService)(this)).BeginUploadQCSFile(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.FileUploadReturnMessage localhost.IDataService.EndUploadQCSFile(System.IAsyncResult result) {
            return base.Channel.EndUploadQCSFile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUploadQCSFile(System.IAsyncResult result) {
            localhost.FileUploadReturnMessage retVal = ((localhost.IDataService)(this)).EndUploadQCSFile(result);
            return retVal.ResponseMessage;
        }
        
        private System.IAsyncResult OnBeginUploadQCSFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            localhost.examinersvc.FileMetaData Metadata = ((localhost.examinersvc.FileMetaData)(inValues[0]));
            System.IO.Stream FileByteStream = ((System.IO.Stream)(inValues[1]));
            return this.BeginUploadQCSFile(Metadata, FileByteStream, callback, asyncState);
        }
        
        private object[] OnEndUploadQCSFile(System.IAsyncResult result) {
            string retVal = this.EndUploadQCSFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadQCSFileCompleted(object state) {
            if ((this.UploadQCSFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UploadQCSFileCompleted(this, new UploadQCSFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UploadQCSFileAsync(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            this.UploadQCSFileAsync(Metadata, FileByteStream, null);
        }
        
        /// <remarks/>
        public void UploadQCSFileAsync(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream, object userState) {
            if ((this.onBeginUploadQCSFileDelegate == null)) {
                this.onBeginUploadQCSFileDelegate = new BeginOperationDelegate(this.OnBeginUploadQCSFile);
            }
            if ((this.onEndUploadQCSFileDelegate == null)) {
                this.onEndUploadQCSFileDelegate = new EndOperationDelegate(this.OnEndUploadQCSFile);
            }
            if ((this.onUploadQCSFileCompletedDelegate == null)) {
                this.onUploadQCSFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadQCSFileCompleted);
            }
            base.InvokeAsync(this.onBeginUploadQCSFileDelegate, new object[] {
                        Metadata,
                        FileByteStream}, this.onEndUploadQCSFileDelegate, this.onUploadQCSFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.FileUploadReturnMessage localhost.IDataService.UploadCentralFile(localhost.FileUploadMessage request) {
            return base.Channel.UploadCentralFile(request);
        }
        
        /// <remarks/>
        public string UploadCentralFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            localhost.FileUploadMessage inValue = new localhost.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            localhost.FileUploadReturnMessage retVal = ((localhost.IDataService)(this)).UploadCentralFile(inValue);
            return retVal.ResponseMessage;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult localhost.IDataService.BeginUploadCentralFile(localhost.FileUploadMessage request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadCentralFile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadCentralFile(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream, System.AsyncCallback callback, object asyncState) {
            localhost.FileUploadMessage inValue = new localhost.FileUploadMessage();
            inValue.Metadata = Metadata;
            inValue.FileByteStream = FileByteStream;
            return ((localhost.IDataService)(this)).BeginUploadCentralFile(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.FileUploadReturnMessage localhost.IDataService.EndUploadCentralFile(System.IAsyncResult result) {
            return base.Channel.EndUploadCentralFile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUploadCentralFile(System.IAsyncResult result) {
            localhost.FileUploadReturnMessage retVal = ((localhost.IDataService)(this)).EndUploadCentralFile(result);
            return retVal.ResponseMessage;
        }
        
        private System.IAsyncResult OnBeginUploadCentralFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            localhost.examinersvc.FileMetaData Metadata = ((localhost.examinersvc.FileMetaData)(inValues[0]));
            System.IO.Stream FileByteStream = ((System.IO.Stream)(inValues[1]));
            return this.BeginUploadCentralFile(Metadata, FileByteStream, callback, asyncState);
        }
        
        private object[] OnEndUploadCentralFile(System.IAsyncResult result) {
            string retVal = this.EndUploadCentralFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUploadCentralFileCompleted(object state) {
            if ((this.UploadCentralFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UploadCentralFileCompleted(this, new UploadCentralFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UploadCentralFileAsync(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream) {
            this.UploadCentralFileAsync(Metadata, FileByteStream, null);
        }
        
        /// <remarks/>
        public void UploadCentralFileAsync(localhost.examinersvc.FileMetaData Metadata, System.IO.Stream FileByteStream, object userState) {
            if ((this.onBeginUploadCentralFileDelegate == null)) {
                this.onBeginUploadCentralFileDelegate = new BeginOperationDelegate(this.OnBeginUploadCentralFile);
            }
            if ((this.onEndUploadCentralFileDelegate == null)) {
                this.onEndUploadCentralFileDelegate = new EndOperationDelegate(this.OnEndUploadCentralFile);
            }
            if ((this.onUploadCentralFileCompletedDelegate == null)) {
                this.onUploadCentralFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadCentralFileCompleted);
            }
            base.InvokeAsync(this.onBeginUploadCentralFileDelegate, new object[] {
                        Metadata,
                        FileByteStream}, this.onEndUploadCentralFileDelegate, this.onUploadCentralFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.FileDownloadReturnMessage localhost.IDataService.DownloadFile(localhost.FileDownloadMessage request) {
            return base.Channel.DownloadFile(request);
        }
        
        /// <remarks/>
        public localhost.examinersvc.FileMetaData DownloadFile(localhost.examinersvc.FileMetaData FileMetaData, out System.IO.Stream FileByteStream) {
            localhost.FileDownloadMessage inValue = new localhost.FileDownloadMessage();
            inValue.FileMetaData = FileMetaData;
            localhost.FileDownloadReturnMessage retVal = ((localhost.IDataService)(this)).DownloadFile(inValue);
            FileByteStream = retVal.FileByteStream;
            return retVal.DownloadedFileMetadata;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult localhost.IDataService.BeginDownloadFile(localhost.FileDownloadMessage request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadFile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadFile(localhost.examinersvc.FileMetaData FileMetaData, System.AsyncCallback callback, object asyncState) {
            localhost.FileDownloadMessage inValue = new localhost.FileDownloadMessage();
            inValue.FileMetaData = FileMetaData;
            return ((localhost.IDataService)(this)).BeginDownloadFile(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.FileDownloadReturnMessage localhost.IDataService.EndDownloadFile(System.IAsyncResult result) {
            return base.Channel.EndDownloadFile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public localhost.examinersvc.FileMetaData EndDownloadFile(System.IAsyncResult result, out System.IO.Stream FileByteStream) {
            localhost.FileDownloadReturnMessage retVal = ((localhost.IDataService)(this)).EndDownloadFile(result);
            FileByteStream = retVal.FileByteStream;
            return retVal.DownloadedFileMetadata;
        }
        
        private System.IAsyncResult OnBeginDownloadFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            localhost.examinersvc.FileMetaData FileMetaData = ((localhost.examinersvc.FileMetaData)(inValues[0]));
            return this.BeginDownloadFile(FileMetaData, callback, asyncState);
        }
        
        private object[] OnEndDownloadFile(System.IAsyncResult result) {
            System.IO.Stream FileByteStream = this.GetDefaultValueForInitialization<System.IO.Stream>();
            localhost.examinersvc.FileMetaData retVal = this.EndDownloadFile(result, out FileByteStream);
            return new object[] {
                    FileByteStream,
                    retVal};
        }
        
        private void OnDownloadFileCompleted(object state) {
            if ((this.DownloadFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DownloadFileCompleted(this, new DownloadFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DownloadFileAsync(localhost.examinersvc.FileMetaData FileMetaData) {
            this.DownloadFileAsync(FileMetaData, null);
        }
        
        /// <remarks/>
        public void DownloadFileAsync(localhost.examinersvc.FileMetaData FileMetaData, object userState) {
            if ((this.onBeginDownloadFileDelegate == null)) {
                this.onBeginDownloadFileDelegate = new BeginOperationDelegate(this.OnBeginDownloadFile);
            }
            if ((this.onEndDownloadFileDelegate == null)) {
                this.onEndDownloadFileDelegate = new EndOperationDelegate(this.OnEndDownloadFile);
            }
            if ((this.onDownloadFileCompletedDelegate == null)) {
                this.onDownloadFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadFileCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadFileDelegate, new object[] {
                        FileMetaData}, this.onEndDownloadFileDelegate, this.onDownloadFileCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
