namespace csAdapter.cityCard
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
    [WebServiceBindingAttribute(Name = "SendRequestMessageServiceSoapBinding", Namespace = "webservice")]
    public class SendRequestMessageService : SoapHttpClientProtocol
    {
        private SendOrPostCallback onSendMessageOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public SendRequestMessageService()
        {
            this.Url = csAdapter.Properties.Settings.Default.csAdapter_cityCard_SendRequestMessageService;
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

        public event onSendMessageCompletedEventHandler onSendMessageCompleted;

        [SoapDocumentMethodAttribute("", RequestNamespace = "webservice", ResponseNamespace = "webservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string onSendMessage([XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string bsId, [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string bsMsg)
        {
            object[] results = this.Invoke("onSendMessage", new object[] {
                        bsId,
                        bsMsg});
            return ((string)(results[0]));
        }

        public void onSendMessageAsync(string bsId, string bsMsg)
        {
            this.onSendMessageAsync(bsId, bsMsg, null);
        }

        public void onSendMessageAsync(string bsId, string bsMsg, object userState)
        {
            if (this.onSendMessageOperationCompleted == null)
            {
                this.onSendMessageOperationCompleted = new SendOrPostCallback(this.OnonSendMessageOperationCompleted);
            }
            this.InvokeAsync("onSendMessage", new object[] {
                        bsId,
                        bsMsg}, this.onSendMessageOperationCompleted, userState);
        }

        private void OnonSendMessageOperationCompleted(object arg)
        {
            if (this.onSendMessageCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.onSendMessageCompleted(this, new onSendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    public delegate void onSendMessageCompletedEventHandler(object sender, onSendMessageCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class onSendMessageCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal onSendMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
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
