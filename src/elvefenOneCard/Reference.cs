namespace elvefenOneCard
{
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "UserInforSoap", Namespace = "http://tempuri.org/")]
    public class UserInfor : SoapHttpClientProtocol
    {
        public UserInfor()
        {
            this.Url = csAdapter.Properties.Settings.Default.elvefenOneCard_localhost_UserInfor;
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetUserInfor", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable GetUserInfor(string userId)
        {
            object[] results = this.Invoke("GetUserInfor", new object[] {
                        userId});
            return ((DataTable)(results[0]));
        }
    }
}
