/*
 * The data contract classes serialize only the members marked DataMember, under the XML namespace
 * given in their attribute. The message contract classes instead lay out a SOAP body in a fixed
 * element order. Each completed-event class keeps the proxy's result array and, on reading, checks
 * for an error or cancellation before casting its element to the expected type.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;

// The data and message contracts of the central server's services, and the event arguments of
// the proxies' asynchronous calls, as the clients in localhost/ use them.
namespace localhost.examinersvc
{
    /// <summary>
    /// The Namespace value becomes the XML namespace of the serialized element and must match what
    /// the service sends and expects.
    /// </summary>
    [DataContract(Namespace = "http://localhost/examinersvc")]
    public class UserLoginDetails
    {
        /// <summary>
        /// DataMember property names become element names unless a Name is given, so renaming a
        /// property changes the wire format.
        /// </summary>
        [DataMember] public string EmailAddress { get; set; }
        [DataMember] public string Password { get; set; }
    }

    [DataContract(Namespace = "http://localhost/examinersvc")]
    public class vwUserLogin
    {
        [DataMember] public long UserID { get; set; }
        [DataMember] public string FullName { get; set; }
        [DataMember] public string MarkingYear { get; set; }
        /// <summary>
        /// ExamTypeId is nullable here, so a login reply may carry no exam type, while ActiveExam's
        /// ExamTypeId is a plain int.
        /// </summary>
        [DataMember] public int? ExamTypeId { get; set; }
        [DataMember] public int MVCode { get; set; }
    }

    [DataContract(Namespace = "http://localhost/examinersvc")]
    public class ActiveExamDetails
    {
        /// <summary>
        /// ActiveExamDetails has the same two members as ActiveExam, but it is a separate contract
        /// type with its own name.
        /// </summary>
        [DataMember] public int ExamTypeId { get; set; }
        [DataMember] public string MarkingYear { get; set; }
    }

    [DataContract(Namespace = "http://localhost/examinersvc")]
    public class ActiveExam
    {
        [DataMember] public int ExamTypeId { get; set; }
        [DataMember] public string MarkingYear { get; set; }
    }

    /// <summary>
    /// IsWrapped puts all body members inside one NewUserDetails element. Order fixes their
    /// sequence from 0 to 11, which matches the ordinal order of the member names, so adding a
    /// field means choosing where it falls in that sequence.
    /// </summary>
    [MessageContract(WrapperName = "NewUserDetails", WrapperNamespace = "http://localhost/examinersvc", IsWrapped = true)]
    public class NewUserDetails
    {
        [MessageBodyMember(Order = 0)] public string EmailAddress;
        [MessageBodyMember(Order = 1)] public string Firstname;
        [MessageBodyMember(Order = 2)] public string Gender;
        [MessageBodyMember(Order = 3)] public string LPNo;
        [MessageBodyMember(Order = 4)] public string Lastname;
        [MessageBodyMember(Order = 5)] public int MVCode;
        [MessageBodyMember(Order = 6)] public long MarkingParameterID;
        [MessageBodyMember(Order = 7)] public int OfficeID;
        [MessageBodyMember(Order = 8)] public string Password;
        [MessageBodyMember(Order = 9)] public string PhoneNo;
        [MessageBodyMember(Order = 10)] public string RegistrationCode;
        [MessageBodyMember(Order = 11)] public string Surname;
    }

    [MessageContract(WrapperName = "UserDetailsMessage", WrapperNamespace = "http://localhost/examinersvc", IsWrapped = true)]
    public class UserDetailsMessage
    {
        /// <summary>
        /// The reply body is a single ProcessingResult string.
        /// </summary>
        [MessageBodyMember(Order = 0)] public string ProcessingResult;
    }

    /// <summary>
    /// This contract uses a different namespace from the other data contracts, and it marks public
    /// fields rather than properties. DataMember serializes either kind.
    /// </summary>
    [DataContract(Namespace = "http://www.examsvc.example/examinersvc.xsd")]
    public class FileMetaData
    {
        [DataMember] public string remoteFilename;
        [DataMember] public string localFilename;
        [DataMember] public int MVCode;
        [DataMember] public int UserId;
    }

    public class GetActiveExamCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The results array holds the operation's outputs in order, with the return value at index
        /// 0.
        /// </summary>
        private readonly object[] results;
        public GetActiveExamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws InvalidOperationException when the call was cancelled,
        /// or TargetInvocationException wrapping Error when the call failed, so Result is only cast
        /// after a successful call.
        /// </summary>
        public ActiveExam Result { get { RaiseExceptionIfNecessary(); return (ActiveExam)results[0]; } }
    }

    public class ValidateUserLoginCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;
        public ValidateUserLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public vwUserLogin Result { get { RaiseExceptionIfNecessary(); return (vwUserLogin)results[0]; } }
    }

    public class ValidateUserLoginAtMVCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;
        public ValidateUserLoginAtMVCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public vwUserLogin Result { get { RaiseExceptionIfNecessary(); return (vwUserLogin)results[0]; } }
    }

    public class AddNewStaffCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;
        public AddNewStaffCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }

    public class AddNewStaffAtMVCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;
        public AddNewStaffAtMVCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }
}

namespace localhost
{
    /// <summary>
    /// This class is the shared base for the four string-returning completions. Its subclasses add
    /// no members and exist only as distinct event argument types.
    /// </summary>
    public class StringCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;
        public StringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }

    public class GenerateVerifierCompletedEventArgs : StringCompletedEventArgs
    {
        public GenerateVerifierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class UploadFileCompletedEventArgs : StringCompletedEventArgs
    {
        public UploadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class UploadQCSFileCompletedEventArgs : StringCompletedEventArgs
    {
        public UploadQCSFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class UploadCentralFileCompletedEventArgs : StringCompletedEventArgs
    {
        public UploadCentralFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// A download yields two outputs: the stream at index 0 and the file metadata at index 1. Each
    /// property checks for an error or cancellation before reading.
    /// </summary>
    public class DownloadFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;
        public DownloadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public System.IO.Stream FileByteStream { get { RaiseExceptionIfNecessary(); return (System.IO.Stream)results[0]; } }
        public localhost.examinersvc.FileMetaData Result { get { RaiseExceptionIfNecessary(); return (localhost.examinersvc.FileMetaData)results[1]; } }
    }
}
