namespace Template_Creator.DocumentTemplates {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    using OutlookDisclaimerClient.DocumentTemplates;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Email_DisclaimerSoap", Namespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9" +
        ".net/")]
    public class Email_Disclaimer : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CreateMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGroupDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGroupDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewLicensesKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRegistrationDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComputersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateComputersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRightsItemOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public event CreateMemberCompletedEventHandler CreateMemberCompleted;
        
        /// <remarks/>
        public event GetUserCompletedEventHandler GetUserCompleted;
        
        /// <remarks/>
        public event CreateGroupCompletedEventHandler CreateGroupCompleted;
        
        /// <remarks/>
        public event UpdateGroupDetailsCompletedEventHandler UpdateGroupDetailsCompleted;
        
        /// <remarks/>
        public event DeleteGroupDetailsCompletedEventHandler DeleteGroupDetailsCompleted;
        
        /// <remarks/>
        public event GetGroupsCompletedEventHandler GetGroupsCompleted;
        
        /// <remarks/>
        public event NewLicensesKeyCompletedEventHandler NewLicensesKeyCompleted;
        
        /// <remarks/>
        public event GetLicenseKeysCompletedEventHandler GetLicenseKeysCompleted;
        
        /// <remarks/>
        public event GetRegDetailsCompletedEventHandler GetRegDetailsCompleted;
        
        /// <remarks/>
        public event UpdateRegistrationDetailsCompletedEventHandler UpdateRegistrationDetailsCompleted;
        
        /// <remarks/>
        public event GetOptionsCompletedEventHandler GetOptionsCompleted;
        
        /// <remarks/>
        public event UpdateOptionsCompletedEventHandler UpdateOptionsCompleted;
        
        /// <remarks/>
        public event UpdateTemplateCompletedEventHandler UpdateTemplateCompleted;
        
        /// <remarks/>
        public event GetComputersCompletedEventHandler GetComputersCompleted;
        
        /// <remarks/>
        public event GetUsersCompletedEventHandler GetUsersCompleted;
        
        /// <remarks/>
        public event UpdateComputersCompletedEventHandler UpdateComputersCompleted;
        
        /// <remarks/>
        public event UpdateUsersCompletedEventHandler UpdateUsersCompleted;
        
        /// <remarks/>
        public event DeleteRightsItemCompletedEventHandler DeleteRightsItemCompleted;

        public Email_Disclaimer() {
            this.Url = Template_Creator.Properties.Settings.Default.Outlook_Disclaimer_Manager_DocumentTemplates_Email_Disclaimer;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Crea" +
            "teMember", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateMember(string _Username, string _Password, string _Email) {
            object[] results = this.Invoke("CreateMember", new object[] {
                        _Username,
                        _Password,
                        _Email});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateMemberAsync(string _Username, string _Password, string _Email) {
            this.CreateMemberAsync(_Username, _Password, _Email, null);
        }
        
        /// <remarks/>
        public void CreateMemberAsync(string _Username, string _Password, string _Email, object userState) {
            if ((this.CreateMemberOperationCompleted == null)) {
                this.CreateMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateMemberOperationCompleted);
            }
            this.InvokeAsync("CreateMember", new object[] {
                        _Username,
                        _Password,
                        _Email}, this.CreateMemberOperationCompleted, userState);
        }
        
        private void OnCreateMemberOperationCompleted(object arg) {
            if ((this.CreateMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateMemberCompleted(this, new CreateMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/GetU" +
            "ser", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUser(string _Username, string _Password, string _Serial) {
            object[] results = this.Invoke("GetUser", new object[] {
                        _Username,
                        _Password,
                        _Serial});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserAsync(string _Username, string _Password, string _Serial) {
            this.GetUserAsync(_Username, _Password, _Serial, null);
        }
        
        /// <remarks/>
        public void GetUserAsync(string _Username, string _Password, string _Serial, object userState) {
            if ((this.GetUserOperationCompleted == null)) {
                this.GetUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOperationCompleted);
            }
            this.InvokeAsync("GetUser", new object[] {
                        _Username,
                        _Password,
                        _Serial}, this.GetUserOperationCompleted, userState);
        }
        
        private void OnGetUserOperationCompleted(object arg) {
            if ((this.GetUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCompleted(this, new GetUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Crea" +
            "teGroup", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateGroup(string _Username, string _Password, string _Serial, string _Name) {
            object[] results = this.Invoke("CreateGroup", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _Name});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateGroupAsync(string _Username, string _Password, string _Serial, string _Name) {
            this.CreateGroupAsync(_Username, _Password, _Serial, _Name, null);
        }
        
        /// <remarks/>
        public void CreateGroupAsync(string _Username, string _Password, string _Serial, string _Name, object userState) {
            if ((this.CreateGroupOperationCompleted == null)) {
                this.CreateGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGroupOperationCompleted);
            }
            this.InvokeAsync("CreateGroup", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _Name}, this.CreateGroupOperationCompleted, userState);
        }
        
        private void OnCreateGroupOperationCompleted(object arg) {
            if ((this.CreateGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateGroupCompleted(this, new CreateGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Upda" +
            "teGroupDetails", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateGroupDetails(string _Username, string _Password, string _Serial, string _GroupName, string _GroupID, string _OldName) {
            object[] results = this.Invoke("UpdateGroupDetails", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _GroupName,
                        _GroupID,
                        _OldName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateGroupDetailsAsync(string _Username, string _Password, string _Serial, string _GroupName, string _GroupID, string _OldName) {
            this.UpdateGroupDetailsAsync(_Username, _Password, _Serial, _GroupName, _GroupID, _OldName, null);
        }
        
        /// <remarks/>
        public void UpdateGroupDetailsAsync(string _Username, string _Password, string _Serial, string _GroupName, string _GroupID, string _OldName, object userState) {
            if ((this.UpdateGroupDetailsOperationCompleted == null)) {
                this.UpdateGroupDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateGroupDetailsOperationCompleted);
            }
            this.InvokeAsync("UpdateGroupDetails", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _GroupName,
                        _GroupID,
                        _OldName}, this.UpdateGroupDetailsOperationCompleted, userState);
        }
        
        private void OnUpdateGroupDetailsOperationCompleted(object arg) {
            if ((this.UpdateGroupDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateGroupDetailsCompleted(this, new UpdateGroupDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Dele" +
            "teGroupDetails", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteGroupDetails(string _Username, string _Password, string _Serial, string _GroupID) {
            object[] results = this.Invoke("DeleteGroupDetails", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _GroupID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteGroupDetailsAsync(string _Username, string _Password, string _Serial, string _GroupID) {
            this.DeleteGroupDetailsAsync(_Username, _Password, _Serial, _GroupID, null);
        }
        
        /// <remarks/>
        public void DeleteGroupDetailsAsync(string _Username, string _Password, string _Serial, string _GroupID, object userState) {
            if ((this.DeleteGroupDetailsOperationCompleted == null)) {
                this.DeleteGroupDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteGroupDetailsOperationCompleted);
            }
            this.InvokeAsync("DeleteGroupDetails", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _GroupID}, this.DeleteGroupDetailsOperationCompleted, userState);
        }
        
        private void OnDeleteGroupDetailsOperationCompleted(object arg) {
            if ((this.DeleteGroupDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteGroupDetailsCompleted(this, new DeleteGroupDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/GetG" +
            "roups", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGroups(string _Username, string _Password, string _Serial) {
            object[] results = this.Invoke("GetGroups", new object[] {
                        _Username,
                        _Password,
                        _Serial});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetGroupsAsync(string _Username, string _Password, string _Serial) {
            this.GetGroupsAsync(_Username, _Password, _Serial, null);
        }
        
        /// <remarks/>
        public void GetGroupsAsync(string _Username, string _Password, string _Serial, object userState) {
            if ((this.GetGroupsOperationCompleted == null)) {
                this.GetGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupsOperationCompleted);
            }
            this.InvokeAsync("GetGroups", new object[] {
                        _Username,
                        _Password,
                        _Serial}, this.GetGroupsOperationCompleted, userState);
        }
        
        private void OnGetGroupsOperationCompleted(object arg) {
            if ((this.GetGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupsCompleted(this, new GetGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/NewL" +
            "icensesKey", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string NewLicensesKey(string _Username, string _Password, string _Serial, string _License) {
            object[] results = this.Invoke("NewLicensesKey", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _License});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NewLicensesKeyAsync(string _Username, string _Password, string _Serial, string _License) {
            this.NewLicensesKeyAsync(_Username, _Password, _Serial, _License, null);
        }
        
        /// <remarks/>
        public void NewLicensesKeyAsync(string _Username, string _Password, string _Serial, string _License, object userState) {
            if ((this.NewLicensesKeyOperationCompleted == null)) {
                this.NewLicensesKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewLicensesKeyOperationCompleted);
            }
            this.InvokeAsync("NewLicensesKey", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _License}, this.NewLicensesKeyOperationCompleted, userState);
        }
        
        private void OnNewLicensesKeyOperationCompleted(object arg) {
            if ((this.NewLicensesKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewLicensesKeyCompleted(this, new NewLicensesKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/GetL" +
            "icenseKeys", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetLicenseKeys(string _Username, string _Password, string _Serial) {
            object[] results = this.Invoke("GetLicenseKeys", new object[] {
                        _Username,
                        _Password,
                        _Serial});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetLicenseKeysAsync(string _Username, string _Password, string _Serial) {
            this.GetLicenseKeysAsync(_Username, _Password, _Serial, null);
        }
        
        /// <remarks/>
        public void GetLicenseKeysAsync(string _Username, string _Password, string _Serial, object userState) {
            if ((this.GetLicenseKeysOperationCompleted == null)) {
                this.GetLicenseKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseKeysOperationCompleted);
            }
            this.InvokeAsync("GetLicenseKeys", new object[] {
                        _Username,
                        _Password,
                        _Serial}, this.GetLicenseKeysOperationCompleted, userState);
        }
        
        private void OnGetLicenseKeysOperationCompleted(object arg) {
            if ((this.GetLicenseKeysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseKeysCompleted(this, new GetLicenseKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/GetR" +
            "egDetails", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRegDetails(string _Username, string _Password, string _Serial) {
            object[] results = this.Invoke("GetRegDetails", new object[] {
                        _Username,
                        _Password,
                        _Serial});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRegDetailsAsync(string _Username, string _Password, string _Serial) {
            this.GetRegDetailsAsync(_Username, _Password, _Serial, null);
        }
        
        /// <remarks/>
        public void GetRegDetailsAsync(string _Username, string _Password, string _Serial, object userState) {
            if ((this.GetRegDetailsOperationCompleted == null)) {
                this.GetRegDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegDetailsOperationCompleted);
            }
            this.InvokeAsync("GetRegDetails", new object[] {
                        _Username,
                        _Password,
                        _Serial}, this.GetRegDetailsOperationCompleted, userState);
        }
        
        private void OnGetRegDetailsOperationCompleted(object arg) {
            if ((this.GetRegDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegDetailsCompleted(this, new GetRegDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Upda" +
            "teRegistrationDetails", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateRegistrationDetails(string _Username, string _Password, string _Serial, string _CompanyName, string Email) {
            object[] results = this.Invoke("UpdateRegistrationDetails", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _CompanyName,
                        Email});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateRegistrationDetailsAsync(string _Username, string _Password, string _Serial, string _CompanyName, string Email) {
            this.UpdateRegistrationDetailsAsync(_Username, _Password, _Serial, _CompanyName, Email, null);
        }
        
        /// <remarks/>
        public void UpdateRegistrationDetailsAsync(string _Username, string _Password, string _Serial, string _CompanyName, string Email, object userState) {
            if ((this.UpdateRegistrationDetailsOperationCompleted == null)) {
                this.UpdateRegistrationDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRegistrationDetailsOperationCompleted);
            }
            this.InvokeAsync("UpdateRegistrationDetails", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _CompanyName,
                        Email}, this.UpdateRegistrationDetailsOperationCompleted, userState);
        }
        
        private void OnUpdateRegistrationDetailsOperationCompleted(object arg) {
            if ((this.UpdateRegistrationDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRegistrationDetailsCompleted(this, new UpdateRegistrationDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/GetO" +
            "ptions", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOptions(string _Username, string _Password, string _Serial) {
            object[] results = this.Invoke("GetOptions", new object[] {
                        _Username,
                        _Password,
                        _Serial});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOptionsAsync(string _Username, string _Password, string _Serial) {
            this.GetOptionsAsync(_Username, _Password, _Serial, null);
        }
        
        /// <remarks/>
        public void GetOptionsAsync(string _Username, string _Password, string _Serial, object userState) {
            if ((this.GetOptionsOperationCompleted == null)) {
                this.GetOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOptionsOperationCompleted);
            }
            this.InvokeAsync("GetOptions", new object[] {
                        _Username,
                        _Password,
                        _Serial}, this.GetOptionsOperationCompleted, userState);
        }
        
        private void OnGetOptionsOperationCompleted(object arg) {
            if ((this.GetOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOptionsCompleted(this, new GetOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Upda" +
            "teOptions", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateOptions(string _Username, string _Password, string _Serial, string _Defaults, string _DefaultTemplates) {
            object[] results = this.Invoke("UpdateOptions", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _Defaults,
                        _DefaultTemplates});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateOptionsAsync(string _Username, string _Password, string _Serial, string _Defaults, string _DefaultTemplates) {
            this.UpdateOptionsAsync(_Username, _Password, _Serial, _Defaults, _DefaultTemplates, null);
        }
        
        /// <remarks/>
        public void UpdateOptionsAsync(string _Username, string _Password, string _Serial, string _Defaults, string _DefaultTemplates, object userState) {
            if ((this.UpdateOptionsOperationCompleted == null)) {
                this.UpdateOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOptionsOperationCompleted);
            }
            this.InvokeAsync("UpdateOptions", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _Defaults,
                        _DefaultTemplates}, this.UpdateOptionsOperationCompleted, userState);
        }
        
        private void OnUpdateOptionsOperationCompleted(object arg) {
            if ((this.UpdateOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOptionsCompleted(this, new UpdateOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Upda" +
            "teTemplate", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateTemplate(string _Username, string _Password, string _Serial, string _GroupID, string _Content) {
            object[] results = this.Invoke("UpdateTemplate", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _GroupID,
                        _Content});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateTemplateAsync(string _Username, string _Password, string _Serial, string _GroupID, string _Content) {
            this.UpdateTemplateAsync(_Username, _Password, _Serial, _GroupID, _Content, null);
        }
        
        /// <remarks/>
        public void UpdateTemplateAsync(string _Username, string _Password, string _Serial, string _GroupID, string _Content, object userState) {
            if ((this.UpdateTemplateOperationCompleted == null)) {
                this.UpdateTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTemplateOperationCompleted);
            }
            this.InvokeAsync("UpdateTemplate", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _GroupID,
                        _Content}, this.UpdateTemplateOperationCompleted, userState);
        }
        
        private void OnUpdateTemplateOperationCompleted(object arg) {
            if ((this.UpdateTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTemplateCompleted(this, new UpdateTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Get" +
            "Computers", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetComputers(string _Username, string _Password, string _Serial) {
            object[] results = this.Invoke("GetComputers", new object[] {
                        _Username,
                        _Password,
                        _Serial});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetComputersAsync(string _Username, string _Password, string _Serial) {
            this.GetComputersAsync(_Username, _Password, _Serial, null);
        }
        
        /// <remarks/>
        public void GetComputersAsync(string _Username, string _Password, string _Serial, object userState) {
            if ((this.GetComputersOperationCompleted == null)) {
                this.GetComputersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputersOperationCompleted);
            }
            this.InvokeAsync("GetComputers", new object[] {
                        _Username,
                        _Password,
                        _Serial}, this.GetComputersOperationCompleted, userState);
        }
        
        private void OnGetComputersOperationCompleted(object arg) {
            if ((this.GetComputersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputersCompleted(this, new GetComputersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/GetU" +
            "sers", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetUsers(string _Username, string _Password, string _Serial) {
            object[] results = this.Invoke("GetUsers", new object[] {
                        _Username,
                        _Password,
                        _Serial});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetUsersAsync(string _Username, string _Password, string _Serial) {
            this.GetUsersAsync(_Username, _Password, _Serial, null);
        }
        
        /// <remarks/>
        public void GetUsersAsync(string _Username, string _Password, string _Serial, object userState) {
            if ((this.GetUsersOperationCompleted == null)) {
                this.GetUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersOperationCompleted);
            }
            this.InvokeAsync("GetUsers", new object[] {
                        _Username,
                        _Password,
                        _Serial}, this.GetUsersOperationCompleted, userState);
        }
        
        private void OnGetUsersOperationCompleted(object arg) {
            if ((this.GetUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersCompleted(this, new GetUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Upda" +
            "teComputers", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateComputers(string _Username, string _Password, string _Serial, string _Template, string _TemplateID) {
            object[] results = this.Invoke("UpdateComputers", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _Template,
                        _TemplateID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateComputersAsync(string _Username, string _Password, string _Serial, string _Template, string _TemplateID) {
            this.UpdateComputersAsync(_Username, _Password, _Serial, _Template, _TemplateID, null);
        }
        
        /// <remarks/>
        public void UpdateComputersAsync(string _Username, string _Password, string _Serial, string _Template, string _TemplateID, object userState) {
            if ((this.UpdateComputersOperationCompleted == null)) {
                this.UpdateComputersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateComputersOperationCompleted);
            }
            this.InvokeAsync("UpdateComputers", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _Template,
                        _TemplateID}, this.UpdateComputersOperationCompleted, userState);
        }
        
        private void OnUpdateComputersOperationCompleted(object arg) {
            if ((this.UpdateComputersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateComputersCompleted(this, new UpdateComputersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Upda" +
            "teUsers", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateUsers(string _Username, string _Password, string _Serial, string _Template, string _TemplateID) {
            object[] results = this.Invoke("UpdateUsers", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _Template,
                        _TemplateID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateUsersAsync(string _Username, string _Password, string _Serial, string _Template, string _TemplateID) {
            this.UpdateUsersAsync(_Username, _Password, _Serial, _Template, _TemplateID, null);
        }
        
        /// <remarks/>
        public void UpdateUsersAsync(string _Username, string _Password, string _Serial, string _Template, string _TemplateID, object userState) {
            if ((this.UpdateUsersOperationCompleted == null)) {
                this.UpdateUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUsersOperationCompleted);
            }
            this.InvokeAsync("UpdateUsers", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _Template,
                        _TemplateID}, this.UpdateUsersOperationCompleted, userState);
        }
        
        private void OnUpdateUsersOperationCompleted(object arg) {
            if ((this.UpdateUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUsersCompleted(this, new UpdateUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/Dele" +
            "teRightsItem", RequestNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", ResponseNamespace="http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteRightsItem(string _Username, string _Password, string _Serial, string _Type, string _GroupID) {
            object[] results = this.Invoke("DeleteRightsItem", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _Type,
                        _GroupID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteRightsItemAsync(string _Username, string _Password, string _Serial, string _Type, string _GroupID) {
            this.DeleteRightsItemAsync(_Username, _Password, _Serial, _Type, _GroupID, null);
        }
        
        /// <remarks/>
        public void DeleteRightsItemAsync(string _Username, string _Password, string _Serial, string _Type, string _GroupID, object userState) {
            if ((this.DeleteRightsItemOperationCompleted == null)) {
                this.DeleteRightsItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRightsItemOperationCompleted);
            }
            this.InvokeAsync("DeleteRightsItem", new object[] {
                        _Username,
                        _Password,
                        _Serial,
                        _Type,
                        _GroupID}, this.DeleteRightsItemOperationCompleted, userState);
        }
        
        private void OnDeleteRightsItemOperationCompleted(object arg) {
            if ((this.DeleteRightsItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRightsItemCompleted(this, new DeleteRightsItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void CreateMemberCompletedEventHandler(object sender, CreateMemberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateMemberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetUserCompletedEventHandler(object sender, GetUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void CreateGroupCompletedEventHandler(object sender, CreateGroupCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void UpdateGroupDetailsCompletedEventHandler(object sender, UpdateGroupDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateGroupDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateGroupDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void DeleteGroupDetailsCompletedEventHandler(object sender, DeleteGroupDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteGroupDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteGroupDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetGroupsCompletedEventHandler(object sender, GetGroupsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void NewLicensesKeyCompletedEventHandler(object sender, NewLicensesKeyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NewLicensesKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal NewLicensesKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetLicenseKeysCompletedEventHandler(object sender, GetLicenseKeysCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLicenseKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLicenseKeysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetRegDetailsCompletedEventHandler(object sender, GetRegDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRegDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRegDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void UpdateRegistrationDetailsCompletedEventHandler(object sender, UpdateRegistrationDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateRegistrationDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateRegistrationDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void UpdateOptionsCompletedEventHandler(object sender, UpdateOptionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void UpdateTemplateCompletedEventHandler(object sender, UpdateTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetComputersCompletedEventHandler(object sender, GetComputersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetComputersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetComputersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void GetUsersCompletedEventHandler(object sender, GetUsersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void UpdateComputersCompletedEventHandler(object sender, UpdateComputersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateComputersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateComputersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void UpdateUsersCompletedEventHandler(object sender, UpdateUsersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void DeleteRightsItemCompletedEventHandler(object sender, DeleteRightsItemCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteRightsItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteRightsItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
