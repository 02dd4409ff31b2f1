namespace Galnovo.DDPUpload {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=true, WrapperName="FileUpload2010Patch_2", WrapperNamespace="http://tradedata.example/")]
    public partial class FileUpload2010Patch_2 {
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=0)]
        public string DeveloperID;
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=1)]
        public string UserID;
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=2)]
        public string Password;
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=3)]
        public byte[] Content;
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=4)]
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

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=true, WrapperName="FileUpload2010PatchWithExtension", WrapperNamespace="http://tradedata.example/")]
    public partial class FileUpload2010PatchWithExtension {
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=0)]
        public string DeveloperID;
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=1)]
        public string UserID;
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=2)]
        public string Password;
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=3)]
        public byte[] Content;
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=4)]
        public string FileExtension;
        
        [MessageBodyMemberAttribute(Namespace="http://tradedata.example/", Order=5)]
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

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=true, WrapperName="FileUpload2010PatchWithExtensionResponse", WrapperNamespace="http://tradedata.example/")]
    public partial class FileUpload2010PatchWithExtension1 {
        public FileUpload2010PatchWithExtension1() {
        }
    }
    
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FileUpload2010PatchOnlyForEDXHUBRequest {
        
        [MessageBodyMemberAttribute(Name="FileUpload2010PatchOnlyForEDXHUB", Namespace="http://tradedata.example/", Order=0)]
        public Galnovo.DDPUpload.FileUpload2010PatchOnlyForEDXHUBRequestBody Body;
        
        public FileUpload2010PatchOnlyForEDXHUBRequest() {
        }
        
        public FileUpload2010PatchOnlyForEDXHUBRequest(Galnovo.DDPUpload.FileUpload2010PatchOnlyForEDXHUBRequestBody Body) {
            this.Body = Body;
        }
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute()]
    public partial class FileUpload2010PatchOnlyForEDXHUBResponseBody {
        public FileUpload2010PatchOnlyForEDXHUBResponseBody() {
        }
    }
}
