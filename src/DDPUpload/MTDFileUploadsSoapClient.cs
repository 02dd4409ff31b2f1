using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel;
namespace Galnovo.DDPUpload
{
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[DataContractAttribute(Namespace="http://aiocdawacs.com/")]
	public class UserInformationRequestBody
	{

		[DataMemberAttribute(EmitDefaultValue=false, Order=0)]
		public string DeveloperID;

		[DataMemberAttribute(EmitDefaultValue=false, Order=1)]
		public string UserID;

		[DataMemberAttribute(EmitDefaultValue=false, Order=2)]
		public string Password;

		public UserInformationRequestBody()
		{
		}

		public UserInformationRequestBody(string DeveloperID, string UserID, string Password)
		{
			this.DeveloperID = DeveloperID;
			this.UserID = UserID;
			this.Password = Password;
		}
	}

	[MessageContractAttribute(IsWrapped=false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class FileUploadDDP_AppendRequest
	{

		 [MessageBodyMemberAttribute(Name="FileUploadDDP_Append", Namespace="http://aiocdawacs.com/", Order=0)]
		 public FileUploadDDP_AppendRequestBody Body;

		public FileUploadDDP_AppendRequest()
		{
		}

		public FileUploadDDP_AppendRequest(FileUploadDDP_AppendRequestBody Body)
		{
			this.Body = Body;
		}
	}

	[MessageContractAttribute(IsWrapped=false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class FileUploadDDP_AppendResponse
	{

		 [MessageBodyMemberAttribute(Name="FileUploadDDP_AppendResponse", Namespace="http://aiocdawacs.com/", Order=0)]
		 public FileUploadDDP_AppendResponseBody Body;

		public FileUploadDDP_AppendResponse()
		{
		}

		public FileUploadDDP_AppendResponse(FileUploadDDP_AppendResponseBody Body)
		{
			this.Body = Body;
		}
	}

	[MessageContractAttribute(WrapperName="FileUploadDDP_2", WrapperNamespace="http://aiocdawacs.com/", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class FileUploadDDP_2
	{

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

		public FileUploadDDP_2()
		{
		}

		public FileUploadDDP_2(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID)
		{
			this.DeveloperID = DeveloperID;
			this.UserID = UserID;
			this.Password = Password;
			this.Content = Content;
			this.App_Application_ID = App_Application_ID;
		}
	}

	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[DataContractAttribute(Namespace="http://aiocdawacs.com/")]
	public class FileUploadDDP_AppendRequestBody
	{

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

		public FileUploadDDP_AppendRequestBody()
		{
		}

		public FileUploadDDP_AppendRequestBody(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID, string CreatedBy)
		{
			this.DeveloperID = DeveloperID;
			this.UserID = UserID;
			this.Password = Password;
			this.Content = Content;
			this.App_Application_ID = App_Application_ID;
			this.CreatedBy = CreatedBy;
		}
	}

	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[DataContractAttribute(Namespace="http://aiocdawacs.com/")]
	public class UserInformationResponseBody
	{

		[DataMemberAttribute(EmitDefaultValue=false, Order=0)]
		public string UserInformationResult;

		public UserInformationResponseBody()
		{
		}

		public UserInformationResponseBody(string UserInformationResult)
		{
			this.UserInformationResult = UserInformationResult;
		}
	}

	[MessageContractAttribute(WrapperName="FileUploadDDP_MARG", WrapperNamespace="http://aiocdawacs.com/", IsWrapped=true)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class FileUploadDDP_MARG
	{

		[MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=0)]
		public string DeveloperID;

		[MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=1)]
		public string UserID;

		[MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=2)]
		public string Password;

		[MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=3)]
		public byte[] Content;

		[MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=4)]
		public string FileName;

		[MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=5)]
		public System.DateTime TransactionDate;

		[MessageBodyMemberAttribute(Namespace="http://aiocdawacs.com/", Order=6)]
		public int App_Application_ID;

		public FileUploadDDP_MARG()
		{
		}

		public FileUploadDDP_MARG(string DeveloperID, string UserID, string Password, byte[] Content, string FileName, System.DateTime TransactionDate, int App_Application_ID)
		{
			this.DeveloperID = DeveloperID;
			this.UserID = UserID;
			this.Password = Password;
			this.Content = Content;
			this.FileName = FileName;
			this.TransactionDate = TransactionDate;
			this.App_Application_ID = App_Application_ID;
		}
	}

	[MessageContractAttribute(IsWrapped=false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class FileUploadDDPResponse
	{

		 [MessageBodyMemberAttribute(Name="FileUploadDDPResponse", Namespace="http://aiocdawacs.com/", Order=0)]
		 public FileUploadDDPResponseBody Body;

		public FileUploadDDPResponse()
		{
		}

		public FileUploadDDPResponse(FileUploadDDPResponseBody Body)
		{
			this.Body = Body;
		}
	}

	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class MTDFileUploadsSoapClient : System.ServiceModel.ClientBase<MTDFileUploadsSoap>, MTDFileUploadsSoap
	{

		public MTDFileUploadsSoapClient()
		{
		}

		public MTDFileUploadsSoapClient(string endpointConfigurationName) : 
				base(endpointConfigurationName)
		{
		}

		public MTDFileUploadsSoapClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public MTDFileUploadsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress)
		{
		}

		public MTDFileUploadsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress)
		{
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		FileUpload2010PatchResponse Galnovo.DDPUpload.MTDFileUploadsSoap.FileUpload2010Patch(FileUpload2010PatchRequest request)
		{
			return base.Channel.FileUpload2010Patch(request);
		}

		public void FileUpload2010Patch(string DeveloperID, string UserID, string Password, byte[] Content)
		{
			Galnovo.DDPUpload.FileUpload2010PatchRequest inValue = new Galnovo.DDPUpload.FileUpload2010PatchRequest();
			inValue.Body = new Galnovo.DDPUpload.FileUpload2010PatchRequestBody();
			inValue.Body.DeveloperID = DeveloperID;
			inValue.Body.UserID = UserID;
			inValue.Body.Password = Password;
			inValue.Body.Content = Content;
			Galnovo.DDPUpload.FileUpload2010PatchResponse retVal = ((Galnovo.DDPUpload.MTDFileUploadsSoap)(this)).FileUpload2010Patch(inValue);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		FileUpload2010Patch_21 Galnovo.DDPUpload.MTDFileUploadsSoap.FileUpload2010Patch1(FileUpload2010Patch_2 request)
		{
			return base.Channel.FileUpload2010Patch1(request);
		}

		public void FileUpload2010Patch1(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID)
		{
			Galnovo.DDPUpload.FileUpload2010Patch_2 inValue = new Galnovo.DDPUpload.FileUpload2010Patch_2();
			inValue.DeveloperID = DeveloperID;
			inValue.UserID = UserID;
			inValue.Password = Password;
			inValue.Content = Content;
			inValue.App_Application_ID = App_Application_ID;
			Galnovo.DDPUpload.FileUpload2010Patch_21 retVal = ((Galnovo.DDPUpload.MTDFileUploadsSoap)(this)).FileUpload2010Patch1(inValue);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		FileUpload2010PatchWithExtension1 Galnovo.DDPUpload.MTDFileUploadsSoap.FileUpload2010Patch2(FileUpload2010PatchWithExtension request)
		{
			return base.Channel.FileUpload2010Patch2(request);
		}

		public void FileUpload2010Patch2(string DeveloperID, string UserID, string Password, byte[] Content, string FileExtension, int App_Application_ID)
		{
			Galnovo.DDPUpload.FileUpload2010PatchWithExtension inValue = new Galnovo.DDPUpload.FileUpload2010PatchWithExtension();
			inValue.DeveloperID = DeveloperID;
			inValue.UserID = UserID;
			inValue.Password = Password;
			inValue.Content = Content;
			inValue.FileExtension = FileExtension;
			inValue.App_Application_ID = App_Application_ID;
			Galnovo.DDPUpload.FileUpload2010PatchWithExtension1 retVal = ((Galnovo.DDPUpload.MTDFileUploadsSoap)(this)).FileUpload2010Patch2(inValue);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		FileUpload2010PatchOnlyForEDXHUBResponse Galnovo.DDPUpload.MTDFileUploadsSoap.FileUpload2010PatchOnlyForEDXHUB(FileUpload2010PatchOnlyForEDXHUBRequest request)
		{
			return base.Channel.FileUpload2010PatchOnlyForEDXHUB(request);
		}

		public void FileUpload2010PatchOnlyForEDXHUB(string DeveloperID, string UserID, string Password, byte[] Content, string FileExtension)
		{
			Galnovo.DDPUpload.FileUpload2010PatchOnlyForEDXHUBRequest inValue = new Galnovo.DDPUpload.FileUpload2010PatchOnlyForEDXHUBRequest();
			inValue.Body = new Galnovo.DDPUpload.FileUpload2010PatchOnlyForEDXHUBRequestBody();
			inValue.Body.DeveloperID = DeveloperID;
			inValue.Body.UserID = UserID;
			inValue.Body.Password = Password;
			inValue.Body.Content = Content;
			inValue.Body.FileExtension = FileExtension;
			Galnovo.DDPUpload.FileUpload2010PatchOnlyForEDXHUBResponse retVal = ((Galnovo.DDPUpload.MTDFileUploadsSoap)(this)).FileUpload2010PatchOnlyForEDXHUB(inValue);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		FileUploadDDPResponse Galnovo.DDPUpload.MTDFileUploadsSoap.FileUploadDDP(FileUploadDDPRequest request)
		{
			return base.Channel.FileUploadDDP(request);
		}

		public void FileUploadDDP(string DeveloperID, string UserID, string Password, byte[] Content)
		{
			Galnovo.DDPUpload.FileUploadDDPRequest inValue = new Galnovo.DDPUpload.FileUploadDDPRequest();
			inValue.Body = new Galnovo.DDPUpload.FileUploadDDPRequestBody();
			inValue.Body.DeveloperID = DeveloperID;
			inValue.Body.UserID = UserID;
			inValue.Body.Password = Password;
			inValue.Body.Content = Content;
			Galnovo.DDPUpload.FileUploadDDPResponse retVal = ((Galnovo.DDPUpload.MTDFileUploadsSoap)(this)).FileUploadDDP(inValue);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		FileUploadDDP_21 Galnovo.DDPUpload.MTDFileUploadsSoap.FileUploadDDP1(Galnovo.DDPUpload.FileUploadDDP_2 request)
		{
			return base.Channel.FileUploadDDP1(request);
		}

		public void FileUploadDDP1(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID)
		{
			Galnovo.DDPUpload.FileUploadDDP_2 inValue = new Galnovo.DDPUpload.FileUploadDDP_2();
			inValue.DeveloperID = DeveloperID;
			inValue.UserID = UserID;
			inValue.Password = Password;
			inValue.Content = Content;
			inValue.App_Application_ID = App_Application_ID;
			Galnovo.DDPUpload.FileUploadDDP_21 retVal = ((Galnovo.DDPUpload.MTDFileUploadsSoap)(this)).FileUploadDDP1(inValue);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		FileUploadDDP_AppendResponse Galnovo.DDPUpload.MTDFileUploadsSoap.FileUploadDDP_Append(FileUploadDDP_AppendRequest request)
		{
			return base.Channel.FileUploadDDP_Append(request);
		}

		public void FileUploadDDP_Append(string DeveloperID, string UserID, string Password, byte[] Content, int App_Application_ID, string CreatedBy)
		{
			Galnovo.DDPUpload.FileUploadDDP_AppendRequest inValue = new Galnovo.DDPUpload.FileUploadDDP_AppendRequest();
			inValue.Body = new Galnovo.DDPUpload.FileUploadDDP_AppendRequestBody();
			inValue.Body.DeveloperID = DeveloperID;
			inValue.Body.UserID = UserID;
			inValue.Body.Password = Password;
			inValue.Body.Content = Content;
			inValue.Body.App_Application_ID = App_Application_ID;
			inValue.Body.CreatedBy = CreatedBy;
			Galnovo.DDPUpload.FileUploadDDP_AppendResponse retVal = ((Galnovo.DDPUpload.MTDFileUploadsSoap)(this)).FileUploadDDP_Append(inValue);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		FileUploadDDP_MARG1 Galnovo.DDPUpload.MTDFileUploadsSoap.FileUploadDDP2(FileUploadDDP_MARG request)
		{
			return base.Channel.FileUploadDDP2(request);
		}

		public void FileUploadDDP2(string DeveloperID, string UserID, string Password, byte[] Content, string FileName, System.DateTime TransactionDate, int App_Application_ID)
		{
			Galnovo.DDPUpload.FileUploadDDP_MARG inValue = new Galnovo.DDPUpload.FileUploadDDP_MARG();
			inValue.DeveloperID = DeveloperID;
			inValue.UserID = UserID;
			inValue.Password = Password;
			inValue.Content = Content;
			inValue.FileName = FileName;
			inValue.TransactionDate = TransactionDate;
			inValue.App_Application_ID = App_Application_ID;
			Galnovo.DDPUpload.FileUploadDDP_MARG1 retVal = ((Galnovo.DDPUpload.MTDFileUploadsSoap)(this)).FileUploadDDP2(inValue);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		UserInformationResponse Galnovo.DDPUpload.MTDFileUploadsSoap.UserInformation(UserInformationRequest request)
		{
			return base.Channel.UserInformation(request);
		}

		public string UserInformation(string DeveloperID, string UserID, string Password)
		{
			Galnovo.DDPUpload.UserInformationRequest inValue = new Galnovo.DDPUpload.UserInformationRequest();
			inValue.Body = new Galnovo.DDPUpload.UserInformationRequestBody();
			inValue.Body.DeveloperID = DeveloperID;
			inValue.Body.UserID = UserID;
			inValue.Body.Password = Password;
			Galnovo.DDPUpload.UserInformationResponse retVal = ((Galnovo.DDPUpload.MTDFileUploadsSoap)(this)).UserInformation(inValue);
			return retVal.Body.UserInformationResult;
		}
	}
}
