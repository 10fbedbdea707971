#pragma warning disable 1591

namespace DRADALIX.pl.gov.stat.form {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UslugaWysylkiDanychSoap", Namespace="http://www.stat.gov.pl/")]
    public class UslugaWysylkiDanych : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback WylogujOperationCompleted;
        
        private System.Threading.SendOrPostCallback OkreslIDZbioruOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZalogujOperationCompleted;
        
        private System.Threading.SendOrPostCallback WyslijDaneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusSesjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusUslugiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSzyfrowanieOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStatusWysylkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIDZbioruOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public UslugaWysylkiDanych() {
            this.Url = global::DRADALIX.Properties.Settings.Default.DRADALIX_pl_gov_stat_form_UslugaWysylkiDanych;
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
        public event WylogujCompletedEventHandler WylogujCompleted;
        
        /// <remarks/>
        public event OkreslIDZbioruCompletedEventHandler OkreslIDZbioruCompleted;
        
        /// <remarks/>
        public event ZalogujCompletedEventHandler ZalogujCompleted;
        
        /// <remarks/>
        public event WyslijDaneCompletedEventHandler WyslijDaneCompleted;
        
        /// <remarks/>
        public event GetStatusSesjiCompletedEventHandler GetStatusSesjiCompleted;
        
        /// <remarks/>
        public event GetStatusUslugiCompletedEventHandler GetStatusUslugiCompleted;
        
        /// <remarks/>
        public event GetSzyfrowanieCompletedEventHandler GetSzyfrowanieCompleted;
        
        /// <remarks/>
        public event GetStatusWysylkiCompletedEventHandler GetStatusWysylkiCompleted;
        
        /// <remarks/>
        public event GetIDZbioruCompletedEventHandler GetIDZbioruCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stat.gov.pl/Wyloguj", RequestNamespace="http://www.stat.gov.pl/", ResponseNamespace="http://www.stat.gov.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Wyloguj(string pSessionID) {
            this.Invoke("Wyloguj", new object[] {
                        pSessionID});
        }
        
        /// <remarks/>
        public void WylogujAsync(string pSessionID) {
            this.WylogujAsync(pSessionID, null);
        }
        
