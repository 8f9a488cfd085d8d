// Stand-in for the generated service reference of the EDM e-despatch web service
// (EIrsaliyeEDMPortClient): written from the calls in Edm/, with only the members they use. Body
// elements carry no XML namespace (no WSDL came with the code), which .NET Framework and Mono
// write and read alike.
#pragma warning disable 1591

namespace WeldaFen.EdmIrsaliyeServis {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class REQUEST_HEADERType {
        
        public string SESSION_ID { get; set; }
        
        public string CLIENT_TXN_ID { get; set; }
        
        public System.DateTime ACTION_DATE { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ACTION_DATESpecified { get; set; }
        
        public string REASON { get; set; }
        
        public string APPLICATION_NAME { get; set; }
        
        public string HOSTNAME { get; set; }
        
        public string CHANNEL_NAME { get; set; }
        
        public string COMPRESSED { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class REQUEST_ERRORType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class GIBUSER {
        
        public string IDENTIFIER { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class base64Binary {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class DESPATCHHEADER {
        
        public string SENDER { get; set; }
        
        public string RECEIVER { get; set; }
        
        public string TO { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class DESPATCH {
        
        public string ID { get; set; }
        
        public string UUID { get; set; }
        
        public DESPATCHHEADER HEADER { get; set; }
        
        public base64Binary CONTENT { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class LoginRequest {
        
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        public string USER_NAME { get; set; }
        
        public string PASSWORD { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class LoginResponse {
        
        public string SESSION_ID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class LogoutRequest {
        
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class LogoutResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class CheckUserRequest {
        
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        public GIBUSER USER { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class CheckUserResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("USER")]
        public GIBUSER[] USER { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class CheckCounterRequest {
        
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class CheckCounterResponse {
        
        public int COUNTER_LEFT { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class GetDespatchRequestDESPATCH_SEARCH_KEY {
        
        public int LIMIT { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LIMITSpecified { get; set; }
        
        public string ID { get; set; }
        
        public string UUID { get; set; }
        
        public string DIRECTION { get; set; }
        
        public System.DateTime START_DATE { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool START_DATESpecified { get; set; }
        
        public System.DateTime END_DATE { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool END_DATESpecified { get; set; }
        
        public System.DateTime CR_START_DATE { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CR_START_DATESpecified { get; set; }
        
        public System.DateTime CR_END_DATE { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CR_END_DATESpecified { get; set; }
        
        public bool READ_INCLUDED { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool READ_INCLUDEDSpecified { get; set; }
        
        public bool ISARCHIVED { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISARCHIVEDSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class GetDespatchRequest {
        
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        public GetDespatchRequestDESPATCH_SEARCH_KEY DESPATCH_SEARCH_KEY { get; set; }
        
        public string HEADER_ONLY { get; set; }
        
        public DESPATCH_CONTENT_TYPE DESPATCH_CONTENT_TYPE { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class GetDespatchResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("DESPATCH")]
        public DESPATCH[] DESPATCH { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class LoadDespatchRequestRECEIVER {
        
        public string vkn { get; set; }
        
        public string alias { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class LoadDespatchRequest {
        
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        public LoadDespatchRequestRECEIVER RECEIVER { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("DESPATCH")]
        public DESPATCH[] DESPATCH { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class SendDespatchRequestRECEIVER {
        
        public string vkn { get; set; }
        
        public string alias { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class SendDespatchRequest {
        
        public REQUEST_HEADERType REQUEST_HEADER { get; set; }
        
        public SendDespatchRequestRECEIVER RECEIVER { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("DESPATCH")]
        public DESPATCH[] DESPATCH { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class LoadDespatchResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("DESPATCH")]
        public DESPATCH[] DESPATCH { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public partial class SendDespatchResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public enum DESPATCH_CONTENT_TYPE {
        
        XML,
        
        PDF,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public LoginRequest LoginRequest;
        
        public LoginRequestMessage() {
        }
        
        public LoginRequestMessage(LoginRequest LoginRequest) {
            this.LoginRequest = LoginRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public LoginResponse LoginResponse;
        
        public LoginResponseMessage() {
        }
        
        public LoginResponseMessage(LoginResponse LoginResponse) {
            this.LoginResponse = LoginResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogoutRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public LogoutRequest LogoutRequest;
        
        public LogoutRequestMessage() {
        }
        
        public LogoutRequestMessage(LogoutRequest LogoutRequest) {
            this.LogoutRequest = LogoutRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogoutResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public LogoutResponse LogoutResponse;
        
        public LogoutResponseMessage() {
        }
        
        public LogoutResponseMessage(LogoutResponse LogoutResponse) {
            this.LogoutResponse = LogoutResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckUserRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CheckUserRequest CheckUserRequest;
        
        public CheckUserRequestMessage() {
        }
        
        public CheckUserRequestMessage(CheckUserRequest CheckUserRequest) {
            this.CheckUserRequest = CheckUserRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckUserResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CheckUserResponse CheckUserResponse;
        
        public CheckUserResponseMessage() {
        }
        
        public CheckUserResponseMessage(CheckUserResponse CheckUserResponse) {
            this.CheckUserResponse = CheckUserResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckCounterRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CheckCounterRequest CheckCounterRequest;
        
        public CheckCounterRequestMessage() {
        }
        
        public CheckCounterRequestMessage(CheckCounterRequest CheckCounterRequest) {
            this.CheckCounterRequest = CheckCounterRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckCounterResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CheckCounterResponse CheckCounterResponse;
        
        public CheckCounterResponseMessage() {
        }
        
        public CheckCounterResponseMessage(CheckCounterResponse CheckCounterResponse) {
            this.CheckCounterResponse = CheckCounterResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetDespatchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public GetDespatchRequest GetDespatchRequest;
        
        public GetDespatchRequestMessage() {
        }
        
        public GetDespatchRequestMessage(GetDespatchRequest GetDespatchRequest) {
            this.GetDespatchRequest = GetDespatchRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetDespatchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public GetDespatchResponse GetDespatchResponse;
        
        public GetDespatchResponseMessage() {
        }
        
        public GetDespatchResponseMessage(GetDespatchResponse GetDespatchResponse) {
            this.GetDespatchResponse = GetDespatchResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadDespatchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public LoadDespatchRequest LoadDespatchRequest;
        
        public LoadDespatchRequestMessage() {
        }
        
        public LoadDespatchRequestMessage(LoadDespatchRequest LoadDespatchRequest) {
            this.LoadDespatchRequest = LoadDespatchRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadDespatchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public LoadDespatchResponse LoadDespatchResponse;
        
        public LoadDespatchResponseMessage() {
        }
        
        public LoadDespatchResponseMessage(LoadDespatchResponse LoadDespatchResponse) {
            this.LoadDespatchResponse = LoadDespatchResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendDespatchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public SendDespatchRequest SendDespatchRequest;
        
        public SendDespatchRequestMessage() {
        }
        
        public SendDespatchRequestMessage(SendDespatchRequest SendDespatchRequest) {
            this.SendDespatchRequest = SendDespatchRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendDespatchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public SendDespatchResponse SendDespatchResponse;
        
        public SendDespatchResponseMessage() {
        }
        
        public SendDespatchResponseMessage(SendDespatchResponse SendDespatchResponse) {
            this.SendDespatchResponse = SendDespatchResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="EdmIrsaliyeServis.EIrsaliyeEDMPort")]
    public interface EIrsaliyeEDMPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="Login", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoginResponseMessage Login(LoginRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Logout", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogoutResponseMessage Logout(LogoutRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckUser", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CheckUserResponseMessage CheckUser(CheckUserRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounter", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CheckCounterResponseMessage CheckCounter(CheckCounterRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatch", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDespatchResponseMessage GetDespatch(GetDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadDespatch", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoadDespatchResponseMessage LoadDespatch(LoadDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatch", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Name="REQUEST_ERROR")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendDespatchResponseMessage SendDespatch(SendDespatchRequestMessage request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EIrsaliyeEDMPortClient : System.ServiceModel.ClientBase<EIrsaliyeEDMPort> {
        
        public EIrsaliyeEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public LoginResponse Login(LoginRequest LoginRequest) {
            return WeldaFen.Edm.ServiceCall.Run(() => Channel.Login(new LoginRequestMessage(LoginRequest))).LoginResponse;
        }
        
        public LogoutResponse Logout(LogoutRequest LogoutRequest) {
            return WeldaFen.Edm.ServiceCall.Run(() => Channel.Logout(new LogoutRequestMessage(LogoutRequest))).LogoutResponse;
        }
        
        public GIBUSER[] CheckUser(CheckUserRequest CheckUserRequest) {
            // No element in the reply gives null; callers get an empty array instead.
            return WeldaFen.Edm.ServiceCall.Run(() => Channel.CheckUser(new CheckUserRequestMessage(CheckUserRequest))).CheckUserResponse.USER ?? new GIBUSER[0];
        }
        
        public CheckCounterResponse CheckCounter(CheckCounterRequest CheckCounterRequest) {
            return WeldaFen.Edm.ServiceCall.Run(() => Channel.CheckCounter(new CheckCounterRequestMessage(CheckCounterRequest))).CheckCounterResponse;
        }
        
        public DESPATCH[] GetDespatch(GetDespatchRequest GetDespatchRequest) {
            // No element in the reply gives null; callers get an empty array instead.
            return WeldaFen.Edm.ServiceCall.Run(() => Channel.GetDespatch(new GetDespatchRequestMessage(GetDespatchRequest))).GetDespatchResponse.DESPATCH ?? new DESPATCH[0];
        }
        
        public LoadDespatchResponse LoadDespatch(LoadDespatchRequest LoadDespatchRequest) {
            return WeldaFen.Edm.ServiceCall.Run(() => Channel.LoadDespatch(new LoadDespatchRequestMessage(LoadDespatchRequest))).LoadDespatchResponse;
        }
        
        public SendDespatchResponse SendDespatch(SendDespatchRequest SendDespatchRequest) {
            return WeldaFen.Edm.ServiceCall.Run(() => Channel.SendDespatch(new SendDespatchRequestMessage(SendDespatchRequest))).SendDespatchResponse;
        }
    }
}

#pragma warning restore 1591
