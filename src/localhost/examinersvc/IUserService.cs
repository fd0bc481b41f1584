namespace localhost.examinersvc {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://localhost/examinersvc", ConfigurationName="IUserService")]
public interface IUserService {
    
    [System.ServiceModel.OperationContractAttribute(Action="GetActiveExam", ReplyAction="http://localhost/examinersvc/IUserService/GetActiveExamResponse")]
    localhost.examinersvc.ActiveExam GetActiveExam(localhost.examinersvc.ActiveExamDetails examDetails);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="GetActiveExam", ReplyAction="http://localhost/examinersvc/IUserService/GetActiveExamResponse")]
    System.IAsyncResult BeginGetActiveExam(localhost.examinersvc.ActiveExamDetails examDetails, System.AsyncCallback callback, object asyncState);
    
    localhost.examinersvc.ActiveExam EndGetActiveExam(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="ValidateUserLogin", ReplyAction="http://localhost/examinersvc/IUserService/ValidateUserLoginResponse")]
    localhost.examinersvc.vwUserLogin ValidateUserLogin(localhost.examinersvc.UserLoginDetails loginDetails);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="ValidateUserLogin", ReplyAction="http://localhost/examinersvc/IUserService/ValidateUserLoginResponse")]
    System.IAsyncResult BeginValidateUserLogin(localhost.examinersvc.UserLoginDetails loginDetails, System.AsyncCallback callback, object asyncState);
    
    localhost.examinersvc.vwUserLogin EndValidateUserLogin(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="ValidateUserLoginAtMV", ReplyAction="http://localhost/examinersvc/IUserService/ValidateUserLoginAtMVResponse")]
    localhost.examinersvc.vwUserLogin ValidateUserLoginAtMV(localhost.examinersvc.UserLoginDetails loginDetails);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="ValidateUserLoginAtMV", ReplyAction="http://localhost/examinersvc/IUserService/ValidateUserLoginAtMVResponse")]
    System.IAsyncResult BeginValidateUserLoginAtMV(localhost.examinersvc.UserLoginDetails loginDetails, System.AsyncCallback callback, object asyncState);
    
    localhost.examinersvc.vwUserLogin EndValidateUserLoginAtMV(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="AddNewStaff", ReplyAction="http://localhost/examinersvc/IUserService/AddNewStaffResponse")]
    UserDetailsMessage AddNewStaff(NewUserDetails request);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="AddNewStaff", ReplyAction="http://localhost/examinersvc/IUserService/AddNewStaffResponse")]
    System.IAsyncResult BeginAddNewStaff(NewUserDetails request, System.AsyncCallback callback, object asyncState);
    
    UserDetailsMessage EndAddNewStaff(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(Action="AddNewStaffAtMV", ReplyAction="http://localhost/examinersvc/IUserService/AddNewStaffAtMVResponse")]
    UserDetailsMessage AddNewStaffAtMV(NewUserDetails request);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="AddNewStaffAtMV", ReplyAction="http://localhost/examinersvc/IUserService/AddNewStaffAtMVResponse")]
    System.IAsyncResult BeginAddNewStaffAtMV(NewUserDetails request, System.AsyncCallback callback, object asyncState);
    
    UserDetailsMessage EndAddNewStaffAtMV(System.IAsyncResult result);
}
}
