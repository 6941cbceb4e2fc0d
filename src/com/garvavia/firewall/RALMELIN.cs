using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;
using jalvevan;

namespace jalvevan.com.garvavia.firewall {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.312")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RALMELINBinding", Namespace="urn:RALMELIN")]
    public class RALMELIN : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback newCourierJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getJobDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback addFreqCourtOperationCompleted;
        
        private System.Threading.SendOrPostCallback delFreqCourtOperationCompleted;
        
        private System.Threading.SendOrPostCallback editRequestorOperationCompleted;
        
        private System.Threading.SendOrPostCallback addRequestorOperationCompleted;
        
        private System.Threading.SendOrPostCallback editAttorneyOperationCompleted;
        
        private System.Threading.SendOrPostCallback addAttorneyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZipsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBranchesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addAdminFreqAddrOperationCompleted;
        
        private System.Threading.SendOrPostCallback newProcessJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback allOpenJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback allOpenJobsProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCredentialsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFrequentCourtsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWACourtsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFrequentAddrOperationCompleted;
        
        private System.Threading.SendOrPostCallback addReqFreqDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback editReqFreqDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback delReqFreqDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback addReqFreqAddrOperationCompleted;
        
        private System.Threading.SendOrPostCallback editReqFreqAddrOperationCompleted;
        
        private System.Threading.SendOrPostCallback delReqFreqAddrOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFrequentDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAttorneysOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRequestorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback printOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchJobsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
            
        /// <remarks/>
        public RALMELIN() {
            this.Url = global::jalvevan.Properties.Settings.Default.jalvevan_com_garvavia_firewall_RALMELIN;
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
        public event getVersionCompletedEventHandler getVersionCompleted;
        
        /// <remarks/>
        public event newCourierJobCompletedEventHandler newCourierJobCompleted;
        
        /// <remarks/>
        public event addMessageCompletedEventHandler addMessageCompleted;
        
        /// <remarks/>
        public event getJobDetailCompletedEventHandler getJobDetailCompleted;
        
        /// <remarks/>
        public event addFreqCourtCompletedEventHandler addFreqCourtCompleted;
        
        /// <remarks/>
        public event delFreqCourtCompletedEventHandler delFreqCourtCompleted;
        
        /// <remarks/>
        public event editRequestorCompletedEventHandler editRequestorCompleted;
        
        /// <remarks/>
        public event addRequestorCompletedEventHandler addRequestorCompleted;
        
        /// <remarks/>
        public event editAttorneyCompletedEventHandler editAttorneyCompleted;
        
        /// <remarks/>
        public event addAttorneyCompletedEventHandler addAttorneyCompleted;
        
        /// <remarks/>
        public event getZipsCompletedEventHandler getZipsCompleted;
        
        /// <remarks/>
        public event getBranchesCompletedEventHandler getBranchesCompleted;
        
        /// <remarks/>
        public event addAdminFreqAddrCompletedEventHandler addAdminFreqAddrCompleted;
        
        /// <remarks/>
        public event newProcessJobCompletedEventHandler newProcessJobCompleted;
        
        /// <remarks/>
        public event allOpenJobsCompletedEventHandler allOpenJobsCompleted;
        
        /// <remarks/>
        public event allOpenJobsProcessCompletedEventHandler allOpenJobsProcessCompleted;
        
        /// <remarks/>
        public event getCredentialsCompletedEventHandler getCredentialsCompleted;
        
        /// <remarks/>
        public event getFrequentCourtsCompletedEventHandler getFrequentCourtsCompleted;
        
        /// <remarks/>
        public event getWACourtsCompletedEventHandler getWACourtsCompleted;
        
        /// <remarks/>
        public event getFrequentAddrCompletedEventHandler getFrequentAddrCompleted;
        
        /// <remarks/>
        public event addReqFreqDocCompletedEventHandler addReqFreqDocCompleted;
        
        /// <remarks/>
        public event editReqFreqDocCompletedEventHandler editReqFreqDocCompleted;
        
        /// <remarks/>
        public event delReqFreqDocCompletedEventHandler delReqFreqDocCompleted;
        
        /// <remarks/>
        public event addReqFreqAddrCompletedEventHandler addReqFreqAddrCompleted;
        
        /// <remarks/>
        public event editReqFreqAddrCompletedEventHandler editReqFreqAddrCompleted;
        
        /// <remarks/>
        public event delReqFreqAddrCompletedEventHandler delReqFreqAddrCompleted;
        
        /// <remarks/>
        public event getFrequentDocumentsCompletedEventHandler getFrequentDocumentsCompleted;
        
        /// <remarks/>
        public event getAttorneysCompletedEventHandler getAttorneysCompleted;
        
        /// <remarks/>
        public event getRequestorsCompletedEventHandler getRequestorsCompleted;
        
        /// <remarks/>
        public event printOrderCompletedEventHandler printOrderCompleted;
        
        /// <remarks/>
        public event searchJobsCompletedEventHandler searchJobsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getVersion", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getVersion")]
        public string getVersion(string jxml) {
            object[] results = this.Invoke("getVersion", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionAsync(string jxml) {
            this.getVersionAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getVersionAsync(string jxml, object userState) {
            if ((this.getVersionOperationCompleted == null)) {
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            this.InvokeAsync("getVersion", new object[] {
                        jxml}, this.getVersionOperationCompleted, userState);
        }
        
        private void OngetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:newCourierJob", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("newCourierJob")]
        public string newCourierJob(string jxml) {
            object[] results = this.Invoke("newCourierJob", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void newCourierJobAsync(string jxml) {
            this.newCourierJobAsync(jxml, null);
        }
        
        /// <remarks/>
        public void newCourierJobAsync(string jxml, object userState) {
            if ((this.newCourierJobOperationCompleted == null)) {
                this.newCourierJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnnewCourierJobOperationCompleted);
            }
            this.InvokeAsync("newCourierJob", new object[] {
                        jxml}, this.newCourierJobOperationCompleted, userState);
        }
        
        private void OnnewCourierJobOperationCompleted(object arg) {
            if ((this.newCourierJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.newCourierJobCompleted(this, new newCourierJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:addMessage", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("addMessage")]
        public string addMessage(string jxml) {
            object[] results = this.Invoke("addMessage", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void addMessageAsync(string jxml) {
            this.addMessageAsync(jxml, null);
        }
        
        /// <remarks/>
        public void addMessageAsync(string jxml, object userState) {
            if ((this.addMessageOperationCompleted == null)) {
                this.addMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddMessageOperationCompleted);
            }
            this.InvokeAsync("addMessage", new object[] {
                        jxml}, this.addMessageOperationCompleted, userState);
        }
        
        private void OnaddMessageOperationCompleted(object arg) {
            if ((this.addMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addMessageCompleted(this, new addMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getJobDetail", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getJobDetail")]
        public string getJobDetail(string jxml) {
            object[] results = this.Invoke("getJobDetail", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getJobDetailAsync(string jxml) {
            this.getJobDetailAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getJobDetailAsync(string jxml, object userState) {
            if ((this.getJobDetailOperationCompleted == null)) {
                this.getJobDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetJobDetailOperationCompleted);
            }
            this.InvokeAsync("getJobDetail", new object[] {
                        jxml}, this.getJobDetailOperationCompleted, userState);
        }
        
        private void OngetJobDetailOperationCompleted(object arg) {
            if ((this.getJobDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getJobDetailCompleted(this, new getJobDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:addFreqCourt", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("addFreqCourt")]
        public string addFreqCourt(string jxml) {
            object[] results = this.Invoke("addFreqCourt", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void addFreqCourtAsync(string jxml) {
            this.addFreqCourtAsync(jxml, null);
        }
        
        /// <remarks/>
        public void addFreqCourtAsync(string jxml, object userState) {
            if ((this.addFreqCourtOperationCompleted == null)) {
                this.addFreqCourtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddFreqCourtOperationCompleted);
            }
            this.InvokeAsync("addFreqCourt", new object[] {
                        jxml}, this.addFreqCourtOperationCompleted, userState);
        }
        
        private void OnaddFreqCourtOperationCompleted(object arg) {
            if ((this.addFreqCourtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addFreqCourtCompleted(this, new addFreqCourtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:delFreqCourt", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("delFreqCourt")]
        public string delFreqCourt(string jxml) {
            object[] results = this.Invoke("delFreqCourt", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void delFreqCourtAsync(string jxml) {
            this.delFreqCourtAsync(jxml, null);
        }
        
        /// <remarks/>
        public void delFreqCourtAsync(string jxml, object userState) {
            if ((this.delFreqCourtOperationCompleted == null)) {
                this.delFreqCourtOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelFreqCourtOperationCompleted);
            }
            this.InvokeAsync("delFreqCourt", new object[] {
                        jxml}, this.delFreqCourtOperationCompleted, userState);
        }
        
        private void OndelFreqCourtOperationCompleted(object arg) {
            if ((this.delFreqCourtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delFreqCourtCompleted(this, new delFreqCourtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:editRequestor", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("editRequestor")]
        public string editRequestor(string jxml) {
            object[] results = this.Invoke("editRequestor", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void editRequestorAsync(string jxml) {
            this.editRequestorAsync(jxml, null);
        }
        
        /// <remarks/>
        public void editRequestorAsync(string jxml, object userState) {
            if ((this.editRequestorOperationCompleted == null)) {
                this.editRequestorOperationCompleted = new System.Threading.SendOrPostCallback(this.OneditRequestorOperationCompleted);
            }
            this.InvokeAsync("editRequestor", new object[] {
                        jxml}, this.editRequestorOperationCompleted, userState);
        }
        
        private void OneditRequestorOperationCompleted(object arg) {
            if ((this.editRequestorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.editRequestorCompleted(this, new editRequestorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:addRequestor", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("addRequestor")]
        public string addRequestor(string jxml) {
            object[] results = this.Invoke("addRequestor", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void addRequestorAsync(string jxml) {
            this.addRequestorAsync(jxml, null);
        }
        
        /// <remarks/>
        public void addRequestorAsync(string jxml, object userState) {
            if ((this.addRequestorOperationCompleted == null)) {
                this.addRequestorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddRequestorOperationCompleted);
            }
            this.InvokeAsync("addRequestor", new object[] {
                        jxml}, this.addRequestorOperationCompleted, userState);
        }
        
        private void OnaddRequestorOperationCompleted(object arg) {
            if ((this.addRequestorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addRequestorCompleted(this, new addRequestorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:editAttorney", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("editAttorney")]
        public string editAttorney(string jxml) {
            object[] results = this.Invoke("editAttorney", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void editAttorneyAsync(string jxml) {
            this.editAttorneyAsync(jxml, null);
        }
        
        /// <remarks/>
        public void editAttorneyAsync(string jxml, object userState) {
            if ((this.editAttorneyOperationCompleted == null)) {
                this.editAttorneyOperationCompleted = new System.Threading.SendOrPostCallback(this.OneditAttorneyOperationCompleted);
            }
            this.InvokeAsync("editAttorney", new object[] {
                        jxml}, this.editAttorneyOperationCompleted, userState);
        }
        
        private void OneditAttorneyOperationCompleted(object arg) {
            if ((this.editAttorneyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.editAttorneyCompleted(this, new editAttorneyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:addAttorney", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("addAttorney")]
        public string addAttorney(string jxml) {
            object[] results = this.Invoke("addAttorney", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void addAttorneyAsync(string jxml) {
            this.addAttorneyAsync(jxml, null);
        }
        
        /// <remarks/>
        public void addAttorneyAsync(string jxml, object userState) {
            if ((this.addAttorneyOperationCompleted == null)) {
                this.addAttorneyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddAttorneyOperationCompleted);
            }
            this.InvokeAsync("addAttorney", new object[] {
                        jxml}, this.addAttorneyOperationCompleted, userState);
        }
        
        private void OnaddAttorneyOperationCompleted(object arg) {
            if ((this.addAttorneyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addAttorneyCompleted(this, new addAttorneyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getZips", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getBranches")]
        public string getZips(string jxml) {
            object[] results = this.Invoke("getZips", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getZipsAsync(string jxml) {
            this.getZipsAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getZipsAsync(string jxml, object userState) {
            if ((this.getZipsOperationCompleted == null)) {
                this.getZipsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetZipsOperationCompleted);
            }
            this.InvokeAsync("getZips", new object[] {
                        jxml}, this.getZipsOperationCompleted, userState);
        }
        
        private void OngetZipsOperationCompleted(object arg) {
            if ((this.getZipsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getZipsCompleted(this, new getZipsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getBranches", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getBranches")]
        public string getBranches(string jxml) {
            object[] results = this.Invoke("getBranches", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getBranchesAsync(string jxml) {
            this.getBranchesAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getBranchesAsync(string jxml, object userState) {
            if ((this.getBranchesOperationCompleted == null)) {
                this.getBranchesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBranchesOperationCompleted);
            }
            this.InvokeAsync("getBranches", new object[] {
                        jxml}, this.getBranchesOperationCompleted, userState);
        }
        
        private void OngetBranchesOperationCompleted(object arg) {
            if ((this.getBranchesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBranchesCompleted(this, new getBranchesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:addAdminFreqAddr", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("addAdminFreqAddr")]
        public string addAdminFreqAddr(string jxml) {
            object[] results = this.Invoke("addAdminFreqAddr", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void addAdminFreqAddrAsync(string jxml) {
            this.addAdminFreqAddrAsync(jxml, null);
        }
        
        /// <remarks/>
        public void addAdminFreqAddrAsync(string jxml, object userState) {
            if ((this.addAdminFreqAddrOperationCompleted == null)) {
                this.addAdminFreqAddrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddAdminFreqAddrOperationCompleted);
            }
            this.InvokeAsync("addAdminFreqAddr", new object[] {
                        jxml}, this.addAdminFreqAddrOperationCompleted, userState);
        }
        
        private void OnaddAdminFreqAddrOperationCompleted(object arg) {
            if ((this.addAdminFreqAddrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addAdminFreqAddrCompleted(this, new addAdminFreqAddrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:newProcessJob", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("newProcessJob")]
        public string newProcessJob(string jxml) {
            object[] results = this.Invoke("newProcessJob", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void newProcessJobAsync(string jxml) {
            this.newProcessJobAsync(jxml, null);
        }
        
        /// <remarks/>
        public void newProcessJobAsync(string jxml, object userState) {
            if ((this.newProcessJobOperationCompleted == null)) {
                this.newProcessJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnnewProcessJobOperationCompleted);
            }
            this.InvokeAsync("newProcessJob", new object[] {
                        jxml}, this.newProcessJobOperationCompleted, userState);
        }
        
        private void OnnewProcessJobOperationCompleted(object arg) {
            if ((this.newProcessJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.newProcessJobCompleted(this, new newProcessJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:allOpenJobs", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("allOpenJobs")]
        public string allOpenJobs(string jxml) {
            object[] results = this.Invoke("allOpenJobs", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void allOpenJobsAsync(string jxml) {
            this.allOpenJobsAsync(jxml, null);
        }
        
        /// <remarks/>
        public void allOpenJobsAsync(string jxml, object userState) {
            if ((this.allOpenJobsOperationCompleted == null)) {
                this.allOpenJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnallOpenJobsOperationCompleted);
            }
            this.InvokeAsync("allOpenJobs", new object[] {
                        jxml}, this.allOpenJobsOperationCompleted, userState);
        }
        
        private void OnallOpenJobsOperationCompleted(object arg) {
            if ((this.allOpenJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.allOpenJobsCompleted(this, new allOpenJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:allOpenJobsProcess", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("allOpenJobsProcess")]
        public string allOpenJobsProcess(string jxml) {
            object[] results = this.Invoke("allOpenJobsProcess", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void allOpenJobsProcessAsync(string jxml) {
            this.allOpenJobsProcessAsync(jxml, null);
        }
        
        /// <remarks/>
        public void allOpenJobsProcessAsync(string jxml, object userState) {
            if ((this.allOpenJobsProcessOperationCompleted == null)) {
                this.allOpenJobsProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnallOpenJobsProcessOperationCompleted);
            }
            this.InvokeAsync("allOpenJobsProcess", new object[] {
                        jxml}, this.allOpenJobsProcessOperationCompleted, userState);
        }
        
        private void OnallOpenJobsProcessOperationCompleted(object arg) {
            if ((this.allOpenJobsProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.allOpenJobsProcessCompleted(this, new allOpenJobsProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getCredentials", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCredentials")]
        public string getCredentials(string jxml) {
            object[] results = this.Invoke("getCredentials", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getCredentialsAsync(string jxml) {
            this.getCredentialsAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getCredentialsAsync(string jxml, object userState) {
            if ((this.getCredentialsOperationCompleted == null)) {
                this.getCredentialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCredentialsOperationCompleted);
            }
            this.InvokeAsync("getCredentials", new object[] {
                        jxml}, this.getCredentialsOperationCompleted, userState);
        }
        
        private void OngetCredentialsOperationCompleted(object arg) {
            if ((this.getCredentialsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCredentialsCompleted(this, new getCredentialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getFrequentCourts", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFrequentCourts")]
        public string getFrequentCourts(string jxml) {
            object[] results = this.Invoke("getFrequentCourts", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getFrequentCourtsAsync(string jxml) {
            this.getFrequentCourtsAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getFrequentCourtsAsync(string jxml, object userState) {
            if ((this.getFrequentCourtsOperationCompleted == null)) {
                this.getFrequentCourtsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFrequentCourtsOperationCompleted);
            }
            this.InvokeAsync("getFrequentCourts", new object[] {
                        jxml}, this.getFrequentCourtsOperationCompleted, userState);
        }
        
        private void OngetFrequentCourtsOperationCompleted(object arg) {
            if ((this.getFrequentCourtsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFrequentCourtsCompleted(this, new getFrequentCourtsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getWACourts", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getWACourts")]
        public string getWACourts(string jxml) {
            object[] results = this.Invoke("getWACourts", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getWACourtsAsync(string jxml) {
            this.getWACourtsAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getWACourtsAsync(string jxml, object userState) {
            if ((this.getWACourtsOperationCompleted == null)) {
                this.getWACourtsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWACourtsOperationCompleted);
            }
            this.InvokeAsync("getWACourts", new object[] {
                        jxml}, this.getWACourtsOperationCompleted, userState);
        }
        
        private void OngetWACourtsOperationCompleted(object arg) {
            if ((this.getWACourtsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWACourtsCompleted(this, new getWACourtsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getFrequentAddr", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFrequentAddr")]
        public string getFrequentAddr(string jxml) {
            object[] results = this.Invoke("getFrequentAddr", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getFrequentAddrAsync(string jxml) {
            this.getFrequentAddrAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getFrequentAddrAsync(string jxml, object userState) {
            if ((this.getFrequentAddrOperationCompleted == null)) {
                this.getFrequentAddrOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFrequentAddrOperationCompleted);
            }
            this.InvokeAsync("getFrequentAddr", new object[] {
                        jxml}, this.getFrequentAddrOperationCompleted, userState);
        }
        
        private void OngetFrequentAddrOperationCompleted(object arg) {
            if ((this.getFrequentAddrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFrequentAddrCompleted(this, new getFrequentAddrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:addReqFreqDoc", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("addReqFreqDoc")]
        public string addReqFreqDoc(string jxml) {
            object[] results = this.Invoke("addReqFreqDoc", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void addReqFreqDocAsync(string jxml) {
            this.addReqFreqDocAsync(jxml, null);
        }
        
        /// <remarks/>
        public void addReqFreqDocAsync(string jxml, object userState) {
            if ((this.addReqFreqDocOperationCompleted == null)) {
                this.addReqFreqDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddReqFreqDocOperationCompleted);
            }
            this.InvokeAsync("addReqFreqDoc", new object[] {
                        jxml}, this.addReqFreqDocOperationCompleted, userState);
        }
        
        private void OnaddReqFreqDocOperationCompleted(object arg) {
            if ((this.addReqFreqDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addReqFreqDocCompleted(this, new addReqFreqDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:editReqFreqDoc", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("editReqFreqDoc")]
        public string editReqFreqDoc(string jxml) {
            object[] results = this.Invoke("editReqFreqDoc", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void editReqFreqDocAsync(string jxml) {
            this.editReqFreqDocAsync(jxml, null);
        }
        
        /// <remarks/>
        public void editReqFreqDocAsync(string jxml, object userState) {
            if ((this.editReqFreqDocOperationCompleted == null)) {
                this.editReqFreqDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OneditReqFreqDocOperationCompleted);
            }
            this.InvokeAsync("editReqFreqDoc", new object[] {
                        jxml}, this.editReqFreqDocOperationCompleted, userState);
        }
        
        private void OneditReqFreqDocOperationCompleted(object arg) {
            if ((this.editReqFreqDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.editReqFreqDocCompleted(this, new editReqFreqDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:delReqFreqDoc", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("delReqFreqDoc")]
        public string delReqFreqDoc(string jxml) {
            object[] results = this.Invoke("delReqFreqDoc", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void delReqFreqDocAsync(string jxml) {
            this.delReqFreqDocAsync(jxml, null);
        }
        
        /// <remarks/>
        public void delReqFreqDocAsync(string jxml, object userState) {
            if ((this.delReqFreqDocOperationCompleted == null)) {
                this.delReqFreqDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelReqFreqDocOperationCompleted);
            }
            this.InvokeAsync("delReqFreqDoc", new object[] {
                        jxml}, this.delReqFreqDocOperationCompleted, userState);
        }
        
        private void OndelReqFreqDocOperationCompleted(object arg) {
            if ((this.delReqFreqDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delReqFreqDocCompleted(this, new delReqFreqDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:addReqFreqAddr", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("addReqFreqAddr")]
        public string addReqFreqAddr(string jxml) {
            object[] results = this.Invoke("addReqFreqAddr", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void addReqFreqAddrAsync(string jxml) {
            this.addReqFreqAddrAsync(jxml, null);
        }
        
        /// <remarks/>
        public void addReqFreqAddrAsync(string jxml, object userState) {
            if ((this.addReqFreqAddrOperationCompleted == null)) {
                this.addReqFreqAddrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddReqFreqAddrOperationCompleted);
            }
            this.InvokeAsync("addReqFreqAddr", new object[] {
                        jxml}, this.addReqFreqAddrOperationCompleted, userState);
        }
        
        private void OnaddReqFreqAddrOperationCompleted(object arg) {
            if ((this.addReqFreqAddrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addReqFreqAddrCompleted(this, new addReqFreqAddrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:editReqFreqAddr", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("editReqFreqAddr")]
        public string editReqFreqAddr(string jxml) {
            object[] results = this.Invoke("editReqFreqAddr", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void editReqFreqAddrAsync(string jxml) {
            this.editReqFreqAddrAsync(jxml, null);
        }
        
        /// <remarks/>
        public void editReqFreqAddrAsync(string jxml, object userState) {
            if ((this.editReqFreqAddrOperationCompleted == null)) {
                this.editReqFreqAddrOperationCompleted = new System.Threading.SendOrPostCallback(this.OneditReqFreqAddrOperationCompleted);
            }
            this.InvokeAsync("editReqFreqAddr", new object[] {
                        jxml}, this.editReqFreqAddrOperationCompleted, userState);
        }
        
        private void OneditReqFreqAddrOperationCompleted(object arg) {
            if ((this.editReqFreqAddrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.editReqFreqAddrCompleted(this, new editReqFreqAddrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:delReqFreqAddr", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("delReqFreqAddr")]
        public string delReqFreqAddr(string jxml) {
            object[] results = this.Invoke("delReqFreqAddr", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void delReqFreqAddrAsync(string jxml) {
            this.delReqFreqAddrAsync(jxml, null);
        }
        
        /// <remarks/>
        public void delReqFreqAddrAsync(string jxml, object userState) {
            if ((this.delReqFreqAddrOperationCompleted == null)) {
                this.delReqFreqAddrOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelReqFreqAddrOperationCompleted);
            }
            this.InvokeAsync("delReqFreqAddr", new object[] {
                        jxml}, this.delReqFreqAddrOperationCompleted, userState);
        }
        
        private void OndelReqFreqAddrOperationCompleted(object arg) {
            if ((this.delReqFreqAddrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delReqFreqAddrCompleted(this, new delReqFreqAddrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getFrequentDocuments", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFrequentDocuments")]
        public string getFrequentDocuments(string jxml) {
            object[] results = this.Invoke("getFrequentDocuments", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getFrequentDocumentsAsync(string jxml) {
            this.getFrequentDocumentsAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getFrequentDocumentsAsync(string jxml, object userState) {
            if ((this.getFrequentDocumentsOperationCompleted == null)) {
                this.getFrequentDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFrequentDocumentsOperationCompleted);
            }
            this.InvokeAsync("getFrequentDocuments", new object[] {
                        jxml}, this.getFrequentDocumentsOperationCompleted, userState);
        }
        
        private void OngetFrequentDocumentsOperationCompleted(object arg) {
            if ((this.getFrequentDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFrequentDocumentsCompleted(this, new getFrequentDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getAttorneys", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAttorneys")]
        public string getAttorneys(string jxml) {
            object[] results = this.Invoke("getAttorneys", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAttorneysAsync(string jxml) {
            this.getAttorneysAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getAttorneysAsync(string jxml, object userState) {
            if ((this.getAttorneysOperationCompleted == null)) {
                this.getAttorneysOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttorneysOperationCompleted);
            }
            this.InvokeAsync("getAttorneys", new object[] {
                        jxml}, this.getAttorneysOperationCompleted, userState);
        }
        
        private void OngetAttorneysOperationCompleted(object arg) {
            if ((this.getAttorneysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttorneysCompleted(this, new getAttorneysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:getRequestors", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("getRequestors")]
        public string getRequestors(string jxml) {
            object[] results = this.Invoke("getRequestors", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getRequestorsAsync(string jxml) {
            this.getRequestorsAsync(jxml, null);
        }
        
        /// <remarks/>
        public void getRequestorsAsync(string jxml, object userState) {
            if ((this.getRequestorsOperationCompleted == null)) {
                this.getRequestorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRequestorsOperationCompleted);
            }
            this.InvokeAsync("getRequestors", new object[] {
                        jxml}, this.getRequestorsOperationCompleted, userState);
        }
        
        private void OngetRequestorsOperationCompleted(object arg) {
            if ((this.getRequestorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRequestorsCompleted(this, new getRequestorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:printOrder", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("printOrder")]
        public string printOrder(string jxml) {
            object[] results = this.Invoke("printOrder", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void printOrderAsync(string jxml) {
            this.printOrderAsync(jxml, null);
        }
        
        /// <remarks/>
        public void printOrderAsync(string jxml, object userState) {
            if ((this.printOrderOperationCompleted == null)) {
                this.printOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintOrderOperationCompleted);
            }
            this.InvokeAsync("printOrder", new object[] {
                        jxml}, this.printOrderOperationCompleted, userState);
        }
        
        private void OnprintOrderOperationCompleted(object arg) {
            if ((this.printOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printOrderCompleted(this, new printOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:searchJobs", RequestNamespace="urn:RALMELIN", ResponseNamespace="urn:RALMELIN")]
        [return: System.Xml.Serialization.SoapElementAttribute("searchJobs")]
        public string searchJobs(string jxml) {
            object[] results = this.Invoke("searchJobs", new object[] {
                        jxml});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void searchJobsAsync(string jxml) {
            this.searchJobsAsync(jxml, null);
        }
        
        /// <remarks/>
        public void searchJobsAsync(string jxml, object userState) {
            if ((this.searchJobsOperationCompleted == null)) {
                this.searchJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchJobsOperationCompleted);
            }
            this.InvokeAsync("searchJobs", new object[] {
                        jxml}, this.searchJobsOperationCompleted, userState);
        }
        
        private void OnsearchJobsOperationCompleted(object arg) {
            if ((this.searchJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchJobsCompleted(this, new searchJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}
