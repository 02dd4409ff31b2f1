namespace Galnovo.MTDUpload {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="FileUpload2010Patch_2", WrapperNamespace="http://aiocdawacs.com/", IsWrapped=true)]
    public partial class FileUpload2010Patch_2 {
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=0)]
        public string DeveloperID;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=1)]
        public string UserID;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=2)]
        public string Password;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=3)]
        public byte[] Content;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=4)]
        public int App_Application_ID;
        
        public FileUpload2010Patch_2() {
        }
        
        public FileUpload2010Patch_2(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID) {
            this.DeveloperID = DeveloperID;
            this.UserID = UserID;
            this.Password = Password;
            this.Content = Content;
            this.App_Application_ID = App_Application_ID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="FileUpload2010Patch_2Response", WrapperNamespace="http://aiocdawacs.com/", IsWrapped=true)]
    public partial class FileUpload2010Patch_21 {
        public FileUpload2010Patch_21() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="FileUpload2010PatchWithExtension", WrapperNamespace="http://aiocdawacs.com/", IsWrapped=true)]
    public partial class FileUpload2010PatchWithExtension {
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=0)]
        public string DeveloperID;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=1)]
        public string UserID;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=2)]
        public string Password;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=3)]
        public byte[] Content;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=4)]
        public string FileExtension;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=5)]
        public int App_Application_ID;
        
        public FileUpload2010PatchWithExtension() {
        }
        
        public FileUpload2010PatchWithExtension(string DeveloperID, string UserID, string Password, byte[] Content, string FileExtension, int App_Application_ID) {
            this.DeveloperID = DeveloperID;
            this.UserID = UserID;
            this.Password = Password;
            this.Content = Content;
            this.FileExtension = FileExtension;
            this.App_Application_ID = App_Application_ID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="FileUpload2010PatchWithExtensionResponse", WrapperNamespace="http://aiocdawacs.com/", IsWrapped=true)]
    public partial class FileUpload2010PatchWithExtension1 {
        public FileUpload2010PatchWithExtension1() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUpload2010PatchOnlyForEDXHUBRequest {
        
        [MessageBodyMemberAttribute(Name="FileUpload2010PatchOnlyForEDXHUB", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.MTDUpload.FileUpload2010PatchOnlyForEDXHUBRequestBody Body;
        
        public FileUpload2010PatchOnlyForEDXHUBRequest() {
        }
        
        public FileUpload2010PatchOnlyForEDXHUBRequest(Galnovo.MTDUpload.FileUpload2010PatchOnlyForEDXHUBRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUpload2010PatchOnlyForEDXHUBResponse {
        
        [MessageBodyMemberAttribute(Name="FileUpload2010PatchOnlyForEDXHUBResponse", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.MTDUpload.FileUpload2010PatchOnlyForEDXHUBResponseBody Body;
        
        public FileUpload2010PatchOnlyForEDXHUBResponse() {
        }
        
        public FileUpload2010PatchOnlyForEDXHUBResponse(Galnovo.MTDUpload.FileUpload2010PatchOnlyForEDXHUBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://aiocdawacs.com/")]
    public partial class FileUpload2010PatchOnlyForEDXHUBRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeveloperID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string UserID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Password;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public byte[] Content;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FileExtension;
        
        public FileUpload2010PatchOnlyForEDXHUBRequestBody() {
        }
        
        public FileUpload2010PatchOnlyForEDXHUBRequestBody(string DeveloperID, string UserID, string Password, byte[] Content, string FileExtension) {
            this.DeveloperID = DeveloperID;
            this.UserID = UserID;
            this.Password = Password;
            this.Content = Content;
            this.FileExtension = FileExtension;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute]
    public partial class FileUpload2010PatchOnlyForEDXHUBResponseBody {
        public FileUpload2010PatchOnlyForEDXHUBResponseBody() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUploadDDPRequest {
        
        [MessageBodyMemberAttribute(Name="FileUploadDDP", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.MTDUpload.FileUploadDDPRequestBody Body;
        
        public FileUploadDDPRequest() {
        }
        
        public FileUploadDDPRequest(Galnovo.MTDUpload.FileUploadDDPRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUploadDDPResponse {
        
        [MessageBodyMemberAttribute(Name="FileUploadDDPResponse", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.MTDUpload.FileUploadDDPResponseBody Body;
        
        public FileUploadDDPResponse() {
        }
        
        public FileUploadDDPResponse(Galnovo.MTDUpload.FileUploadDDPResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="FileUploadDDP_2", WrapperNamespace="http://aiocdawacs.com/", IsWrapped=true)]
    public partial class FileUploadDDP_2 {
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=0)]
        public string DeveloperID;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=1)]
        public string UserID;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=2)]
        public string Password;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=3)]
        public byte[] Content;
        
        [MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=4)]
        public int App_Application_ID;
        
        public FileUploadDDP_2() {
        }
        
        public FileUploadDDP_2(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID) {
            this.DeveloperID = DeveloperID;
            this.UserID = UserID;
            this.Password = Password;
            this.Content = Content;
            this.App_Application_ID = App_Application_ID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="FileUploadDDP_2Response", WrapperNamespace="http://aiocdawacs.com/", IsWrapped=true)]
    public partial class FileUploadDDP_21 {
        public FileUploadDDP_21() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUploadDDP_AppendRequest {
        
        [MessageBodyMemberAttribute(Name="FileUploadDDP_Append", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.MTDUpload.FileUploadDDP_AppendRequestBody Body;
        
        public FileUploadDDP_AppendRequest() {
        }
        
        public FileUploadDDP_AppendRequest(Galnovo.MTDUpload.FileUploadDDP_AppendRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUploadDDP_AppendResponse {
        
        [MessageBodyMemberAttribute(Name="FileUploadDDP_AppendResponse", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.MTDUpload.FileUploadDDP_AppendResponseBody Body;
        
        public FileUploadDDP_AppendResponse() {
        }
        
        public FileUploadDDP_AppendResponse(Galnovo.MTDUpload.FileUploadDDP_AppendResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://aiocdawacs.com/")]
    public partial class FileUploadDDP_AppendRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeveloperID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string UserID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Password;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public byte[] Content;
        
        [DataMemberAttribute(Order=4)]
        public int App_Application_ID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string CreatedBy;
        
        public FileUploadDDP_AppendRequestBody() {
        }
        
        public FileUploadDDP_AppendRequestBody(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID, string CreatedBy) {
            this.DeveloperID = DeveloperID;
            this.UserID = UserID;
            this.Password = Password;
            this.Content = Content;
            this.App_Application_ID = App_Application_ID;
            this.CreatedBy = CreatedBy;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute]
    public partial class FileUploadDDP_AppendResponseBody {
        public FileUploadDDP_AppendResponseBody() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://aiocdawacs.com/")]
    public partial class FileUploadDDPRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeveloperID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string UserID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Password;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public byte[] Content;
        
        public FileUploadDDPRequestBody() {
        }
        
        public FileUploadDDPRequestBody(string DeveloperID, string UserID, string Password, byte[] Content) {
            this.DeveloperID = DeveloperID;
            this.UserID = UserID;
            this.Password = Password;
            this.Content = Content;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute]
    public partial class FileUploadDDPResponseBody {
        public FileUploadDDPResponseBody() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUpload2010PatchRequest {
        
        [MessageBodyMemberAttribute(Name="FileUpload2010Patch", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.MTDUpload.FileUpload2010PatchRequestBody Body;
        
        public FileUpload2010PatchRequest() {
        }
        
        public FileUpload2010PatchRequest(Galnovo.MTDUpload.FileUpload2010PatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUpload2010PatchResponse {
        
        [MessageBodyMemberAttribute(Name="FileUpload2010PatchResponse", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.MTDUpload.FileUpload2010PatchResponseBody Body;
        
        public FileUpload2010PatchResponse() {
        }
        
        public FileUpload2010PatchResponse(Galnovo.MTDUpload.FileUpload2010PatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://aiocdawacs.com/")]
    public partial class FileUpload2010PatchRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeveloperID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string UserID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Password;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public byte[] Content;
        
        public FileUpload2010PatchRequestBody() {
        }
        
        public FileUpload2010PatchRequestBody(string DeveloperID, string UserID, string Password, byte[] Content) {
            this.DeveloperID = DeveloperID;
            this.UserID = UserID;
            this.Password = Password;
            this.Content = Content;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute]
    public partial class FileUpload2010PatchResponseBody {
        public FileUpload2010PatchResponseBody() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UserInformationRequest {
        
        [MessageBodyMemberAttribute(Name="UserInformation", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.MTDUpload.UserInformationRequestBody Body;
        
        public UserInformationRequest() {
        }
        
        public UserInformationRequest(Galnovo.MTDUpload.UserInformationRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UserInformationResponse {
        
        [MessageBodyMemberAttribute(Name="UserInformationResponse", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.MTDUpload.UserInformationResponseBody Body;
        
        public UserInformationResponse() {
        }
        
        public UserInformationResponse(Galnovo.MTDUpload.UserInformationResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://aiocdawacs.com/")]
    public partial class UserInformationRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DeveloperID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string UserID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Password;
        
        public UserInformationRequestBody() {
        }
        
        public UserInformationRequestBody(string DeveloperID, string UserID, string Password) {
            this.DeveloperID = DeveloperID;
            this.UserID = UserID;
            this.Password = Password;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://aiocdawacs.com/")]
    public partial class UserInformationResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UserInformationResult;
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MTDFileUploadsSoapClient : System.ServiceModel.ClientBase<Galnovo.MTDUpload.MTDFileUploadsSoap>, Galnovo.MTDUpload.MTDFileUploadsSoap {
        
        public MTDFileUploadsSoapClient() {
        }

        public MTDFileUploadsSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public MTDFileUploadsSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public MTDFileUploadsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public MTDFileUploadsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Galnovo.MTDUpload.FileUpload2010PatchResponse Galnovo.MTDUpload.MTDFileUploadsSoap.FileUpload2010Patch(Galnovo.MTDUpload.FileUpload2010PatchRequest request) {
            return base.Channel.FileUpload2010Patch(request);
        }
        
        public void FileUpload2010Patch(string DeveloperID, string UserID, string Password, byte[] Content) {
            Galnovo.MTDUpload.FileUpload2010PatchRequest inValue = new Galnovo.MTDUpload.FileUpload2010PatchRequest();
            inValue.Body = new Galnovo.MTDUpload.FileUpload2010PatchRequestBody();
            inValue.Body.DeveloperID = DeveloperID;
            inValue.Body.UserID = UserID;
            inValue.Body.Password = Password;
            inValue.Body.Content = Content;
            Galnovo.MTDUpload.FileUpload2010PatchResponse retVal = ((Galnovo.MTDUpload.MTDFileUploadsSoap)(this)).FileUpload2010Patch(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Galnovo.MTDUpload.FileUpload2010Patch_21 Galnovo.MTDUpload.MTDFileUploadsSoap.FileUpload2010Patch1(Galnovo.MTDUpload.FileUpload2010Patch_2 request) {
            return base.Channel.FileUpload2010Patch1(request);
        }
        
        public void FileUpload2010Patch1(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID) {
            Galnovo.MTDUpload.FileUpload2010Patch_2 inValue = new Galnovo.MTDUpload.FileUpload2010Patch_2();
            inValue.DeveloperID = DeveloperID;
            inValue.UserID = UserID;
            inValue.Password = Password;
            inValue.Content = Content;
            inValue.App_Application_ID = App_Application_ID;
            Galnovo.MTDUpload.FileUpload2010Patch_21 retVal = ((Galnovo.MTDUpload.MTDFileUploadsSoap)(this)).FileUpload2010Patch1(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Galnovo.MTDUpload.FileUpload2010PatchWithExtension1 Galnovo.MTDUpload.MTDFileUploadsSoap.FileUpload2010Patch2(Galnovo.MTDUpload.FileUpload2010PatchWithExtension request) {
            return base.Channel.FileUpload2010Patch2(request);
        }
        
        public void FileUpload2010Patch2(string DeveloperID, string UserID, string Password, byte[] Content, string FileExtension, int App_Application_ID) {
            Galnovo.MTDUpload.FileUpload2010PatchWithExtension inValue = new Galnovo.MTDUpload.FileUpload2010PatchWithExtension();
            inValue.DeveloperID = DeveloperID;
            inValue.UserID = UserID;
            inValue.Password = Password;
            inValue.Content = Content;
            inValue.FileExtension = FileExtension;
            inValue.App_Application_ID = App_Application_ID;
            Galnovo.MTDUpload.FileUpload2010PatchWithExtension1 retVal = ((Galnovo.MTDUpload.MTDFileUploadsSoap)(this)).FileUpload2010Patch2(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Galnovo.MTDUpload.FileUpload2010PatchOnlyForEDXHUBResponse Galnovo.MTDUpload.MTDFileUploadsSoap.FileUpload2010PatchOnlyForEDXHUB(Galnovo.MTDUpload.FileUpload2010PatchOnlyForEDXHUBRequest request) {
            return base.Channel.FileUpload2010PatchOnlyForEDXHUB(request);
        }
        
        public void FileUpload2010PatchOnlyForEDXHUB(string DeveloperID, string UserID, string Password, byte[] Content, string FileExtension) {
            Galnovo.MTDUpload.FileUpload2010PatchOnlyForEDXHUBRequest inValue = new Galnovo.MTDUpload.FileUpload2010PatchOnlyForEDXHUBRequest();
            inValue.Body = new Galnovo.MTDUpload.FileUpload2010PatchOnlyForEDXHUBRequestBody();
            inValue.Body.DeveloperID = DeveloperID;
            inValue.Body.UserID = UserID;
            inValue.Body.Password = Password;
            inValue.Body.Content = Content;
            inValue.Body.FileExtension = FileExtension;
            Galnovo.MTDUpload.FileUpload2010PatchOnlyForEDXHUBResponse retVal = ((Galnovo.MTDUpload.MTDFileUploadsSoap)(this)).FileUpload2010PatchOnlyForEDXHUB(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Galnovo.MTDUpload.FileUploadDDPResponse Galnovo.MTDUpload.MTDFileUploadsSoap.FileUploadDDP(Galnovo.MTDUpload.FileUploadDDPRequest request) {
            return base.Channel.FileUploadDDP(request);
        }
        
        public void FileUploadDDP(string DeveloperID, string UserID, string Password, byte[] Content) {
            Galnovo.MTDUpload.FileUploadDDPRequest inValue = new Galnovo.MTDUpload.FileUploadDDPRequest();
            inValue.Body = new Galnovo.MTDUpload.FileUploadDDPRequestBody();
            inValue.Body.DeveloperID = DeveloperID;
            inValue.Body.UserID = UserID;
            inValue.Body.Password = Password;
            inValue.Body.Content = Content;
            Galnovo.MTDUpload.FileUploadDDPResponse retVal = ((Galnovo.MTDUpload.MTDFileUploadsSoap)(this)).FileUploadDDP(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Galnovo.MTDUpload.FileUploadDDP_21 Galnovo.MTDUpload.MTDFileUploadsSoap.FileUploadDDP1(Galnovo.MTDUpload.FileUploadDDP_2 request) {
            return base.Channel.FileUploadDDP1(request);
        }
        
        public void FileUploadDDP1(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID) {
            Galnovo.MTDUpload.FileUploadDDP_2 inValue = new Galnovo.MTDUpload.FileUploadDDP_2();
            inValue.DeveloperID = DeveloperID;
            inValue.UserID = UserID;
            inValue.Password = Password;
            inValue.Content = Content;
            inValue.App_Application_ID = App_Application_ID;
            Galnovo.MTDUpload.FileUploadDDP_21 retVal = ((Galnovo.MTDUpload.MTDFileUploadsSoap)(this)).FileUploadDDP1(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Galnovo.MTDUpload.FileUploadDDP_AppendResponse Galnovo.MTDUpload.MTDFileUploadsSoap.FileUploadDDP_Append(Galnovo.MTDUpload.FileUploadDDP_AppendRequest request) {
            return base.Channel.FileUploadDDP_Append(request);
        }
        
        public void FileUploadDDP_Append(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID, string CreatedBy) {
            Galnovo.MTDUpload.FileUploadDDP_AppendRequest inValue = new Galnovo.MTDUpload.FileUploadDDP_AppendRequest();
            inValue.Body = new Galnovo.MTDUpload.FileUploadDDP_AppendRequestBody();
            inValue.Body.DeveloperID = DeveloperID;
            inValue.Body.UserID = UserID;
            inValue.Body.Password = Password;
            inValue.Body.Content = Content;
            inValue.Body.App_Application_ID = App_Application_ID;
            inValue.Body.CreatedBy = CreatedBy;
            Galnovo.MTDUpload.FileUploadDDP_AppendResponse retVal = ((Galnovo.MTDUpload.MTDFileUploadsSoap)(this)).FileUploadDDP_Append(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Galnovo.MTDUpload.UserInformationResponse Galnovo.MTDUpload.MTDFileUploadsSoap.UserInformation(Galnovo.MTDUpload.UserInformationRequest request) {
            return base.Channel.UserInformation(request);
        }
        
        public string UserInformation(string DeveloperID, string UserID, string Password) {
            Galnovo.MTDUpload.UserInformationRequest inValue = new Galnovo.MTDUpload.UserInformationRequest();
            inValue.Body = new Galnovo.MTDUpload.UserInformationRequestBody();
            inValue.Body.DeveloperID = DeveloperID;
            inValue.Body.UserID = UserID;
            inValue.Body.Password = Password;
            Galnovo.MTDUpload.UserInformationResponse retVal = ((Galnovo.MTDUpload.MTDFileUploadsSoap)(this)).UserInformation(inValue);
            return retVal.Body.UserInformationResult;
        }
    }
}
