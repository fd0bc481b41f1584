// Stand-in for the central examiners' server: the two service contracts as the program's clients
// (src/localhost/examinersvc/IUserService.cs, src/localhost/DataServiceClient.cs) call them on the wire, with the same names,
// namespaces and actions, served synchronously.
using System.ServiceModel;
using localhost;
using localhost.examinersvc;

namespace CentralServer
{
    [ServiceContract(Name = "IUserService", Namespace = "http://localhost/examinersvc")]
    public interface IUserService
    {
        [OperationContract(Action = "GetActiveExam", ReplyAction = "http://localhost/examinersvc/IUserService/GetActiveExamResponse")]
        ActiveExam GetActiveExam(ActiveExamDetails examDetails);

        [OperationContract(Action = "ValidateUserLogin", ReplyAction = "http://localhost/examinersvc/IUserService/ValidateUserLoginResponse")]
        vwUserLogin ValidateUserLogin(UserLoginDetails loginDetails);

        [OperationContract(Action = "ValidateUserLoginAtMV", ReplyAction = "http://localhost/examinersvc/IUserService/ValidateUserLoginAtMVResponse")]
        vwUserLogin ValidateUserLoginAtMV(UserLoginDetails loginDetails);

        [OperationContract(Action = "AddNewStaffAtMV", ReplyAction = "http://localhost/examinersvc/IUserService/AddNewStaffAtMVResponse")]
        UserDetailsMessage AddNewStaffAtMV(NewUserDetails request);
    }

    [ServiceContract(Name = "IDataService", Namespace = "http://tempuri.org/")]
    public interface IDataService
    {
        [OperationContract(Action = "http://tempuri.org/IDataService/UploadFile", ReplyAction = "http://tempuri.org/IDataService/UploadFileResponse")]
        UploadReply UploadFile(FileUploadMessage request);

        [OperationContract(Action = "http://tempuri.org/IDataService/UploadQCSFile", ReplyAction = "http://tempuri.org/IDataService/UploadQCSFileResponse")]
        UploadReply UploadQCSFile(FileUploadMessage request);
    }

    /// <summary>
    /// The clients' FileUploadReturnMessage (the message in the ResponseMessage header), with the
    /// message also in the body: Mono's client reads no header of a reply whose body is empty.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class UploadReply
    {
        [MessageHeader(Namespace = "http://www.examsvc.example/examinersvc.xsd")]
        public string ResponseMessage;

        [MessageBodyMember(Namespace = "http://www.examsvc.example/examinersvc.xsd")]
        public string Message;

        public UploadReply() { }
        public UploadReply(string message) { ResponseMessage = Message = message; }
    }
}
