namespace csAdapter.hncsWebReference
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "ZaglKddXxServiceImplServiceSoapBinding", Namespace = "http://impl.service.kdyrkxx.zagl.pkusoft.org/")]
    public class ZaglKddXxServiceImplService : SoapHttpClientProtocol
    {
        private SendOrPostCallback ZaglKddXxQueryOperationCompleted;

        private SendOrPostCallback ZAGL_WWSJSBOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public ZaglKddXxServiceImplService()
        {
            this.Url = csAdapter.Properties.Settings.Default.csAdapter_hncsWebReference_ZaglKddXxServiceImplService;
            if (this.IsLocalFileSystemWebService(this.Url))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (this.IsLocalFileSystemWebService(base.Url)
                            && !this.useDefaultCredentialsSetExplicitly
                            && !this.IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event ZaglKddXxQueryCompletedEventHandler ZaglKddXxQueryCompleted;

        public event ZAGL_WWSJSBCompletedEventHandler ZAGL_WWSJSBCompleted;

        [SoapDocumentMethodAttribute("", RequestNamespace = "http://service.kdyrkxx.zagl.pkusoft.org/", ResponseNamespace = "http://service.kdyrkxx.zagl.pkusoft.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ZaglKddXxQuery([XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1)
        {
            object[] results = this.Invoke("ZaglKddXxQuery", new object[] {
                        arg0,
                        arg1});
            return ((string)(results[0]));
        }

        public void ZaglKddXxQueryAsync(string arg0, string arg1)
        {
            this.ZaglKddXxQueryAsync(arg0, arg1, null);
        }

        public void ZaglKddXxQueryAsync(string arg0, string arg1, object userState)
        {
            if (this.ZaglKddXxQueryOperationCompleted == null)
            {
                this.ZaglKddXxQueryOperationCompleted = new SendOrPostCallback(this.OnZaglKddXxQueryOperationCompleted);
            }
            this.InvokeAsync("ZaglKddXxQuery", new object[] {
                        arg0,
                        arg1}, this.ZaglKddXxQueryOperationCompleted, userState);
        }

        private void OnZaglKddXxQueryOperationCompleted(object arg)
        {
            if (this.ZaglKddXxQueryCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.ZaglKddXxQueryCompleted(this, new ZaglKddXxQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethodAttribute("", RequestNamespace = "http://service.kdyrkxx.zagl.pkusoft.org/", ResponseNamespace = "http://service.kdyrkxx.zagl.pkusoft.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ZAGL_WWSJSB([XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0, [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1)
        {
            object[] results = this.Invoke("ZAGL_WWSJSB", new object[] {
                        arg0,
                        arg1});
            return ((string)(results[0]));
        }

        public void ZAGL_WWSJSBAsync(string arg0, string arg1)
        {
            this.ZAGL_WWSJSBAsync(arg0, arg1, null);
        }

        public void ZAGL_WWSJSBAsync(string arg0, string arg1, object userState)
        {
            if (this.ZAGL_WWSJSBOperationCompleted == null)
            {
                this.ZAGL_WWSJSBOperationCompleted = new SendOrPostCallback(this.OnZAGL_WWSJSBOperationCompleted);
            }
            this.InvokeAsync("ZAGL_WWSJSB", new object[] {
                        arg0,
                        arg1}, this.ZAGL_WWSJSBOperationCompleted, userState);
        }

        private void OnZAGL_WWSJSBOperationCompleted(object arg)
        {
            if (this.ZAGL_WWSJSBCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.ZAGL_WWSJSBCompleted(this, new ZAGL_WWSJSBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }
            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024
                        && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            return false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void ZaglKddXxQueryCompletedEventHandler(object sender, ZaglKddXxQueryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ZaglKddXxQueryCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ZaglKddXxQueryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void ZAGL_WWSJSBCompletedEventHandler(object sender, ZAGL_WWSJSBCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ZAGL_WWSJSBCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ZAGL_WWSJSBCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
