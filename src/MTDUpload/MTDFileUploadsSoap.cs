namespace Galnovo.MTDUpload
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://aiocdawacs.com/", ConfigurationName="MTDUpload.MTDFileUploadsSoap")]
    public interface MTDFileUploadsSoap
    {
        
        // CODEGEN: Generating message contract since the operation FileUpload2010Patch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://aiocdawacs.com/FileUpload2010Patch", ReplyAction="*")]
        FileUpload2010PatchResponse FileUpload2010Patch(FileUpload2010PatchRequest request);
        
        // CODEGEN: Generating message contract since the operation FileUpload2010Patch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://aiocdawacs.com/FileUpload2010Patch_2", ReplyAction="*")]
        FileUpload2010Patch_21 FileUpload2010Patch1(FileUpload2010Patch_2 request);
        
        // CODEGEN: Generating message contract since the operation FileUpload2010PatchWithExtension is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://aiocdawacs.com/FileUpload2010PatchWithExtension", ReplyAction="*")]
        FileUpload2010PatchWithExtension1 FileUpload2010Patch2(FileUpload2010PatchWithExtension request);
        
        // CODEGEN: Generating message contract since the operation FileUpload2010PatchOnlyForEDXHUB is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://aiocdawacs.com/FileUpload2010PatchOnlyForEDXHUB", ReplyAction="*")]
        FileUpload2010PatchOnlyForEDXHUBResponse FileUpload2010PatchOnlyForEDXHUB(FileUpload2010PatchOnlyForEDXHUBRequest request);
        
        // CODEGEN: Generating message contract since the operation FileUploadDDP is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://aiocdawacs.com/FileUploadDDP", ReplyAction="*")]
        FileUploadDDPResponse FileUploadDDP(FileUploadDDPRequest request);
        
        // CODEGEN: Generating message contract since the operation FileUploadDDP is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://aiocdawacs.com/FileUploadDDP_2", ReplyAction="*")]
        FileUploadDDP_21 FileUploadDDP1(FileUploadDDP_2 request);
        
        // CODEGEN: Generating message contract since the operation FileUploadDDP_Append is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://aiocdawacs.com/FileUploadDDP_Append", ReplyAction="*")]
        FileUploadDDP_AppendResponse FileUploadDDP_Append(FileUploadDDP_AppendRequest request);
        
        // CODEGEN: Generating message contract since the operation UserInformation is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://aiocdawacs.com/UserInformation", ReplyAction="*")]
        UserInformationResponse UserInformation(UserInformationRequest request);
    }
}
