namespace csAdapter.JWService
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "JWServiceSoap", Namespace = "http://tempuri.org/")]
    public class JWService : SoapHttpClientProtocol
    {
        public JWService()
        {
            this.Url = csAdapter.Properties.Settings.Default.jxAdapter_JWService_JWService;
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/AddDBSX", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string AddDBSX(string userId, string userName, string deptId, string deptName, string title, string titleLink, string buttonTitle, string buttonLink)
        {
            object[] results = this.Invoke("AddDBSX", new object[] {
                        userId,
                        userName,
                        deptId,
                        deptName,
                        title,
                        titleLink,
                        buttonTitle,
                        buttonLink});
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/DelDBSX", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string DelDBSX(string id)
        {
            object[] results = this.Invoke("DelDBSX", new object[] {
                        id});
            return ((string)(results[0]));
        }
    }
}
