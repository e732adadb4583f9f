namespace csAdapter.jxInputService
{
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "InputServiceSoap", Namespace = "http://tempuri.org/")]
    public class InputService : SoapHttpClientProtocol
    {
        public InputService()
        {
            this.Url = csAdapter.Properties.Settings.Default.jxAdapter_jxInputService_InputService;
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetInputService", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetInputService(DataSet dt)
        {
            object[] results = this.Invoke("GetInputService", new object[] {
                        dt});
            return ((string)(results[0]));
        }
    }
}