        /// <remarks/>
        public void WylogujAsync(string pSessionID, object userState) {
            if ((this.WylogujOperationCompleted == null)) {
                this.WylogujOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWylogujOperationCompleted);
            }
            this.InvokeAsync("Wyloguj", new object[] {
                        pSessionID}, this.WylogujOperationCompleted, userState);
        }
        
        private void OnWylogujOperationCompleted(object arg) {
            if ((this.WylogujCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WylogujCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stat.gov.pl/OkreslIDZbioru", RequestNamespace="http://www.stat.gov.pl/", ResponseNamespace="http://www.stat.gov.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OkreslIDZbioru(int pID, string pSessionID) {
            this.Invoke("OkreslIDZbioru", new object[] {
                        pID,
                        pSessionID});
        }
        
        /// <remarks/>
        public void OkreslIDZbioruAsync(int pID, string pSessionID) {
            this.OkreslIDZbioruAsync(pID, pSessionID, null);
        }
        
        /// <remarks/>
        public void OkreslIDZbioruAsync(int pID, string pSessionID, object userState) {
            if ((this.OkreslIDZbioruOperationCompleted == null)) {
                this.OkreslIDZbioruOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOkreslIDZbioruOperationCompleted);
            }
            this.InvokeAsync("OkreslIDZbioru", new object[] {
                        pID,
                        pSessionID}, this.OkreslIDZbioruOperationCompleted, userState);
        }
        
        private void OnOkreslIDZbioruOperationCompleted(object arg) {
            if ((this.OkreslIDZbioruCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OkreslIDZbioruCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stat.gov.pl/Zaloguj", RequestNamespace="http://www.stat.gov.pl/", ResponseNamespace="http://www.stat.gov.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Zaloguj(string login, string haslo) {
            object[] results = this.Invoke("Zaloguj", new object[] {
                        login,
                        haslo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ZalogujAsync(string login, string haslo) {
            this.ZalogujAsync(login, haslo, null);
        }
        
        /// <remarks/>
        public void ZalogujAsync(string login, string haslo, object userState) {
            if ((this.ZalogujOperationCompleted == null)) {
                this.ZalogujOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZalogujOperationCompleted);
            }
            this.InvokeAsync("Zaloguj", new object[] {
                        login,
                        haslo}, this.ZalogujOperationCompleted, userState);
        }
        
        private void OnZalogujOperationCompleted(object arg) {
            if ((this.ZalogujCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZalogujCompleted(this, new ZalogujCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stat.gov.pl/WyslijDane", RequestNamespace="http://www.stat.gov.pl/", ResponseNamespace="http://www.stat.gov.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WyslijDane(string pXML, string pSessionID) {
            object[] results = this.Invoke("WyslijDane", new object[] {
                        pXML,
                        pSessionID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WyslijDaneAsync(string pXML, string pSessionID) {
            this.WyslijDaneAsync(pXML, pSessionID, null);
        }
        
        /// <remarks/>
        public void WyslijDaneAsync(string pXML, string pSessionID, object userState) {
            if ((this.WyslijDaneOperationCompleted == null)) {
                this.WyslijDaneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWyslijDaneOperationCompleted);
            }
            this.InvokeAsync("WyslijDane", new object[] {
                        pXML,
                        pSessionID}, this.WyslijDaneOperationCompleted, userState);
        }
        
        private void OnWyslijDaneOperationCompleted(object arg) {
            if ((this.WyslijDaneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WyslijDaneCompleted(this, new WyslijDaneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stat.gov.pl/GetStatusSesji", RequestNamespace="http://www.stat.gov.pl/", ResponseNamespace="http://www.stat.gov.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetStatusSesji(string pSessionID) {
            object[] results = this.Invoke("GetStatusSesji", new object[] {
                        pSessionID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatusSesjiAsync(string pSessionID) {
            this.GetStatusSesjiAsync(pSessionID, null);
        }
        
        /// <remarks/>
        public void GetStatusSesjiAsync(string pSessionID, object userState) {
            if ((this.GetStatusSesjiOperationCompleted == null)) {
                this.GetStatusSesjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusSesjiOperationCompleted);
            }
            this.InvokeAsync("GetStatusSesji", new object[] {
                        pSessionID}, this.GetStatusSesjiOperationCompleted, userState);
        }
        
        private void OnGetStatusSesjiOperationCompleted(object arg) {
            if ((this.GetStatusSesjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStatusSesjiCompleted(this, new GetStatusSesjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stat.gov.pl/GetStatusUslugi", RequestNamespace="http://www.stat.gov.pl/", ResponseNamespace="http://www.stat.gov.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetStatusUslugi(string pSessionID) {
            object[] results = this.Invoke("GetStatusUslugi", new object[] {
                        pSessionID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatusUslugiAsync(string pSessionID) {
            this.GetStatusUslugiAsync(pSessionID, null);
        }
        
        /// <remarks/>
        public void GetStatusUslugiAsync(string pSessionID, object userState) {
            if ((this.GetStatusUslugiOperationCompleted == null)) {
                this.GetStatusUslugiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusUslugiOperationCompleted);
            }
            this.InvokeAsync("GetStatusUslugi", new object[] {
                        pSessionID}, this.GetStatusUslugiOperationCompleted, userState);
        }
        
        private void OnGetStatusUslugiOperationCompleted(object arg) {
            if ((this.GetStatusUslugiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStatusUslugiCompleted(this, new GetStatusUslugiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stat.gov.pl/GetSzyfrowanie", RequestNamespace="http://www.stat.gov.pl/", ResponseNamespace="http://www.stat.gov.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetSzyfrowanie(string pSessionID) {
            object[] results = this.Invoke("GetSzyfrowanie", new object[] {
                        pSessionID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetSzyfrowanieAsync(string pSessionID) {
            this.GetSzyfrowanieAsync(pSessionID, null);
        }
        
        /// <remarks/>
        public void GetSzyfrowanieAsync(string pSessionID, object userState) {
            if ((this.GetSzyfrowanieOperationCompleted == null)) {
                this.GetSzyfrowanieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSzyfrowanieOperationCompleted);
            }
            this.InvokeAsync("GetSzyfrowanie", new object[] {
                        pSessionID}, this.GetSzyfrowanieOperationCompleted, userState);
        }
        
        private void OnGetSzyfrowanieOperationCompleted(object arg) {
            if ((this.GetSzyfrowanieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSzyfrowanieCompleted(this, new GetSzyfrowanieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stat.gov.pl/GetStatusWysylki", RequestNamespace="http://www.stat.gov.pl/", ResponseNamespace="http://www.stat.gov.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetStatusWysylki() {
            object[] results = this.Invoke("GetStatusWysylki", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetStatusWysylkiAsync() {
            this.GetStatusWysylkiAsync(null);
        }
        
        /// <remarks/>
        public void GetStatusWysylkiAsync(object userState) {
            if ((this.GetStatusWysylkiOperationCompleted == null)) {
                this.GetStatusWysylkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusWysylkiOperationCompleted);
            }
            this.InvokeAsync("GetStatusWysylki", new object[0], this.GetStatusWysylkiOperationCompleted, userState);
        }
        
        private void OnGetStatusWysylkiOperationCompleted(object arg) {
            if ((this.GetStatusWysylkiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStatusWysylkiCompleted(this, new GetStatusWysylkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stat.gov.pl/GetIDZbioru", RequestNamespace="http://www.stat.gov.pl/", ResponseNamespace="http://www.stat.gov.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetIDZbioru(string pSessionID) {
            object[] results = this.Invoke("GetIDZbioru", new object[] {
                        pSessionID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetIDZbioruAsync(string pSessionID) {
            this.GetIDZbioruAsync(pSessionID, null);
        }
        
        /// <remarks/>
        public void GetIDZbioruAsync(string pSessionID, object userState) {
            if ((this.GetIDZbioruOperationCompleted == null)) {
                this.GetIDZbioruOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIDZbioruOperationCompleted);
            }
            this.InvokeAsync("GetIDZbioru", new object[] {
                        pSessionID}, this.GetIDZbioruOperationCompleted, userState);
        }
        
        private void OnGetIDZbioruOperationCompleted(object arg) {
            if ((this.GetIDZbioruCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIDZbioruCompleted(this, new GetIDZbioruCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
