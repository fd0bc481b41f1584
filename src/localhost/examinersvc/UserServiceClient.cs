namespace localhost.examinersvc {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserServiceClient : System.ServiceModel.ClientBase<localhost.examinersvc.IUserService>, localhost.examinersvc.IUserService {
        private BeginOperationDelegate onBeginGetActiveExamDelegate;
        private EndOperationDelegate onEndGetActiveExamDelegate;
        private System.Threading.SendOrPostCallback onGetActiveExamCompletedDelegate;
        private BeginOperationDelegate onBeginValidateUserLoginDelegate;
        private EndOperationDelegate onEndValidateUserLoginDelegate;
        private System.Threading.SendOrPostCallback onValidateUserLoginCompletedDelegate;
        private BeginOperationDelegate onBeginValidateUserLoginAtMVDelegate;
        private EndOperationDelegate onEndValidateUserLoginAtMVDelegate;
        private System.Threading.SendOrPostCallback onValidateUserLoginAtMVCompletedDelegate;
        private BeginOperationDelegate onBeginAddNewStaffDelegate;
        private EndOperationDelegate onEndAddNewStaffDelegate;
        private System.Threading.SendOrPostCallback onAddNewStaffCompletedDelegate;
        private BeginOperationDelegate onBeginAddNewStaffAtMVDelegate;
        private EndOperationDelegate onEndAddNewStaffAtMVDelegate;
        private System.Threading.SendOrPostCallback onAddNewStaffAtMVCompletedDelegate;
        public UserServiceClient() {
        }
        
        public UserServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetActiveExamCompletedEventArgs> GetActiveExamCompleted;
        
        public event System.EventHandler<ValidateUserLoginCompletedEventArgs> ValidateUserLoginCompleted;
        
        public event System.EventHandler<ValidateUserLoginAtMVCompletedEventArgs> ValidateUserLoginAtMVCompleted;
        
        public event System.EventHandler<AddNewStaffCompletedEventArgs> AddNewStaffCompleted;
        
        public event System.EventHandler<AddNewStaffAtMVCompletedEventArgs> AddNewStaffAtMVCompleted;
        
        public localhost.examinersvc.ActiveExam GetActiveExam(localhost.examinersvc.ActiveExamDetails examDetails) {
            return base.Channel.GetActiveExam(examDetails);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActiveExam(localhost.examinersvc.ActiveExamDetails examDetails, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActiveExam(examDetails, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public localhost.examinersvc.ActiveExam EndGetActiveExam(System.IAsyncResult result) {
            return base.Channel.EndGetActiveExam(result);
        }
        
        private System.IAsyncResult OnBeginGetActiveExam(object[] inValues, System.AsyncCallback callback, object asyncState) {
            localhost.examinersvc.ActiveExamDetails examDetails = ((localhost.examinersvc.ActiveExamDetails)(inValues[0]));
            return this.BeginGetActiveExam(examDetails, callback, asyncState);
        }
        
        private object[] OnEndGetActiveExam(System.IAsyncResult result) {
            localhost.examinersvc.ActiveExam retVal = this.EndGetActiveExam(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActiveExamCompleted(object state) {
            if ((this.GetActiveExamCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetActiveExamCompleted(this, new GetActiveExamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActiveExamAsync(localhost.examinersvc.ActiveExamDetails examDetails) {
            this.GetActiveExamAsync(examDetails, null);
        }
        
        public void GetActiveExamAsync(localhost.examinersvc.ActiveExamDetails examDetails, object userState) {
            if ((this.onBeginGetActiveExamDelegate == null)) {
                this.onBeginGetActiveExamDelegate = new BeginOperationDelegate(this.OnBeginGetActiveExam);
            }
            if ((this.onEndGetActiveExamDelegate == null)) {
                this.onEndGetActiveExamDelegate = new EndOperationDelegate(this.OnEndGetActiveExam);
            }
            if ((this.onGetActiveExamCompletedDelegate == null)) {
                this.onGetActiveExamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveExamCompleted);
            }
            base.InvokeAsync(this.onBeginGetActiveExamDelegate, new object[] {
                        examDetails}, this.onEndGetActiveExamDelegate, this.onGetActiveExamCompletedDelegate, userState);
        }
        
        public localhost.examinersvc.vwUserLogin ValidateUserLogin(localhost.examinersvc.UserLoginDetails loginDetails) {
            return base.Channel.ValidateUserLogin(loginDetails);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateUserLogin(localhost.examinersvc.UserLoginDetails loginDetails, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateUserLogin(loginDetails, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public localhost.examinersvc.vwUserLogin EndValidateUserLogin(System.IAsyncResult result) {
            return base.Channel.EndValidateUserLogin(result);
        }
        
        private System.IAsyncResult OnBeginValidateUserLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            localhost.examinersvc.UserLoginDetails loginDetails = ((localhost.examinersvc.UserLoginDetails)(inValues[0]));
            return this.BeginValidateUserLogin(loginDetails, callback, asyncState);
        }
        
        private object[] OnEndValidateUserLogin(System.IAsyncResult result) {
            localhost.examinersvc.vwUserLogin retVal = this.EndValidateUserLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateUserLoginCompleted(object state) {
            if ((this.ValidateUserLoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateUserLoginCompleted(this, new ValidateUserLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateUserLoginAsync(localhost.examinersvc.UserLoginDetails loginDetails) {
            this.ValidateUserLoginAsync(loginDetails, null);
        }
        
        public void ValidateUserLoginAsync(localhost.examinersvc.UserLoginDetails loginDetails, object userState) {
            if ((this.onBeginValidateUserLoginDelegate == null)) {
                this.onBeginValidateUserLoginDelegate = new BeginOperationDelegate(this.OnBeginValidateUserLogin);
            }
            if ((this.onEndValidateUserLoginDelegate == null)) {
                this.onEndValidateUserLoginDelegate = new EndOperationDelegate(this.OnEndValidateUserLogin);
            }
            if ((this.onValidateUserLoginCompletedDelegate == null)) {
                this.onValidateUserLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateUserLoginCompleted);
            }
            base.InvokeAsync(this.onBeginValidateUserLoginDelegate, new object[] {
                        loginDetails}, this.onEndValidateUserLoginDelegate, this.onValidateUserLoginCompletedDelegate, userState);
        }
        
        public localhost.examinersvc.vwUserLogin ValidateUserLoginAtMV(localhost.examinersvc.UserLoginDetails loginDetails) {
            return base.Channel.ValidateUserLoginAtMV(loginDetails);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateUserLoginAtMV(localhost.examinersvc.UserLoginDetails loginDetails, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateUserLoginAtMV(loginDetails, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public localhost.examinersvc.vwUserLogin EndValidateUserLoginAtMV(System.IAsyncResult result) {
            return base.Channel.EndValidateUserLoginAtMV(result);
        }
        
        private System.IAsyncResult OnBeginValidateUserLoginAtMV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            localhost.examinersvc.UserLoginDetails loginDetails = ((localhost.examinersvc.UserLoginDetails)(inValues[0]));
            return this.BeginValidateUserLoginAtMV(loginDetails, callback, asyncState);
        }
        
        private object[] OnEndValidateUserLoginAtMV(System.IAsyncResult result) {
            localhost.examinersvc.vwUserLogin retVal = this.EndValidateUserLoginAtMV(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateUserLoginAtMVCompleted(object state) {
            if ((this.ValidateUserLoginAtMVCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateUserLoginAtMVCompleted(this, new ValidateUserLoginAtMVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateUserLoginAtMVAsync(localhost.examinersvc.UserLoginDetails loginDetails) {
            this.ValidateUserLoginAtMVAsync(loginDetails, null);
        }
        
        public void ValidateUserLoginAtMVAsync(localhost.examinersvc.UserLoginDetails loginDetails, object userState) {
            if ((this.onBeginValidateUserLoginAtMVDelegate == null)) {
                this.onBeginValidateUserLoginAtMVDelegate = new BeginOperationDelegate(this.OnBeginValidateUserLoginAtMV);
            }
            if ((this.onEndValidateUserLoginAtMVDelegate == null)) {
                this.onEndValidateUserLoginAtMVDelegate = new EndOperationDelegate(this.OnEndValidateUserLoginAtMV);
            }
            if ((this.onValidateUserLoginAtMVCompletedDelegate == null)) {
                this.onValidateUserLoginAtMVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateUserLoginAtMVCompleted);
            }
            base.InvokeAsync(this.onBeginValidateUserLoginAtMVDelegate, new object[] {
                        loginDetails}, this.onEndValidateUserLoginAtMVDelegate, this.onValidateUserLoginAtMVCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.UserDetailsMessage localhost.examinersvc.IUserService.AddNewStaff(localhost.examinersvc.NewUserDetails request) {
            return base.Channel.AddNewStaff(request);
        }
        
        public string AddNewStaff(string EmailAddress, string Firstname, string Gender, string LPNo, string Lastname, int MVCode, long MarkingParameterID, int OfficeID, string Password, string PhoneNo, string RegistrationCode, string Surname) {
            localhost.examinersvc.NewUserDetails inValue = new localhost.examinersvc.NewUserDetails();
            inValue.EmailAddress = EmailAddress;
            inValue.Firstname = Firstname;
            inValue.Gender = Gender;
            inValue.LPNo = LPNo;
            inValue.Lastname = Lastname;
            inValue.MVCode = MVCode;
            inValue.MarkingParameterID = MarkingParameterID;
            inValue.OfficeID = OfficeID;
            inValue.Password = Password;
            inValue.PhoneNo = PhoneNo;
            inValue.RegistrationCode = RegistrationCode;
            inValue.Surname = Surname;
            localhost.examinersvc.UserDetailsMessage retVal = ((localhost.examinersvc.IUserService)(this)).AddNewStaff(inValue);
            return retVal.ProcessingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult localhost.examinersvc.IUserService.BeginAddNewStaff(localhost.examinersvc.NewUserDetails request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewStaff(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewStaff(string EmailAddress, string Firstname, string Gender, string LPNo, string Lastname, int MVCode, long MarkingParameterID, int OfficeID, string Password, string PhoneNo, string RegistrationCode, string Surname, System.AsyncCallback callback, object asyncState) {
            localhost.examinersvc.NewUserDetails inValue = new localhost.examinersvc.NewUserDetails();
            inValue.EmailAddress = EmailAddress;
            inValue.Firstname = Firstname;
            inValue.Gender = Gender;
            inValue.LPNo = LPNo;
            inValue.Lastname = Lastname;
            inValue.MVCode = MVCode;
            inValue.MarkingParameterID = MarkingParameterID;
            inValue.OfficeID = OfficeID;
            inValue.Password = Password;
            inValue.PhoneNo = PhoneNo;
            inValue.RegistrationCode = RegistrationCode;
            inValue.Surname = Surname;
            return ((localhost.examinersvc.IUserService)(this)).BeginAddNewStaff(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.UserDetailsMessage localhost.examinersvc.IUserService.EndAddNewStaff(System.IAsyncResult result) {
            return base.Channel.EndAddNewStaff(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAddNewStaff(System.IAsyncResult result) {
            localhost.examinersvc.UserDetailsMessage retVal = ((localhost.examinersvc.IUserService)(this)).EndAddNewStaff(result);
            return retVal.ProcessingResult;
        }
        
        private System.IAsyncResult OnBeginAddNewStaff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string EmailAddress = ((string)(inValues[0]));
            string Firstname = ((string)(inValues[1]));
            string Gender = ((string)(inValues[2]));
            string LPNo = ((string)(inValues[3]));
            string Lastname = ((string)(inValues[4]));
            int MVCode = ((int)(inValues[5]));
            long MarkingParameterID = ((long)(inValues[6]));
            int OfficeID = ((int)(inValues[7]));
            string Password = ((string)(inValues[8]));
            string PhoneNo = ((string)(inValues[9]));
            string RegistrationCode = ((string)(inValues[10]));
            string Surname = ((string)(inValues[11]));
            return this.BeginAddNewStaff(EmailAddress, Firstname, Gender, LPNo, Lastname, MVCode, MarkingParameterID, OfficeID, Password, PhoneNo, RegistrationCode, Surname, callback, asyncState);
        }
        
        private object[] OnEndAddNewStaff(System.IAsyncResult result) {
            string retVal = this.EndAddNewStaff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewStaffCompleted(object state) {
            if ((this.AddNewStaffCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddNewStaffCompleted(this, new AddNewStaffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewStaffAsync(string EmailAddress, string Firstname, string Gender, string LPNo, string Lastname, int MVCode, long MarkingParameterID, int OfficeID, string Password, string PhoneNo, string RegistrationCode, string Surname) {
            this.AddNewStaffAsync(EmailAddress, Firstname, Gender, LPNo, Lastname, MVCode, MarkingParameterID, OfficeID, Password, PhoneNo, RegistrationCode, Surname, null);
        }
        
        public void AddNewStaffAsync(string EmailAddress, string Firstname, string Gender, string LPNo, string Lastname, int MVCode, long MarkingParameterID, int OfficeID, string Password, string PhoneNo, string RegistrationCode, string Surname, object userState) {
            if ((this.onBeginAddNewStaffDelegate == null)) {
                this.onBeginAddNewStaffDelegate = new BeginOperationDelegate(this.OnBeginAddNewStaff);
            }
            if ((this.onEndAddNewStaffDelegate == null)) {
                this.onEndAddNewStaffDelegate = new EndOperationDelegate(this.OnEndAddNewStaff);
            }
            if ((this.onAddNewStaffCompletedDelegate == null)) {
                this.onAddNewStaffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewStaffCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewStaffDelegate, new object[] {
                        EmailAddress,
                        Firstname,
                        Gender,
                        LPNo,
                        Lastname,
                        MVCode,
                        MarkingParameterID,
                        OfficeID,
                        Password,
                        PhoneNo,
                        RegistrationCode,
                        Surname}, this.onEndAddNewStaffDelegate, this.onAddNewStaffCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.UserDetailsMessage localhost.examinersvc.IUserService.AddNewStaffAtMV(localhost.examinersvc.NewUserDetails request) {
            return base.Channel.AddNewStaffAtMV(request);
        }
        
        public string AddNewStaffAtMV(string EmailAddress, string Firstname, string Gender, string LPNo, string Lastname, int MVCode, long MarkingParameterID, int OfficeID, string Password, string PhoneNo, string RegistrationCode, string Surname) {
            localhost.examinersvc.NewUserDetails inValue = new localhost.examinersvc.NewUserDetails();
            inValue.EmailAddress = EmailAddress;
            inValue.Firstname = Firstname;
            inValue.Gender = Gender;
            inValue.LPNo = LPNo;
            inValue.Lastname = Lastname;
            inValue.MVCode = MVCode;
            inValue.MarkingParameterID = MarkingParameterID;
            inValue.OfficeID = OfficeID;
            inValue.Password = Password;
            inValue.PhoneNo = PhoneNo;
            inValue.RegistrationCode = RegistrationCode;
            inValue.Surname = Surname;
            localhost.examinersvc.UserDetailsMessage retVal = ((localhost.examinersvc.IUserService)(this)).AddNewStaffAtMV(inValue);
            return retVal.ProcessingResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult localhost.examinersvc.IUserService.BeginAddNewStaffAtMV(localhost.examinersvc.NewUserDetails request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewStaffAtMV(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddNewStaffAtMV(string EmailAddress, string Firstname, string Gender, string LPNo, string Lastname, int MVCode, long MarkingParameterID, int OfficeID, string Password, string PhoneNo, string RegistrationCode, string Surname, System.AsyncCallback callback, object asyncState) {
            localhost.examinersvc.NewUserDetails inValue = new localhost.examinersvc.NewUserDetails();
            inValue.EmailAddress = EmailAddress;
            inValue.Firstname = Firstname;
            inValue.Gender = Gender;
            inValue.LPNo = LPNo;
            inValue.Lastname = Lastname;
            inValue.MVCode = MVCode;
            inValue.MarkingParameterID = MarkingParameterID;
            inValue.OfficeID = OfficeID;
            inValue.Password = Password;
            inValue.PhoneNo = PhoneNo;
            inValue.RegistrationCode = RegistrationCode;
            inValue.Surname = Surname;
            return ((localhost.examinersvc.IUserService)(this)).BeginAddNewStaffAtMV(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        localhost.examinersvc.UserDetailsMessage localhost.examinersvc.IUserService.EndAddNewStaffAtMV(System.IAsyncResult result) {
            return base.Channel.EndAddNewStaffAtMV(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndAddNewStaffAtMV(System.IAsyncResult result) {
            localhost.examinersvc.UserDetailsMessage retVal = ((localhost.examinersvc.IUserService)(this)).EndAddNewStaffAtMV(result);
            return retVal.ProcessingResult;
        }
        
        private System.IAsyncResult OnBeginAddNewStaffAtMV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string EmailAddress = ((string)(inValues[0]));
            string Firstname = ((string)(inValues[1]));
            string Gender = ((string)(inValues[2]));
            string LPNo = ((string)(inValues[3]));
            string Lastname = ((string)(inValues[4]));
            int MVCode = ((int)(inValues[5]));
            long MarkingParameterID = ((long)(inValues[6]));
            int OfficeID = ((int)(inValues[7]));
            string Password = ((string)(inValues[8]));
            string PhoneNo = ((string)(inValues[9]));
            string RegistrationCode = ((string)(inValues[10]));
            string Surname = ((string)(inValues[11]));
            return this.BeginAddNewStaffAtMV(EmailAddress, Firstname, Gender, LPNo, Lastname, MVCode, MarkingParameterID, OfficeID, Password, PhoneNo, RegistrationCode, Surname, callback, asyncState);
        }
        
        private object[] OnEndAddNewStaffAtMV(System.IAsyncResult result) {
            string retVal = this.EndAddNewStaffAtMV(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddNewStaffAtMVCompleted(object state) {
            if ((this.AddNewStaffAtMVCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddNewStaffAtMVCompleted(this, new AddNewStaffAtMVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddNewStaffAtMVAsync(string EmailAddress, string Firstname, string Gender, string LPNo, string Lastname, int MVCode, long MarkingParameterID, int OfficeID, string Password, string PhoneNo, string RegistrationCode, string Surname) {
            this.AddNewStaffAtMVAsync(EmailAddress, Firstname, Gender, LPNo, Lastname, MVCode, MarkingParameterID, OfficeID, Password, PhoneNo, RegistrationCode, Surname, null);
        }
        
        public void AddNewStaffAtMVAsync(string EmailAddress, string Firstname, string Gender, string LPNo, string Lastname, int MVCode, long MarkingParameterID, int OfficeID, string Password, string PhoneNo, string RegistrationCode, string Surname, object userState) {
            if ((this.onBeginAddNewStaffAtMVDelegate == null)) {
                this.onBeginAddNewStaffAtMVDelegate = new BeginOperationDelegate(this.OnBeginAddNewStaffAtMV);
            }
            if ((this.onEndAddNewStaffAtMVDelegate == null)) {
                this.onEndAddNewStaffAtMVDelegate = new EndOperationDelegate(this.OnEndAddNewStaffAtMV);
            }
            if ((this.onAddNewStaffAtMVCompletedDelegate == null)) {
                this.onAddNewStaffAtMVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddNewStaffAtMVCompleted);
            }
            base.InvokeAsync(this.onBeginAddNewStaffAtMVDelegate, new object[] {
                        EmailAddress,
                        Firstname,
                        Gender,
                        LPNo,
                        Lastname,
                        MVCode,
                        MarkingParameterID,
                        OfficeID,
                        Password,
                        PhoneNo,
                        RegistrationCode,
                        Surname}, this.onEndAddNewStaffAtMVDelegate, this.onAddNewStaffAtMVCompletedDelegate, userState);
        }
    }
}
