namespace Galnovo.DDPUpload {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUpload2010PatchRequest {
        
        [MessageBodyMemberAttribute(Name="FileUpload2010Patch", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.DDPUpload.FileUpload2010PatchRequestBody Body;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUpload2010PatchResponse {
        
        [MessageBodyMemberAttribute(Name="FileUpload2010PatchResponse", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.DDPUpload.FileUpload2010PatchResponseBody Body;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute()]
    public partial class FileUpload2010PatchResponseBody {
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=true, WrapperName="FileUpload2010Patch_2Response", WrapperNamespace="http://tradedata.example/")]
    public partial class FileUpload2010Patch_21 {
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUpload2010PatchOnlyForEDXHUBResponse {
        
        [MessageBodyMemberAttribute(Name="FileUpload2010PatchOnlyForEDXHUBResponse", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.DDPUpload.FileUpload2010PatchOnlyForEDXHUBResponseBody Body;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUploadDDPRequest {
        
        [MessageBodyMemberAttribute(Name="FileUploadDDP", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.DDPUpload.FileUploadDDPRequestBody Body;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute()]
    public partial class FileUploadDDPResponseBody {
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=true, WrapperName="FileUploadDDP_2Response", WrapperNamespace="http://aiocdawacs.com/")]
    public partial class FileUploadDDP_21 {
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute()]
    public partial class FileUploadDDP_AppendResponseBody {
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=true, WrapperName="FileUploadDDP_MARGResponse", WrapperNamespace="http://aiocdawacs.com/")]
    public partial class FileUploadDDP_MARG1 {
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UserInformationRequest {
        
        [MessageBodyMemberAttribute(Name="UserInformation", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.DDPUpload.UserInformationRequestBody Body;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UserInformationResponse {
        
        [MessageBodyMemberAttribute(Name="UserInformationResponse", Namespace="http://aiocdawacs.com/", Order=0)]
        public Galnovo.DDPUpload.UserInformationResponseBody Body;
    }
}
